// Stand-in for the SYMbol API client library: the data type SnapshotFailure (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SnapshotFailure : java.lang.Object
    {
        public SnapshotRef snapshotVolume;
        public VolumeRef repositoryVolume;

        public SnapshotFailure() { }
        protected SnapshotFailure(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SnapshotRef getSnapshotVolume() { return snapshotVolume; }
        public virtual VolumeRef getRepositoryVolume() { return repositoryVolume; }
    }
}
