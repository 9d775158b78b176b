// Stand-in for the SYMbol API client library: the data type SfpParentType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SfpParentType : java.lang.Object
    {

        public int value;

        public SfpParentType() { }
        public SfpParentType(int value) { this.value = value; }
        protected SfpParentType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
