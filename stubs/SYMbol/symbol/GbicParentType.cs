// Stand-in for the SYMbol API client library: the data type GbicParentType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class GbicParentType : java.lang.Object
    {

        public int value;

        public GbicParentType() { }
        public GbicParentType(int value) { this.value = value; }
        protected GbicParentType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
