// Stand-in for the SYMbol API client library: the data type HostSpecificValues (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class HostSpecificValues : java.lang.Object
    {
        public string hostType;

        public HostSpecificValues() { }
        protected HostSpecificValues(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual string getHostType() { return hostType; }
    }
}
