// Stand-in for the SYMbol API client library: the data type FibreEsmAttributes (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FibreEsmAttributes : java.lang.Object
    {
        public bool isSwitched;
        public FibreEsmAddress fibreEsmAddress;

        public FibreEsmAttributes() { }
        protected FibreEsmAttributes(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual bool getIsSwitched() { return isSwitched; }
        public virtual FibreEsmAddress getFibreEsmAddress() { return fibreEsmAddress; }
    }
}
