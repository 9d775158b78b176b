// Stand-in for the SYMbol API client library: the data type LUNMapping (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class LUNMapping : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SYMbolRef lunMappingRef;
        public VolumeRef volumeRef;
        public SYMbolRef mapRef;
        public int lun;

        public LUNMapping() { }
        public LUNMapping(LUNMapping source)
        {
            lunMappingRef = source.lunMappingRef; volumeRef = source.volumeRef; mapRef = source.mapRef;
            lun = source.lun;
        }
        protected LUNMapping(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getLunMappingRef() { return lunMappingRef; }
        public virtual VolumeRef getVolumeRef() { return volumeRef; }
        public virtual SYMbolRef getMapRef() { return mapRef; }
        public virtual int getLun() { return lun; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(LUNMapping), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(LUNMapping), stream); }
    }
}
