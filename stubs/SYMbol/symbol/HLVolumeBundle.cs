// Stand-in for the SYMbol API client library: the data type HLVolumeBundle (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class HLVolumeBundle : java.lang.Object
    {
        public SnapshotVolume[] snapshotVol;
        public MetadataVolume[] metadataVol;
        public MirrorProxyVolume[] mirrorVol;
        public RemoteVolume[] remoteVol;
        public VolumeCopy[] volumeCopy;

        public HLVolumeBundle() { }
        protected HLVolumeBundle(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SnapshotVolume[] getSnapshotVol() { return snapshotVol; }
        public virtual MetadataVolume[] getMetadataVol() { return metadataVol; }
        public virtual MirrorProxyVolume[] getMirrorVol() { return mirrorVol; }
        public virtual RemoteVolume[] getRemoteVol() { return remoteVol; }
        public virtual VolumeCopy[] getVolumeCopy() { return volumeCopy; }
    }
}
