// Stand-in for the SYMbol API client library: the data type FreeExtent (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FreeExtent : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SYMbolRef freeExtentRef;

        public FreeExtent() { }
        public FreeExtent(FreeExtent source)
        {
            freeExtentRef = source.freeExtentRef;
        }
        protected FreeExtent(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getFreeExtentRef() { return freeExtentRef; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(FreeExtent), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(FreeExtent), stream); }
    }
}
