// Stand-in for the SYMbol API client library: the data type DriveRef (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DriveRef : SYMbolRef
    {
        public DriveRef() { }
        protected DriveRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
