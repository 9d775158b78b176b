// Stand-in for the SYMbol API client library: the data type SAData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SAData : java.lang.Object
    {
        public UserAssignedLabel storageArrayLabel;
        public byte[] appVersion;
        public bool fixing;
        public bool needsAttention;
        public SAIdentifier saId;
        public byte[] fwVersion;
        public int[] arrayAttributes;

        public SAData() { }
        protected SAData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual UserAssignedLabel getStorageArrayLabel() { return storageArrayLabel; }
        public virtual byte[] getAppVersion() { return appVersion; }
        public virtual bool getFixing() { return fixing; }
        public virtual bool getNeedsAttention() { return needsAttention; }
        public virtual SAIdentifier getSaId() { return saId; }
        public virtual byte[] getFwVersion() { return fwVersion; }
        public virtual int[] getArrayAttributes() { return arrayAttributes; }
        public virtual void setFwVersion(byte[] fwVersion) { this.fwVersion = fwVersion; }
    }
}
