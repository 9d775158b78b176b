// Stand-in for the SYMbol API client library: the data type SasExpanderParent (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SasExpanderParent : java.lang.Object
    {
        public ExpanderParentType expanderParentType;
        public ComponentRef parentEsm;
        public ControllerRef parentController;

        public SasExpanderParent() { }
        protected SasExpanderParent(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ExpanderParentType getExpanderParentType() { return expanderParentType; }
        public virtual ComponentRef getParentEsm() { return parentEsm; }
        public virtual ControllerRef getParentController() { return parentController; }
    }
}
