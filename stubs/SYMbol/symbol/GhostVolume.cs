// Stand-in for the SYMbol API client library: the data type GhostVolume (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class GhostVolume : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public VolumeRef volumeRef;
        public byte[] worldWideName;

        public GhostVolume() { }
        public GhostVolume(GhostVolume source)
        {
            volumeRef = source.volumeRef; worldWideName = source.worldWideName;
        }
        protected GhostVolume(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual VolumeRef getVolumeRef() { return volumeRef; }
        public virtual byte[] getWorldWideName() { return worldWideName; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(GhostVolume), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(GhostVolume), stream); }
    }
}
