// Stand-in for the SYMbol API client library: the data type TypedObjectReference (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class TypedObjectReference : java.lang.Object
    {
        public SYMbolRef symbolRef;

        public TypedObjectReference() { }
        protected TypedObjectReference(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SYMbolRef getSymbolRef() { return symbolRef; }
    }
}
