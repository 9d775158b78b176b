// Stand-in for the SYMbol API client library: the data type ControllerRedundancyMode (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ControllerRedundancyMode : java.lang.Object
    {

        public int value;

        public ControllerRedundancyMode() { }
        public ControllerRedundancyMode(int value) { this.value = value; }
        protected ControllerRedundancyMode(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
