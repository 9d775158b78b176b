// Stand-in for the SYMbol API client library: the data type SupportedLinkSpeeds (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SupportedLinkSpeeds : java.lang.Object
    {

        public int value;

        public SupportedLinkSpeeds() { }
        public SupportedLinkSpeeds(int value) { this.value = value; }
        protected SupportedLinkSpeeds(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
