// Stand-in for the SYMbol API client library: the data type UserAssignedLabel (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class UserAssignedLabel : java.lang.Object
    {
        public byte[] value;

        public UserAssignedLabel() { }
        protected UserAssignedLabel(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual byte[] getValue() { return value; }
    }
}
