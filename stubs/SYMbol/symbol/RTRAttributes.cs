// Stand-in for the SYMbol API client library: the data type RTRAttributes (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RTRAttributes : java.lang.Object
    {
        public RTRAttributeData rtrAttributeData;

        public RTRAttributes() { }
        protected RTRAttributes(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RTRAttributeData getRtrAttributeData() { return rtrAttributeData; }
    }
}
