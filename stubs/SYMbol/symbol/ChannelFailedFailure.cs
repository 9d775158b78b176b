// Stand-in for the SYMbol API client library: the data type ChannelFailedFailure (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelFailedFailure : java.lang.Object
    {
        public int[] failedChannels;

        public ChannelFailedFailure() { }
        protected ChannelFailedFailure(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int[] getFailedChannels() { return failedChannels; }
    }
}
