// Stand-in for the SYMbol API client library: the data type Esm (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Esm : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef esmRef;
        public EsmInterfaceAttributes esmInterfaceAttributes;
        public EsmStatus status;
        public Location physicalLocation;
        public RTRAttributes rtrAttributes;
        public EsmFactoryDefaultsData factoryDefaultsData;
        public FibreSpeed maxSpeed;
        public string softwareVersion;
        public long manufacturerDate;
        public bool nonRedundantAccess;

        public Esm() { }
        public Esm(Esm source)
        {
            esmRef = source.esmRef; esmInterfaceAttributes = source.esmInterfaceAttributes;
            status = source.status; physicalLocation = source.physicalLocation;
            rtrAttributes = source.rtrAttributes; factoryDefaultsData = source.factoryDefaultsData;
            maxSpeed = source.maxSpeed; softwareVersion = source.softwareVersion;
            manufacturerDate = source.manufacturerDate; nonRedundantAccess = source.nonRedundantAccess;
        }
        protected Esm(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getEsmRef() { return esmRef; }
        public virtual EsmInterfaceAttributes getEsmInterfaceAttributes() { return esmInterfaceAttributes; }
        public virtual EsmStatus getStatus() { return status; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual RTRAttributes getRtrAttributes() { return rtrAttributes; }
        public virtual EsmFactoryDefaultsData getFactoryDefaultsData() { return factoryDefaultsData; }
        public virtual FibreSpeed getMaxSpeed() { return maxSpeed; }
        public virtual string getSoftwareVersion() { return softwareVersion; }
        public virtual long getManufacturerDate() { return manufacturerDate; }
        public virtual bool getNonRedundantAccess() { return nonRedundantAccess; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Esm), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Esm), stream); }
    }
}
