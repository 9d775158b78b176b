// Stand-in for the SYMbol API client library: the data type FibreEsmAddress (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FibreEsmAddress : java.lang.Object
    {
        public ChannelPortRef portRef;
        public ChannelPortRef esmPortRef;

        public FibreEsmAddress() { }
        protected FibreEsmAddress(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ChannelPortRef getPortRef() { return portRef; }
        public virtual ChannelPortRef getEsmPortRef() { return esmPortRef; }
    }
}
