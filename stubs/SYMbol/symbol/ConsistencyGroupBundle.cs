// Stand-in for the SYMbol API client library: the data type ConsistencyGroupBundle (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ConsistencyGroupBundle : java.lang.Object
    {
        public ConsistencyGroup[] consistencyGroup;

        public ConsistencyGroupBundle() { }
        protected ConsistencyGroupBundle(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ConsistencyGroup[] getConsistencyGroup() { return consistencyGroup; }
    }
}
