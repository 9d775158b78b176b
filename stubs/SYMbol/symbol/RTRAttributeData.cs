// Stand-in for the SYMbol API client library: the data type RTRAttributeData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RTRAttributeData : java.lang.Object
    {
        public bool readyToRemove;
        public bool hasReadyToRemoveIndicator;

        public RTRAttributeData() { }
        protected RTRAttributeData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual bool getReadyToRemove() { return readyToRemove; }
        public virtual bool getHasReadyToRemoveIndicator() { return hasReadyToRemoveIndicator; }
    }
}
