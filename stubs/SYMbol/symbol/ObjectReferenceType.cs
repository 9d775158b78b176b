// Stand-in for the SYMbol API client library: the data type ObjectReferenceType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ObjectReferenceType : java.lang.Object
    {

        public int value;

        public ObjectReferenceType() { }
        public ObjectReferenceType(int value) { this.value = value; }
        protected ObjectReferenceType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
