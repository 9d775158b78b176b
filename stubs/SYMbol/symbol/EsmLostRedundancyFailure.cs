// Stand-in for the SYMbol API client library: the data type EsmLostRedundancyFailure (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class EsmLostRedundancyFailure : java.lang.Object
    {
        public ComponentRef esmLostRedundancy;
        public int workingChannel;

        public EsmLostRedundancyFailure() { }
        protected EsmLostRedundancyFailure(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getEsmLostRedundancy() { return esmLostRedundancy; }
        public virtual int getWorkingChannel() { return workingChannel; }
    }
}
