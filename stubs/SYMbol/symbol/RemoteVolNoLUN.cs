// Stand-in for the SYMbol API client library: the data type RemoteVolNoLUN (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RemoteVolNoLUN : java.lang.Object
    {
        public RemoteVolRef remoteVolume;

        public RemoteVolNoLUN() { }
        protected RemoteVolNoLUN(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RemoteVolRef getRemoteVolume() { return remoteVolume; }
    }
}
