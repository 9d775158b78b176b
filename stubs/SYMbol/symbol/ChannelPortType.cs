// Stand-in for the SYMbol API client library: the data type ChannelPortType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelPortType : java.lang.Object
    {
        public const int rcptHOST = 1;

        public int value;

        public ChannelPortType() { }
        public ChannelPortType(int value) { this.value = value; }
        protected ChannelPortType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
