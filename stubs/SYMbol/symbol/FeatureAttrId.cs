// Stand-in for the SYMbol API client library: the data type FeatureAttrId (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FeatureAttrId : java.lang.Object
    {

        public int value;

        public FeatureAttrId() { }
        public FeatureAttrId(int value) { this.value = value; }
        protected FeatureAttrId(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
