// Stand-in for the SYMbol API client library: the data type RemoteVolNoArray (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RemoteVolNoArray : java.lang.Object
    {
        public RemoteVolRef remoteVolume;

        public RemoteVolNoArray() { }
        protected RemoteVolNoArray(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RemoteVolRef getRemoteVolume() { return remoteVolume; }
    }
}
