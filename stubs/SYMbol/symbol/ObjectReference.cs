// Stand-in for the SYMbol API client library: the data type ObjectReference (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ObjectReference : java.lang.Object
    {
        public ObjectReferenceType refType;
        public ControllerRef controllerRef;
        public TypedObjectReference typedReference;
        public SYMbolRef symbolRef;

        public ObjectReference() { }
        protected ObjectReference(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ObjectReferenceType getRefType() { return refType; }
        public virtual ControllerRef getControllerRef() { return controllerRef; }
        public virtual TypedObjectReference getTypedReference() { return typedReference; }
        public virtual SYMbolRef getSymbolRef() { return symbolRef; }
    }
}
