// Stand-in for the SYMbol API client library: the data type DVEVolume (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DVEVolume : java.lang.Object
    {
        public VolumeRef volume;
        public long amountOfIncrease;

        public DVEVolume() { }
        protected DVEVolume(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual VolumeRef getVolume() { return volume; }
        public virtual long getAmountOfIncrease() { return amountOfIncrease; }
    }
}
