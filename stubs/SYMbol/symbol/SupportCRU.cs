// Stand-in for the SYMbol API client library: the data type SupportCRU (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SupportCRU : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SupportCRUStatus status;
        public SupportCRURef supportCRURef;
        public RTRAttributes rtrAttributes;
        public Location physicalLocation;

        public SupportCRU() { }
        public SupportCRU(SupportCRU source)
        {
            status = source.status; supportCRURef = source.supportCRURef;
            rtrAttributes = source.rtrAttributes; physicalLocation = source.physicalLocation;
        }
        protected SupportCRU(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SupportCRUStatus getStatus() { return status; }
        public virtual SupportCRURef getSupportCRURef() { return supportCRURef; }
        public virtual RTRAttributes getRtrAttributes() { return rtrAttributes; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(SupportCRU), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(SupportCRU), stream); }
    }
}
