// Stand-in for the SYMbol API client library: the data type NotOnPreferredPath (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class NotOnPreferredPath : java.lang.Object
    {
        public ControllerRef preferredOwner;
        public AbstractVolRef[] volumes;

        public NotOnPreferredPath() { }
        protected NotOnPreferredPath(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ControllerRef getPreferredOwner() { return preferredOwner; }
        public virtual AbstractVolRef[] getVolumes() { return volumes; }
    }
}
