// Stand-in for the SYMbol API client library: the data type IPV4Address (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class IPV4Address : java.lang.Object
    {
        public byte[] value;

        public IPV4Address() { }
        protected IPV4Address(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual byte[] getValue() { return value; }
    }
}
