// Stand-in for the SYMbol API client library: the data type SupportCRURef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SupportCRURef : ComponentRef
    {
        public SupportCRURef() { }
        protected SupportCRURef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
