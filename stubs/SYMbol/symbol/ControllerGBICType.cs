// Stand-in for the SYMbol API client library: the data type ControllerGBICType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ControllerGBICType : java.lang.Object
    {

        public int value;

        public ControllerGBICType() { }
        public ControllerGBICType(int value) { this.value = value; }
        protected ControllerGBICType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
