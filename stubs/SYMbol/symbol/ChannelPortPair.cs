// Stand-in for the SYMbol API client library: the data type ChannelPortPair (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelPortPair : java.lang.Object
    {
        public ChannelPortRef port1;
        public ChannelPortRef port2;

        public ChannelPortPair() { }
        protected ChannelPortPair(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ChannelPortRef getPort1() { return port1; }
        public virtual ChannelPortRef getPort2() { return port2; }
    }
}
