// Stand-in for the SYMbol API client library: the data type Fan (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Fan : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public FanStatus status;
        public ComponentRef fanRef;
        public Location physicalLocation;
        public RTRAttributes rtrAttributes;

        public Fan() { }
        public Fan(Fan source)
        {
            status = source.status; fanRef = source.fanRef; physicalLocation = source.physicalLocation;
            rtrAttributes = source.rtrAttributes;
        }
        protected Fan(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual FanStatus getStatus() { return status; }
        public virtual ComponentRef getFanRef() { return fanRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual RTRAttributes getRtrAttributes() { return rtrAttributes; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Fan), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Fan), stream); }
    }
}
