// Stand-in for the SYMbol API client library: the data type LinkSpeedConnector (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class LinkSpeedConnector : java.lang.Object
    {

        public int value;

        public LinkSpeedConnector() { }
        public LinkSpeedConnector(int value) { this.value = value; }
        protected LinkSpeedConnector(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
