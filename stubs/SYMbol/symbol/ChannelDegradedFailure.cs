// Stand-in for the SYMbol API client library: the data type ChannelDegradedFailure (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelDegradedFailure : java.lang.Object
    {
        public int[] degradedChannels;

        public ChannelDegradedFailure() { }
        protected ChannelDegradedFailure(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int[] getDegradedChannels() { return degradedChannels; }
    }
}
