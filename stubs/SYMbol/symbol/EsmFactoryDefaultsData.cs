// Stand-in for the SYMbol API client library: the data type EsmFactoryDefaultsData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class EsmFactoryDefaultsData : java.lang.Object
    {
        public bool isSupported;
        public string factoryDefaultsVersion;

        public EsmFactoryDefaultsData() { }
        protected EsmFactoryDefaultsData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual bool getIsSupported() { return isSupported; }
        public virtual string getFactoryDefaultsVersion() { return factoryDefaultsVersion; }
    }
}
