// Stand-in for the SYMbol API client library: the data type DriveChannel (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DriveChannel : java.lang.Object
    {
        public int channel;
        public ControllerRef degradingController;

        public DriveChannel() { }
        protected DriveChannel(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getChannel() { return channel; }
        public virtual ControllerRef getDegradingController() { return degradingController; }
    }
}
