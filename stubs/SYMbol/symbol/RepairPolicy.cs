// Stand-in for the SYMbol API client library: the data type RepairPolicy (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RepairPolicy : java.lang.Object
    {
        public RemovalData removalData;

        public RepairPolicy() { }
        protected RepairPolicy(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RemovalData getRemovalData() { return removalData; }
    }
}
