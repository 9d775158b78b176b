// Stand-in for the SYMbol API client library: the data type Target (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Target : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SYMbolRef targetRef;

        public Target() { }
        public Target(Target source)
        {
            targetRef = source.targetRef;
        }
        protected Target(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getTargetRef() { return targetRef; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Target), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Target), stream); }
    }
}
