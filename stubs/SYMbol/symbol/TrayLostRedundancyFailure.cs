// Stand-in for the SYMbol API client library: the data type TrayLostRedundancyFailure (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class TrayLostRedundancyFailure : java.lang.Object
    {
        public TrayRef trayLostRedundancy;
        public int workingChannel;

        public TrayLostRedundancyFailure() { }
        protected TrayLostRedundancyFailure(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual TrayRef getTrayLostRedundancy() { return trayLostRedundancy; }
        public virtual int getWorkingChannel() { return workingChannel; }
    }
}
