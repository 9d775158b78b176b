// Stand-in for the SYMbol API client library: the data type ProtectionType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ProtectionType : java.lang.Object
    {

        public int value;

        public ProtectionType() { }
        public ProtectionType(int value) { this.value = value; }
        protected ProtectionType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
