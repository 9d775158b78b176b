// Stand-in for the SYMbol API client library: the data type BundledFeature (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class BundledFeature : java.lang.Object
    {
        public FeatureId featureId;
        public FeatureAttribute[] featureAttribute;

        public BundledFeature() { }
        protected BundledFeature(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual FeatureId getFeatureId() { return featureId; }
        public virtual FeatureAttribute[] getFeatureAttribute() { return featureAttribute; }
    }
}
