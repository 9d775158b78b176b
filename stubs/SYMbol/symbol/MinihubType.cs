// Stand-in for the SYMbol API client library: the data type MinihubType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MinihubType : java.lang.Object
    {

        public int value;

        public MinihubType() { }
        public MinihubType(int value) { this.value = value; }
        protected MinihubType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
