// Stand-in for the SYMbol API client library: the data type DegradedPath (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DegradedPath : java.lang.Object
    {
        public int channel;
        public DriveRef[] drives;

        public DegradedPath() { }
        protected DegradedPath(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getChannel() { return channel; }
        public virtual DriveRef[] getDrives() { return drives; }
    }
}
