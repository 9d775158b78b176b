// Stand-in for the SYMbol API client library: the data type IOInterfaceTypeData (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class IOInterfaceTypeData : java.lang.Object
    {
        public IOInterfaceType interfaceType;
        public FibreInterface fibre;
        public IscsiInterface iscsi;
        public IbInterface ib;

        public IOInterfaceTypeData() { }
        protected IOInterfaceTypeData(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual IOInterfaceType getInterfaceType() { return interfaceType; }
        public virtual FibreInterface getFibre() { return fibre; }
        public virtual IscsiInterface getIscsi() { return iscsi; }
        public virtual IbInterface getIb() { return ib; }
    }
}
