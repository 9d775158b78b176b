// Stand-in for the SYMbol API client library: the data type GbicParentData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class GbicParentData : java.lang.Object
    {
        public GbicParentType gbicParentType;
        public ComponentRef parentEsm;
        public ComponentRef parentMinihub;
        public ControllerGBIC controllerGBIC;

        public GbicParentData() { }
        protected GbicParentData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual GbicParentType getGbicParentType() { return gbicParentType; }
        public virtual ComponentRef getParentEsm() { return parentEsm; }
        public virtual ComponentRef getParentMinihub() { return parentMinihub; }
        public virtual ControllerGBIC getControllerGBIC() { return controllerGBIC; }
    }
}
