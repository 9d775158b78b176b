// Stand-in for the SYMbol API client library: the data type PowerSupplyStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class PowerSupplyStatus : java.lang.Object
    {

        public int value;

        public PowerSupplyStatus() { }
        public PowerSupplyStatus(int value) { this.value = value; }
        protected PowerSupplyStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
