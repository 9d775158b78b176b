// Stand-in for the SYMbol API client library: the data type Gbic (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Gbic : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public GbicStatus status;
        public ComponentRef gbicRef;
        public Location physicalLocation;
        public GbicPort gbicPort;
        public GbicParentData parentData;

        public Gbic() { }
        public Gbic(Gbic source)
        {
            status = source.status; gbicRef = source.gbicRef; physicalLocation = source.physicalLocation;
            gbicPort = source.gbicPort; parentData = source.parentData;
        }
        protected Gbic(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual GbicStatus getStatus() { return status; }
        public virtual ComponentRef getGbicRef() { return gbicRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual GbicPort getGbicPort() { return gbicPort; }
        public virtual GbicParentData getParentData() { return parentData; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Gbic), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Gbic), stream); }
    }
}
