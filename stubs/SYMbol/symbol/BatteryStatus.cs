// Stand-in for the SYMbol API client library: the data type BatteryStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class BatteryStatus : java.lang.Object
    {

        public int value;

        public BatteryStatus() { }
        public BatteryStatus(int value) { this.value = value; }
        protected BatteryStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
