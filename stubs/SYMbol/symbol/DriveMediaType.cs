// Stand-in for the SYMbol API client library: the data type DriveMediaType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DriveMediaType : java.lang.Object
    {

        public int value;

        public DriveMediaType() { }
        public DriveMediaType(int value) { this.value = value; }
        protected DriveMediaType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
