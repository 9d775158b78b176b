// Stand-in for the SYMbol API client library: the data type DualMirrorPrimary (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DualMirrorPrimary : java.lang.Object
    {
        public MirrorProxyRef mirrorVolume;

        public DualMirrorPrimary() { }
        protected DualMirrorPrimary(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual MirrorProxyRef getMirrorVolume() { return mirrorVolume; }
    }
}
