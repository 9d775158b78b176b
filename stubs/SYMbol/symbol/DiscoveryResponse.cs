// Stand-in for the SYMbol API client library: the data type DiscoveryResponse (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DiscoveryResponse : java.lang.Object
    {
        public AccessibleController[] controllers;

        public DiscoveryResponse() { }
        protected DiscoveryResponse(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual AccessibleController[] getControllers() { return controllers; }
    }
}
