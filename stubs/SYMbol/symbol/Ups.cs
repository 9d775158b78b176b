// Stand-in for the SYMbol API client library: the data type Ups (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Ups : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public UpsStatus status;
        public ComponentRef upsRef;
        public Location physicalLocation;

        public Ups() { }
        public Ups(Ups source)
        {
            status = source.status; upsRef = source.upsRef; physicalLocation = source.physicalLocation;
        }
        protected Ups(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual UpsStatus getStatus() { return status; }
        public virtual ComponentRef getUpsRef() { return upsRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Ups), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Ups), stream); }
    }
}
