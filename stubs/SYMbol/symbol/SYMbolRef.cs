// Stand-in for the SYMbol API client library: the data type SYMbolRef, base of the reference types (only the members this project calls).
// XmlInclude lets a field typed SYMbolRef hold any reference type in the data file.
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    [XmlInclude(typeof(AbstractVolRef)), XmlInclude(typeof(ChannelPortRef)), XmlInclude(typeof(ComponentRef)),
     XmlInclude(typeof(ControllerRef)), XmlInclude(typeof(DriveRef)), XmlInclude(typeof(HostRef)),
     XmlInclude(typeof(LegacyVolRef)), XmlInclude(typeof(MetadataVolRef)), XmlInclude(typeof(MirrorProxyRef)),
     XmlInclude(typeof(RemoteVolRef)), XmlInclude(typeof(SnapshotRef)), XmlInclude(typeof(SupportCRURef)),
     XmlInclude(typeof(TrayRef)), XmlInclude(typeof(VolumeCopyRef)), XmlInclude(typeof(VolumeGroupRef)),
     XmlInclude(typeof(VolumeRef))]
    public class SYMbolRef : java.lang.Object
    {
        public byte[] refToken;

        public SYMbolRef() { }
        protected SYMbolRef(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual byte[] getRefToken() { return refToken; }
    }
}
