// Stand-in for the SYMbol API client library: the data type MirrorProxyVolume (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MirrorProxyVolume : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public MirrorProxyRef mirrorRef;
        public VolumeRef baseVolume;
        public RemoteVolRef remoteVolRef;
        public MirrorProxyRole localRole;
        public int syncPriority;
        public int peerSyncPriority;

        public MirrorProxyVolume() { }
        public MirrorProxyVolume(MirrorProxyVolume source)
        {
            mirrorRef = source.mirrorRef; baseVolume = source.baseVolume; remoteVolRef = source.remoteVolRef;
            localRole = source.localRole; syncPriority = source.syncPriority;
            peerSyncPriority = source.peerSyncPriority;
        }
        protected MirrorProxyVolume(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual MirrorProxyRef getMirrorRef() { return mirrorRef; }
        public virtual VolumeRef getBaseVolume() { return baseVolume; }
        public virtual RemoteVolRef getRemoteVolRef() { return remoteVolRef; }
        public virtual MirrorProxyRole getLocalRole() { return localRole; }
        public virtual int getSyncPriority() { return syncPriority; }
        public virtual int getPeerSyncPriority() { return peerSyncPriority; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(MirrorProxyVolume), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(MirrorProxyVolume), stream); }
    }
}
