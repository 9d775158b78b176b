// Stand-in for the SYMbol API client library: the data type MirrorUnsynchronized (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MirrorUnsynchronized : java.lang.Object
    {
        public MirrorProxyRef mirrorVolume;

        public MirrorUnsynchronized() { }
        protected MirrorUnsynchronized(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual MirrorProxyRef getMirrorVolume() { return mirrorVolume; }
    }
}
