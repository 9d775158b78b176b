// Stand-in for the SYMbol API client library: the data type EsmInterfaceAttributes (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class EsmInterfaceAttributes : java.lang.Object
    {
        public IOInterfaceType ioInterfaceType;
        public FibreEsmAttributes fibreEsmAttributes;
        public SasEsmAttributes sasEsmAttributes;

        public EsmInterfaceAttributes() { }
        protected EsmInterfaceAttributes(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual IOInterfaceType getIoInterfaceType() { return ioInterfaceType; }
        public virtual FibreEsmAttributes getFibreEsmAttributes() { return fibreEsmAttributes; }
        public virtual SasEsmAttributes getSasEsmAttributes() { return sasEsmAttributes; }
    }
}
