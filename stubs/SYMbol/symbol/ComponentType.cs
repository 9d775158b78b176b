// Stand-in for the SYMbol API client library: the data type ComponentType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ComponentType : java.lang.Object
    {
        public const int ESM_int = 1;
        public const int CONTROLLER_int = 2;

        public int value;

        public ComponentType() { }
        public ComponentType(int value) { this.value = value; }
        protected ComponentType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
