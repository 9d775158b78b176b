// Stand-in for the SYMbol API client library: the data type FeatureAttribute (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FeatureAttribute : java.lang.Object
    {
        public FeatureAttrId featureAttrId;
        public int shippedLimit;
        public int keyLimit;
        public bool shippedEnabled;
        public bool keyEnabled;
        public VarLenString[] supportedValues;

        public FeatureAttribute() { }
        protected FeatureAttribute(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual FeatureAttrId getFeatureAttrId() { return featureAttrId; }
        public virtual int getShippedLimit() { return shippedLimit; }
        public virtual int getKeyLimit() { return keyLimit; }
        public virtual bool getShippedEnabled() { return shippedEnabled; }
        public virtual bool getKeyEnabled() { return keyEnabled; }
        public virtual VarLenString[] getSupportedValues() { return supportedValues; }
    }
}
