// Stand-in for the SYMbol API client library: the data type ConsistencyGroup (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ConsistencyGroup : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SYMbolRef consistencyGroupRef;

        public ConsistencyGroup() { }
        public ConsistencyGroup(ConsistencyGroup source)
        {
            consistencyGroupRef = source.consistencyGroupRef;
        }
        protected ConsistencyGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getConsistencyGroupRef() { return consistencyGroupRef; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(ConsistencyGroup), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(ConsistencyGroup), stream); }
    }
}
