// Stand-in for the SYMbol API client library: the data type AbstractVolRef (only the members this project calls).
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    [XmlInclude(typeof(LegacyVolRef)), XmlInclude(typeof(VolumeRef)), XmlInclude(typeof(SnapshotRef))]
    public class AbstractVolRef : SYMbolRef
    {
        public AbstractVolRef() { }
        protected AbstractVolRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
