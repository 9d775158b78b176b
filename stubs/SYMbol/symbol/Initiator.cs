// Stand-in for the SYMbol API client library: the data type Initiator (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Initiator : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SYMbolRef initiatorRef;
        public HostRef hostRef;

        public Initiator() { }
        public Initiator(Initiator source)
        {
            initiatorRef = source.initiatorRef; hostRef = source.hostRef;
        }
        protected Initiator(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getInitiatorRef() { return initiatorRef; }
        public virtual HostRef getHostRef() { return hostRef; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Initiator), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Initiator), stream); }
    }
}
