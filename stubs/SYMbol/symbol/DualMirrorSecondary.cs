// Stand-in for the SYMbol API client library: the data type DualMirrorSecondary (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DualMirrorSecondary : java.lang.Object
    {
        public MirrorProxyRef mirrorVolume;

        public DualMirrorSecondary() { }
        protected DualMirrorSecondary(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual MirrorProxyRef getMirrorVolume() { return mirrorVolume; }
    }
}
