// Stand-in for the SYMbol API client library: the data type ControllerRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ControllerRef : SYMbolRef
    {
        public ControllerRef() { }
        protected ControllerRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
