// Stand-in for the SYMbol API client library: the data type FanStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FanStatus : java.lang.Object
    {

        public int value;

        public FanStatus() { }
        public FanStatus(int value) { this.value = value; }
        protected FanStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
