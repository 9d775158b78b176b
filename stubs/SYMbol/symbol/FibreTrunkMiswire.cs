// Stand-in for the SYMbol API client library: the data type FibreTrunkMiswire (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FibreTrunkMiswire : java.lang.Object
    {
        public ChannelPortPair[] connectedPorts;
        public ChannelPortPair[] requiredPorts;

        public FibreTrunkMiswire() { }
        protected FibreTrunkMiswire(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ChannelPortPair[] getConnectedPorts() { return connectedPorts; }
        public virtual ChannelPortPair[] getRequiredPorts() { return requiredPorts; }
    }
}
