// Stand-in for the SYMbol API client library: the data type DriveLostRedundancyFailure (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DriveLostRedundancyFailure : java.lang.Object
    {
        public DriveRef driveLostRedundancy;
        public int workingChannel;

        public DriveLostRedundancyFailure() { }
        protected DriveLostRedundancyFailure(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual DriveRef getDriveLostRedundancy() { return driveLostRedundancy; }
        public virtual int getWorkingChannel() { return workingChannel; }
    }
}
