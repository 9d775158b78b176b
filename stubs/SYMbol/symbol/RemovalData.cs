// Stand-in for the SYMbol API client library: the data type RemovalData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RemovalData : java.lang.Object
    {
        public RTRAttributeData rtrAttributes;

        public RemovalData() { }
        protected RemovalData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual RTRAttributeData getRtrAttributes() { return rtrAttributes; }
    }
}
