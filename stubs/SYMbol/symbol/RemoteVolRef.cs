// Stand-in for the SYMbol API client library: the data type RemoteVolRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RemoteVolRef : SYMbolRef
    {
        public RemoteVolRef() { }
        protected RemoteVolRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
