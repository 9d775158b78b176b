// Stand-in for the SYMbol API client library: the data type AccessVolume (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class AccessVolume : java.lang.Object
    {
        public AbstractVolRef accessVolumeRef;
        public int volumeHandle;
        public long capacity;

        public AccessVolume() { }
        public AccessVolume(AccessVolume source)
        {
            accessVolumeRef = source.accessVolumeRef; volumeHandle = source.volumeHandle;
            capacity = source.capacity;
        }
        protected AccessVolume(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual AbstractVolRef getAccessVolumeRef() { return accessVolumeRef; }
        public virtual int getVolumeHandle() { return volumeHandle; }
        public virtual long getCapacity() { return capacity; }
    }
}
