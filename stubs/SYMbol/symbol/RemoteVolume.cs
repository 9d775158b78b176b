// Stand-in for the SYMbol API client library: the data type RemoteVolume (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RemoteVolume : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public RemoteVolRef remoteVolRef;
        public UserAssignedLabel label;
        public byte[] remoteSAID;

        public RemoteVolume() { }
        public RemoteVolume(RemoteVolume source)
        {
            remoteVolRef = source.remoteVolRef; label = source.label; remoteSAID = source.remoteSAID;
        }
        protected RemoteVolume(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RemoteVolRef getRemoteVolRef() { return remoteVolRef; }
        public virtual UserAssignedLabel getLabel() { return label; }
        public virtual byte[] getRemoteSAID() { return remoteSAID; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(RemoteVolume), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(RemoteVolume), stream); }
    }
}
