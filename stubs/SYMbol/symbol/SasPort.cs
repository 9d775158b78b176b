// Stand-in for the SYMbol API client library: the data type SasPort (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SasPort : java.lang.Object
    {
        public ChannelPortRef channelPortRef;
        public SasPortMiswireType miswireType;
        public SasPortProviderDevice parent;

        public SasPort() { }
        protected SasPort(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ChannelPortRef getChannelPortRef() { return channelPortRef; }
        public virtual SasPortMiswireType getMiswireType() { return miswireType; }
        public virtual SasPortProviderDevice getParent() { return parent; }
    }
}
