// Stand-in for the SYMbol API client library: the data type MinihubData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MinihubData : java.lang.Object
    {
        public MinihubType minihubType;
        public ControllerRef parentController;

        public MinihubData() { }
        protected MinihubData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual MinihubType getMinihubType() { return minihubType; }
        public virtual ControllerRef getParentController() { return parentController; }
    }
}
