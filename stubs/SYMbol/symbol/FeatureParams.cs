// Stand-in for the SYMbol API client library: the data type FeatureParams (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FeatureParams : java.lang.Object
    {
        public ControllerRedundancyMode redundancyMode;
        public int currentMaxMirrors;
        public int maxExpansionDriveTrays;
        public int maxMirrors;
        public int maxPartitionCount;
        public int maxSnapshots;
        public int maxSnapshotsPerBase;
        public int maxVolCopys;
        public int maxVolumes;
        public bool smartBatteryTechnology;

        public FeatureParams() { }
        protected FeatureParams(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ControllerRedundancyMode getRedundancyMode() { return redundancyMode; }
        public virtual int getCurrentMaxMirrors() { return currentMaxMirrors; }
        public virtual int getMaxExpansionDriveTrays() { return maxExpansionDriveTrays; }
        public virtual int getMaxMirrors() { return maxMirrors; }
        public virtual int getMaxPartitionCount() { return maxPartitionCount; }
        public virtual int getMaxSnapshots() { return maxSnapshots; }
        public virtual int getMaxSnapshotsPerBase() { return maxSnapshotsPerBase; }
        public virtual int getMaxVolCopys() { return maxVolCopys; }
        public virtual int getMaxVolumes() { return maxVolumes; }
        public virtual bool getSmartBatteryTechnology() { return smartBatteryTechnology; }
    }
}
