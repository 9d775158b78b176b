// Stand-in for the SYMbol API client library: the data type GbicPort (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class GbicPort : java.lang.Object
    {

        public int value;

        public GbicPort() { }
        public GbicPort(int value) { this.value = value; }
        protected GbicPort(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
