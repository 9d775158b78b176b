// Stand-in for the SYMbol API client library: the data type NetInterfaceTypeData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class NetInterfaceTypeData : java.lang.Object
    {
        public NetInterfaceType interfaceType;
        public EthernetInterface ethernet;

        public NetInterfaceTypeData() { }
        protected NetInterfaceTypeData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual NetInterfaceType getInterfaceType() { return interfaceType; }
        public virtual EthernetInterface getEthernet() { return ethernet; }
    }
}
