// Stand-in for the SYMbol API client library: the data type ProtectionInformationCapabilities (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ProtectionInformationCapabilities : java.lang.Object
    {
        public ProtectionType protectionType;

        public ProtectionInformationCapabilities() { }
        protected ProtectionInformationCapabilities(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ProtectionType getProtectionType() { return protectionType; }
    }
}
