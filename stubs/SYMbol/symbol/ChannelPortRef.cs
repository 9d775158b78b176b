// Stand-in for the SYMbol API client library: the data type ChannelPortRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelPortRef : SYMbolRef
    {
        public ChannelPortRef() { }
        protected ChannelPortRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
