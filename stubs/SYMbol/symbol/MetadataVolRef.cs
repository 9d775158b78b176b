// Stand-in for the SYMbol API client library: the data type MetadataVolRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MetadataVolRef : SYMbolRef
    {
        public MetadataVolRef() { }
        protected MetadataVolRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
