// Stand-in for the SYMbol API client library: the data type Volume (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Volume : java.lang.Object
    {
        public VolumeRef volumeRef;
        public int volumeHandle;
        public UserAssignedLabel label;
        public VolumeStatus status;
        public RAIDLevel raidLevel;
        public long capacity;
        public int blkSize;
        public int reconPriority;
        public int segmentSize;
        public long sectorOffset;
        public bool offline;
        public bool extremeProtection;
        public VolumeAction action;
        public VolumeCache cache;
        public VolumeMediaScanParams mediaScan;
        public bool preReadRedundancyCheckEnabled;
        public VolumePerms perms;
        public VolumeGroupRef volumeGroupRef;
        public ControllerRef currentManager;
        public ControllerRef preferredManager;
        public byte[] worldWideName;

        public Volume() { }
        public Volume(Volume source)
        {
            volumeRef = source.volumeRef; volumeHandle = source.volumeHandle; label = source.label;
            status = source.status; raidLevel = source.raidLevel; capacity = source.capacity;
            blkSize = source.blkSize; reconPriority = source.reconPriority; segmentSize = source.segmentSize;
            sectorOffset = source.sectorOffset; offline = source.offline;
            extremeProtection = source.extremeProtection; action = source.action; cache = source.cache;
            mediaScan = source.mediaScan;
            preReadRedundancyCheckEnabled = source.preReadRedundancyCheckEnabled; perms = source.perms;
            volumeGroupRef = source.volumeGroupRef; currentManager = source.currentManager;
            preferredManager = source.preferredManager; worldWideName = source.worldWideName;
        }
        protected Volume(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual VolumeRef getVolumeRef() { return volumeRef; }
        public virtual int getVolumeHandle() { return volumeHandle; }
        public virtual UserAssignedLabel getLabel() { return label; }
        public virtual VolumeStatus getStatus() { return status; }
        public virtual RAIDLevel getRaidLevel() { return raidLevel; }
        public virtual long getCapacity() { return capacity; }
        public virtual int getBlkSize() { return blkSize; }
        public virtual int getReconPriority() { return reconPriority; }
        public virtual int getSegmentSize() { return segmentSize; }
        public virtual long getSectorOffset() { return sectorOffset; }
        public virtual bool getOffline() { return offline; }
        public virtual bool getExtremeProtection() { return extremeProtection; }
        public virtual VolumeAction getAction() { return action; }
        public virtual VolumeCache getCache() { return cache; }
        public virtual VolumeMediaScanParams getMediaScan() { return mediaScan; }
        public virtual bool getPreReadRedundancyCheckEnabled() { return preReadRedundancyCheckEnabled; }
        public virtual VolumePerms getPerms() { return perms; }
        public virtual VolumeGroupRef getVolumeGroupRef() { return volumeGroupRef; }
        public virtual ControllerRef getCurrentManager() { return currentManager; }
        public virtual ControllerRef getPreferredManager() { return preferredManager; }
        public virtual byte[] getWorldWideName() { return worldWideName; }
        public virtual void setLabel(UserAssignedLabel label) { this.label = label; }
        public virtual void setVolumeGroupRef(VolumeGroupRef volumeGroupRef) { this.volumeGroupRef = volumeGroupRef; }
        public virtual void setCurrentManager(ControllerRef currentManager) { this.currentManager = currentManager; }
        public virtual void setPreferredManager(ControllerRef preferredManager) { this.preferredManager = preferredManager; }
    }
}
