// Stand-in for the SYMbol API client library: the data type ComponentBundle (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ComponentBundle : java.lang.Object
    {
        public Fan[] fan;
        public Alarm[] alarm;
        public Battery[] battery;
        public PowerSupply[] powerSupply;
        public ThermalSensor[] thermalSensor;
        public Esm[] esm;
        public Ups[] ups;
        public Minihub[] minihub;
        public Gbic[] gbic;
        public HostBoard[] hostBoard;
        public Sfp[] sfp;
        public InterconnectCRU[] interconnectCRU;
        public SupportCRU[] supportCRU;
        public SasExpander[] sasExpander;
        public CacheBackupDevice[] cacheBackupDevice;
        public ProcessorMemoryDimm[] processorMemoryDimm;
        public CacheMemoryDimm[] cacheMemoryDimm;
        public Drawer[] drawer;

        public ComponentBundle() { }
        protected ComponentBundle(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual Fan[] getFan() { return fan; }
        public virtual Alarm[] getAlarm() { return alarm; }
        public virtual Battery[] getBattery() { return battery; }
        public virtual PowerSupply[] getPowerSupply() { return powerSupply; }
        public virtual ThermalSensor[] getThermalSensor() { return thermalSensor; }
        public virtual Esm[] getEsm() { return esm; }
        public virtual Ups[] getUps() { return ups; }
        public virtual Minihub[] getMinihub() { return minihub; }
        public virtual Gbic[] getGbic() { return gbic; }
        public virtual HostBoard[] getHostBoard() { return hostBoard; }
        public virtual Sfp[] getSfp() { return sfp; }
        public virtual InterconnectCRU[] getInterconnectCRU() { return interconnectCRU; }
        public virtual SupportCRU[] getSupportCRU() { return supportCRU; }
        public virtual SasExpander[] getSasExpander() { return sasExpander; }
        public virtual CacheBackupDevice[] getCacheBackupDevice() { return cacheBackupDevice; }
        public virtual ProcessorMemoryDimm[] getProcessorMemoryDimm() { return processorMemoryDimm; }
        public virtual CacheMemoryDimm[] getCacheMemoryDimm() { return cacheMemoryDimm; }
        public virtual Drawer[] getDrawer() { return drawer; }
    }
}
