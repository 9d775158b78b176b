// Stand-in for the SYMbol API client library: the data type RemoteVolNoFabric (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RemoteVolNoFabric : java.lang.Object
    {
        public RemoteVolRef remoteVolume;

        public RemoteVolNoFabric() { }
        protected RemoteVolNoFabric(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RemoteVolRef getRemoteVolume() { return remoteVolume; }
    }
}
