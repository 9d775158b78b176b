// Stand-in for the SYMbol API client library: the data type LinkStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class LinkStatus : java.lang.Object
    {

        public int value;

        public LinkStatus() { }
        public LinkStatus(int value) { this.value = value; }
        protected LinkStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
