// Stand-in for the SYMbol API client library: the data type GhostVolBundle (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class GhostVolBundle : java.lang.Object
    {
        public GhostVolume[] ghostVol;

        public GhostVolBundle() { }
        protected GhostVolBundle(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual GhostVolume[] getGhostVol() { return ghostVol; }
    }
}
