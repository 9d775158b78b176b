// Stand-in for the SYMbol API client library: the data type UpsStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class UpsStatus : java.lang.Object
    {

        public int value;

        public UpsStatus() { }
        public UpsStatus(int value) { this.value = value; }
        protected UpsStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
