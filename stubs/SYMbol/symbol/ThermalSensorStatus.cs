// Stand-in for the SYMbol API client library: the data type ThermalSensorStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ThermalSensorStatus : java.lang.Object
    {

        public int value;

        public ThermalSensorStatus() { }
        public ThermalSensorStatus(int value) { this.value = value; }
        protected ThermalSensorStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
