// Stand-in for the SYMbol API client library: the data type Host (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Host : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public HostRef hostRef;
        public SYMbolRef clusterRef;
        public UserAssignedLabel label;
        public int hostTypeIndex;

        public Host() { }
        public Host(Host source)
        {
            hostRef = source.hostRef; clusterRef = source.clusterRef; label = source.label;
            hostTypeIndex = source.hostTypeIndex;
        }
        protected Host(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual HostRef getHostRef() { return hostRef; }
        public virtual SYMbolRef getClusterRef() { return clusterRef; }
        public virtual UserAssignedLabel getLabel() { return label; }
        public virtual int getHostTypeIndex() { return hostTypeIndex; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Host), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Host), stream); }
    }
}
