// Stand-in for the SYMbol API client library: the data type FeatureBundle (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FeatureBundle : java.lang.Object
    {
        public string name;
        public BundledFeature[] bundledFeatures;

        public FeatureBundle() { }
        protected FeatureBundle(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual string getName() { return name; }
        public virtual BundledFeature[] getBundledFeatures() { return bundledFeatures; }
    }
}
