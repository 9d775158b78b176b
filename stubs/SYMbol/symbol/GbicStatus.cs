// Stand-in for the SYMbol API client library: the data type GbicStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class GbicStatus : java.lang.Object
    {

        public int value;

        public GbicStatus() { }
        public GbicStatus(int value) { this.value = value; }
        protected GbicStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
