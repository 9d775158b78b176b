// Stand-in for the SYMbol API client library: the data type Cluster (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Cluster : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public SYMbolRef clusterRef;
        public UserAssignedLabel label;

        public Cluster() { }
        public Cluster(Cluster source)
        {
            clusterRef = source.clusterRef; label = source.label;
        }
        protected Cluster(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getClusterRef() { return clusterRef; }
        public virtual UserAssignedLabel getLabel() { return label; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Cluster), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Cluster), stream); }
    }
}
