// Stand-in for the SYMbol API client library: the data type ExpanderParentType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ExpanderParentType : java.lang.Object
    {
        public const int rpetMPCTRLR = 1;
        public const int rpetESM = 3;

        public int value;

        public ExpanderParentType() { }
        public ExpanderParentType(int value) { this.value = value; }
        protected ExpanderParentType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
