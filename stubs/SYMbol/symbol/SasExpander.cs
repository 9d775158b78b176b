// Stand-in for the SYMbol API client library: the data type SasExpander (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SasExpander : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef expanderRef;
        public SasExpanderParent parent;

        public SasExpander() { }
        public SasExpander(SasExpander source)
        {
            expanderRef = source.expanderRef; parent = source.parent;
        }
        protected SasExpander(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getExpanderRef() { return expanderRef; }
        public virtual SasExpanderParent getParent() { return parent; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(SasExpander), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(SasExpander), stream); }
    }
}
