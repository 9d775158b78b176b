// Stand-in for the SYMbol API client library: the data type Sfp (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Sfp : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef sfpRef;
        public Location physicalLocation;
        public SfpStatus status;
        public SfpPort sfpPort;
        public SfpParentData parentData;

        public Sfp() { }
        public Sfp(Sfp source)
        {
            sfpRef = source.sfpRef; physicalLocation = source.physicalLocation; status = source.status;
            sfpPort = source.sfpPort; parentData = source.parentData;
        }
        protected Sfp(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getSfpRef() { return sfpRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual SfpStatus getStatus() { return status; }
        public virtual SfpPort getSfpPort() { return sfpPort; }
        public virtual SfpParentData getParentData() { return parentData; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Sfp), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Sfp), stream); }
    }
}
