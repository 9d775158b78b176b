// Stand-in for the SYMbol API client library: the data type StoragePoolBundle (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class StoragePoolBundle : java.lang.Object
    {
        public Cluster[] cluster;
        public Host[] host;
        public HostPort[] hostPort;
        public Target[] target;
        public Initiator[] initiator;
        public LUNMapping[] lunMapping;

        public StoragePoolBundle() { }
        protected StoragePoolBundle(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual Cluster[] getCluster() { return cluster; }
        public virtual Host[] getHost() { return host; }
        public virtual HostPort[] getHostPort() { return hostPort; }
        public virtual Target[] getTarget() { return target; }
        public virtual Initiator[] getInitiator() { return initiator; }
        public virtual LUNMapping[] getLunMapping() { return lunMapping; }
    }
}
