// Stand-in for the SYMbol API client library: the data type ObjectBundle (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ObjectBundle : java.lang.Object
    {
        public StorageArray sa;
        public Controller[] controller;
        public Tray[] tray;
        public Drive[] drive;
        public Volume[] volume;
        public VolumeGroup[] volumeGroup;
        public FreeExtent[] freeExtent;
        public DVEVolume[] dveVol;
        public ComponentBundle componentBundle;
        public StoragePoolBundle storagePoolBundle;
        public HLVolumeBundle highLevelVolBundle;
        public GhostVolBundle ghostVolBundle;
        public ConsistencyGroupBundle consistencyGroupBundle;

        public ObjectBundle() { }
        protected ObjectBundle(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual StorageArray getSa() { return sa; }
        public virtual Controller[] getController() { return controller; }
        public virtual Tray[] getTray() { return tray; }
        public virtual Drive[] getDrive() { return drive; }
        public virtual Volume[] getVolume() { return volume; }
        public virtual VolumeGroup[] getVolumeGroup() { return volumeGroup; }
        public virtual FreeExtent[] getFreeExtent() { return freeExtent; }
        public virtual DVEVolume[] getDveVol() { return dveVol; }
        public virtual ComponentBundle getComponentBundle() { return componentBundle; }
        public virtual StoragePoolBundle getStoragePoolBundle() { return storagePoolBundle; }
        public virtual HLVolumeBundle getHighLevelVolBundle() { return highLevelVolBundle; }
        public virtual GhostVolBundle getGhostVolBundle() { return ghostVolBundle; }
        public virtual ConsistencyGroupBundle getConsistencyGroupBundle() { return consistencyGroupBundle; }
    }
}
