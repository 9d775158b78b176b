// Stand-in for the SYMbol API client library: the data type SnapshotVolume (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SnapshotVolume : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SnapshotRef snapshotRef;
        public VolumeRef baseVolume;
        public VolumeRef repositoryVolume;
        public ControllerRef currentManager;
        public UserAssignedLabel label;
        public SnapshotVolumeStatus status;
        public VolumePerms perms;
        public long extentSize;
        public int fullWarnThreshold;
        public bool overWarnThreshold;
        public RepositoryFullPolicy repFullPolicy;
        public bool repositoryFull;
        public long snapshotTime;
        public byte[] worldWideName;

        public SnapshotVolume() { }
        public SnapshotVolume(SnapshotVolume source)
        {
            snapshotRef = source.snapshotRef; baseVolume = source.baseVolume;
            repositoryVolume = source.repositoryVolume; currentManager = source.currentManager;
            label = source.label; status = source.status; perms = source.perms;
            extentSize = source.extentSize; fullWarnThreshold = source.fullWarnThreshold;
            overWarnThreshold = source.overWarnThreshold; repFullPolicy = source.repFullPolicy;
            repositoryFull = source.repositoryFull; snapshotTime = source.snapshotTime;
            worldWideName = source.worldWideName;
        }
        protected SnapshotVolume(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SnapshotRef getSnapshotRef() { return snapshotRef; }
        public virtual VolumeRef getBaseVolume() { return baseVolume; }
        public virtual VolumeRef getRepositoryVolume() { return repositoryVolume; }
        public virtual ControllerRef getCurrentManager() { return currentManager; }
        public virtual UserAssignedLabel getLabel() { return label; }
        public virtual SnapshotVolumeStatus getStatus() { return status; }
        public virtual VolumePerms getPerms() { return perms; }
        public virtual long getExtentSize() { return extentSize; }
        public virtual int getFullWarnThreshold() { return fullWarnThreshold; }
        public virtual bool getOverWarnThreshold() { return overWarnThreshold; }
        public virtual RepositoryFullPolicy getRepFullPolicy() { return repFullPolicy; }
        public virtual bool getRepositoryFull() { return repositoryFull; }
        public virtual long getSnapshotTime() { return snapshotTime; }
        public virtual byte[] getWorldWideName() { return worldWideName; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(SnapshotVolume), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(SnapshotVolume), stream); }
    }
}
