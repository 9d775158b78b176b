// Stand-in for the SYMbol API client library: the data type IOInterfaceType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class IOInterfaceType : java.lang.Object
    {
        public const int FIBRE_int = 2;

        public int value;

        public IOInterfaceType() { }
        public IOInterfaceType(int value) { this.value = value; }
        protected IOInterfaceType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
