// Stand-in for the SYMbol API client library: the data type PowerSupply (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class PowerSupply : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public PowerSupplyStatus status;
        public ComponentRef powerSupplyRef;
        public Location physicalLocation;
        public RTRAttributes rtrAttributes;

        public PowerSupply() { }
        public PowerSupply(PowerSupply source)
        {
            status = source.status; powerSupplyRef = source.powerSupplyRef;
            physicalLocation = source.physicalLocation; rtrAttributes = source.rtrAttributes;
        }
        protected PowerSupply(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual PowerSupplyStatus getStatus() { return status; }
        public virtual ComponentRef getPowerSupplyRef() { return powerSupplyRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual RTRAttributes getRtrAttributes() { return rtrAttributes; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(PowerSupply), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(PowerSupply), stream); }
    }
}
