// Stand-in for the SYMbol API client library: the data type PhysicalDriveType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class PhysicalDriveType : java.lang.Object
    {

        public int value;

        public PhysicalDriveType() { }
        public PhysicalDriveType(int value) { this.value = value; }
        protected PhysicalDriveType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
