// Stand-in for the SYMbol API client library: the data type HostPort (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class HostPort : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SYMbolRef hostPortRef;
        public HostRef hostRef;

        public HostPort() { }
        public HostPort(HostPort source)
        {
            hostPortRef = source.hostPortRef; hostRef = source.hostRef;
        }
        protected HostPort(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getHostPortRef() { return hostPortRef; }
        public virtual HostRef getHostRef() { return hostRef; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(HostPort), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(HostPort), stream); }
    }
}
