// Stand-in for the SYMbol API client library: the data type SfpParentData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SfpParentData : java.lang.Object
    {
        public SfpParentType sfpParentType;
        public ComponentRef parentEsm;
        public ComponentRef parentMinihub;

        public SfpParentData() { }
        protected SfpParentData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SfpParentType getSfpParentType() { return sfpParentType; }
        public virtual ComponentRef getParentEsm() { return parentEsm; }
        public virtual ComponentRef getParentMinihub() { return parentMinihub; }
    }
}
