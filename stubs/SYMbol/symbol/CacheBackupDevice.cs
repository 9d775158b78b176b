// Stand-in for the SYMbol API client library: the data type CacheBackupDevice (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class CacheBackupDevice : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef cacheBackupDeviceRef;
        public int backupDeviceConnector;
        public CacheBackupDeviceStatus backupDeviceStatus;
        public ControllerRef parentController;

        public CacheBackupDevice() { }
        public CacheBackupDevice(CacheBackupDevice source)
        {
            cacheBackupDeviceRef = source.cacheBackupDeviceRef;
            backupDeviceConnector = source.backupDeviceConnector;
            backupDeviceStatus = source.backupDeviceStatus; parentController = source.parentController;
        }
        protected CacheBackupDevice(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getCacheBackupDeviceRef() { return cacheBackupDeviceRef; }
        public virtual int getBackupDeviceConnector() { return backupDeviceConnector; }
        public virtual CacheBackupDeviceStatus getBackupDeviceStatus() { return backupDeviceStatus; }
        public virtual ControllerRef getParentController() { return parentController; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(CacheBackupDevice), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(CacheBackupDevice), stream); }
    }
}
