// Stand-in for the SYMbol API client library: the data type InterconnectCRU (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class InterconnectCRU : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef interconnectCRURef;
        public InterconnectCRUStatus status;
        public Location physicalLocation;
        public RTRAttributes rtrAttributes;
        public long manufacturerDate;

        public InterconnectCRU() { }
        public InterconnectCRU(InterconnectCRU source)
        {
            interconnectCRURef = source.interconnectCRURef; status = source.status;
            physicalLocation = source.physicalLocation; rtrAttributes = source.rtrAttributes;
            manufacturerDate = source.manufacturerDate;
        }
        protected InterconnectCRU(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getInterconnectCRURef() { return interconnectCRURef; }
        public virtual InterconnectCRUStatus getStatus() { return status; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual RTRAttributes getRtrAttributes() { return rtrAttributes; }
        public virtual long getManufacturerDate() { return manufacturerDate; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(InterconnectCRU), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(InterconnectCRU), stream); }
    }
}
