// Stand-in for the SYMbol API client library: the data type TrayRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class TrayRef : SYMbolRef
    {
        public TrayRef() { }
        protected TrayRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
