// Stand-in for the SYMbol API client library: the data type ThermalSensor (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ThermalSensor : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ThermalSensorStatus status;
        public ComponentRef thermalSensorRef;
        public Location physicalLocation;

        public ThermalSensor() { }
        public ThermalSensor(ThermalSensor source)
        {
            status = source.status; thermalSensorRef = source.thermalSensorRef;
            physicalLocation = source.physicalLocation;
        }
        protected ThermalSensor(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ThermalSensorStatus getStatus() { return status; }
        public virtual ComponentRef getThermalSensorRef() { return thermalSensorRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(ThermalSensor), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(ThermalSensor), stream); }
    }
}
