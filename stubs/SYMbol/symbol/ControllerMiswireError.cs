// Stand-in for the SYMbol API client library: the data type ControllerMiswireError (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ControllerMiswireError : java.lang.Object
    {
        public ChannelPortRef[] portRefs;

        public ControllerMiswireError() { }
        protected ControllerMiswireError(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ChannelPortRef[] getPortRefs() { return portRefs; }
    }
}
