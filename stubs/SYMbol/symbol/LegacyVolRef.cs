// Stand-in for the SYMbol API client library: the data type LegacyVolRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class LegacyVolRef : AbstractVolRef
    {
        public LegacyVolRef() { }
        protected LegacyVolRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
