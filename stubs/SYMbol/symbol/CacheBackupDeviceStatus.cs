// Stand-in for the SYMbol API client library: the data type CacheBackupDeviceStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class CacheBackupDeviceStatus : java.lang.Object
    {

        public int value;

        public CacheBackupDeviceStatus() { }
        public CacheBackupDeviceStatus(int value) { this.value = value; }
        protected CacheBackupDeviceStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
