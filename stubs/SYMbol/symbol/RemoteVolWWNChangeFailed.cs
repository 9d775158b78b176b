// Stand-in for the SYMbol API client library: the data type RemoteVolWWNChangeFailed (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RemoteVolWWNChangeFailed : java.lang.Object
    {
        public RemoteVolRef remoteVolume;

        public RemoteVolWWNChangeFailed() { }
        protected RemoteVolWWNChangeFailed(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RemoteVolRef getRemoteVolume() { return remoteVolume; }
    }
}
