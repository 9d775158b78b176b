// Stand-in for the SYMbol API client library: the data type NetInterfaceType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class NetInterfaceType : java.lang.Object
    {

        public int value;

        public NetInterfaceType() { }
        public NetInterfaceType(int value) { this.value = value; }
        protected NetInterfaceType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
