// Stand-in for the SYMbol API client library: the data type IbInterface (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class IbInterface : java.lang.Object
    {
        public SYMbolRef interfaceRef;

        public IbInterface() { }
        public IbInterface(IbInterface source)
        {
            interfaceRef = source.interfaceRef;
        }
        protected IbInterface(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getInterfaceRef() { return interfaceRef; }
    }
}
