// Stand-in for the SYMbol API client library: the data type FeatureId (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FeatureId : java.lang.Object
    {

        public int value;

        public FeatureId() { }
        public FeatureId(int value) { this.value = value; }
        protected FeatureId(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
