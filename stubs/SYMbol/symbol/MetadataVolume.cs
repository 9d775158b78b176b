// Stand-in for the SYMbol API client library: the data type MetadataVolume (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MetadataVolume : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public MetadataVolRef metadataVolRef;
        public VolumeRef associatedVolume;

        public MetadataVolume() { }
        public MetadataVolume(MetadataVolume source)
        {
            metadataVolRef = source.metadataVolRef; associatedVolume = source.associatedVolume;
        }
        protected MetadataVolume(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual MetadataVolRef getMetadataVolRef() { return metadataVolRef; }
        public virtual VolumeRef getAssociatedVolume() { return associatedVolume; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(MetadataVolume), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(MetadataVolume), stream); }
    }
}
