// Stand-in for the SYMbol API client library: the data type Battery (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Battery : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef batteryRef;
        public ControllerRef parentControllerRef;
        public BatteryStatus status;
        public Location physicalLocation;
        public RTRAttributes rtrAttributes;

        public Battery() { }
        public Battery(Battery source)
        {
            batteryRef = source.batteryRef; parentControllerRef = source.parentControllerRef;
            status = source.status; physicalLocation = source.physicalLocation;
            rtrAttributes = source.rtrAttributes;
        }
        protected Battery(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getBatteryRef() { return batteryRef; }
        public virtual ControllerRef getParentControllerRef() { return parentControllerRef; }
        public virtual BatteryStatus getStatus() { return status; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual RTRAttributes getRtrAttributes() { return rtrAttributes; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Battery), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Battery), stream); }
    }
}
