// Stand-in for the SYMbol API client library: the data type MetadataOffline (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MetadataOffline : java.lang.Object
    {
        public MetadataVolRef metadataVolume;

        public MetadataOffline() { }
        protected MetadataOffline(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual MetadataVolRef getMetadataVolume() { return metadataVolume; }
    }
}
