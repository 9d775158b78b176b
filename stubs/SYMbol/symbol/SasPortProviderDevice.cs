// Stand-in for the SYMbol API client library: the data type SasPortProviderDevice (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SasPortProviderDevice : java.lang.Object
    {
        public SasPortProviderType type;
        public ControllerRef controller;
        public ComponentRef expander;

        public SasPortProviderDevice() { }
        protected SasPortProviderDevice(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SasPortProviderType getType() { return type; }
        public virtual ControllerRef getController() { return controller; }
        public virtual ComponentRef getExpander() { return expander; }
    }
}
