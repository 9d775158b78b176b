// Stand-in for the SYMbol API client library: the data type FibreInterface (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FibreInterface : java.lang.Object
    {
        public bool chanMiswire;
        public int channel;
        public FibreSpeed maximumInterfaceSpeed;

        public FibreInterface() { }
        protected FibreInterface(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual bool getChanMiswire() { return chanMiswire; }
        public virtual int getChannel() { return channel; }
        public virtual FibreSpeed getMaximumInterfaceSpeed() { return maximumInterfaceSpeed; }
    }
}
