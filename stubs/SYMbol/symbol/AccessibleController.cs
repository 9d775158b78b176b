// Stand-in for the SYMbol API client library: the data type AccessibleController (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class AccessibleController : java.lang.Object
    {
        public AccessibleController() { }
        protected AccessibleController(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
