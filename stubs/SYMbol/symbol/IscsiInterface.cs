// Stand-in for the SYMbol API client library: the data type IscsiInterface (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class IscsiInterface : java.lang.Object
    {
        public SYMbolRef interfaceRef;

        public IscsiInterface() { }
        public IscsiInterface(IscsiInterface source)
        {
            interfaceRef = source.interfaceRef;
        }
        protected IscsiInterface(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getInterfaceRef() { return interfaceRef; }
    }
}
