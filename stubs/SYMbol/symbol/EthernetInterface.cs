// Stand-in for the SYMbol API client library: the data type EthernetInterface (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class EthernetInterface : java.lang.Object
    {
        public IPV4Address ipv4Address;
        public LinkStatus linkStatus;

        public EthernetInterface() { }
        protected EthernetInterface(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual IPV4Address getIpv4Address() { return ipv4Address; }
        public virtual LinkStatus getLinkStatus() { return linkStatus; }
    }
}
