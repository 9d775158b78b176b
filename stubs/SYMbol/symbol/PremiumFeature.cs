// Stand-in for the SYMbol API client library: the data type PremiumFeature (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class PremiumFeature : java.lang.Object
    {
        public FeatureId featureId;
        public Capability capability;
        public bool isEnabled;
        public bool isCompliant;
        public bool isWithinLimits;

        public PremiumFeature() { }
        public PremiumFeature(PremiumFeature source)
        {
            featureId = source.featureId; capability = source.capability; isEnabled = source.isEnabled;
            isCompliant = source.isCompliant; isWithinLimits = source.isWithinLimits;
        }
        protected PremiumFeature(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual FeatureId getFeatureId() { return featureId; }
        public virtual Capability getCapability() { return capability; }
        public virtual bool getIsEnabled() { return isEnabled; }
        public virtual bool getIsCompliant() { return isCompliant; }
        public virtual bool getIsWithinLimits() { return isWithinLimits; }
    }
}
