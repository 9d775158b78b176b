// Stand-in for the SYMbol API client library: the data type ComponentRef (only the members this project calls).
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    [XmlInclude(typeof(SupportCRURef))]
    public class ComponentRef : SYMbolRef
    {
        public ComponentRef() { }
        protected ComponentRef(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
