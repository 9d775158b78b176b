// Stand-in for the SYMbol API client library: the data type ControllerGBIC (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ControllerGBIC : java.lang.Object
    {
        public ControllerGBICType controllerGBICType;
        public ControllerRef parentController;

        public ControllerGBIC() { }
        protected ControllerGBIC(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ControllerGBICType getControllerGBICType() { return controllerGBICType; }
        public virtual ControllerRef getParentController() { return parentController; }
    }
}
