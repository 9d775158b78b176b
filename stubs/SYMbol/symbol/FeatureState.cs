// Stand-in for the SYMbol API client library: the data type FeatureState (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FeatureState : PremiumFeature
    {
        public FeatureState() { }
        public FeatureState(FeatureState source) : base(source) { }
        protected FeatureState(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
