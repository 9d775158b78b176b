// Stand-in for the SYMbol API client library: the data type Drawer (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Drawer : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef drawerRef;
        public DrawerStatus status;
        public Location physicalLocation;
        public RepairPolicy repairPolicy;

        public Drawer() { }
        public Drawer(Drawer source)
        {
            drawerRef = source.drawerRef; status = source.status; physicalLocation = source.physicalLocation;
            repairPolicy = source.repairPolicy;
        }
        protected Drawer(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getDrawerRef() { return drawerRef; }
        public virtual DrawerStatus getStatus() { return status; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual RepairPolicy getRepairPolicy() { return repairPolicy; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Drawer), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Drawer), stream); }
    }
}
