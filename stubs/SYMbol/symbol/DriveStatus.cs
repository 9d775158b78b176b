// Stand-in for the SYMbol API client library: the data type DriveStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DriveStatus : java.lang.Object
    {
        public const int OPTIMAL_int = 1;
        public const int FAILED_int = 2;
        public const int REPLACED_int = 3;
        public const int UNRESPONSIVE_int = 5;
        public const int REMOVED_int = 6;
        public const int INCOMPATIBLE_int = 7;

        public int value;

        public DriveStatus() { }
        public DriveStatus(int value) { this.value = value; }
        protected DriveStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
