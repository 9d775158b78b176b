// Stand-in for the SYMbol API client library: the data type ChannelPortParent (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelPortParent : java.lang.Object
    {
        public ComponentType type;
        public ControllerRef controllerRef;
        public ComponentRef esmRef;

        public ChannelPortParent() { }
        protected ChannelPortParent(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentType getType() { return type; }
        public virtual ControllerRef getControllerRef() { return controllerRef; }
        public virtual ComponentRef getEsmRef() { return esmRef; }
    }
}
