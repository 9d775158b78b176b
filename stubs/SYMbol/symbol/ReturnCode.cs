// Stand-in for the SYMbol API client library: the data type ReturnCode (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ReturnCode : java.lang.Object
    {

        public int value;

        public ReturnCode() { }
        public ReturnCode(int value) { this.value = value; }
        protected ReturnCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
