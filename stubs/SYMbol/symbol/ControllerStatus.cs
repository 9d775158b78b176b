// Stand-in for the SYMbol API client library: the data type ControllerStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ControllerStatus : java.lang.Object
    {

        public int value;

        public ControllerStatus() { }
        public ControllerStatus(int value) { this.value = value; }
        protected ControllerStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
