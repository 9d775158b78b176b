// Stand-in for the SYMbol API client library: the data type SpeedNegError (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SpeedNegError : java.lang.Object
    {
        public ControllerRef parentRef;
        public int channel;

        public SpeedNegError() { }
        protected SpeedNegError(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ControllerRef getParentRef() { return parentRef; }
        public virtual int getChannel() { return channel; }
    }
}
