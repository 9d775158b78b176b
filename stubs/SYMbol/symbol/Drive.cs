// Stand-in for the SYMbol API client library: the data type Drive (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Drive : java.lang.Object
    {
        public DriveRef driveRef;
        public DriveStatus status;
        public string serialNumber;
        public Location physicalLocation;
        public bool available;
        public long rawCapacity;
        public long usableCapacity;
        public VolumeGroupRef currentVolumeGroupRef;
        public DriveRef sparedForDriveRef;
        public ObjectReference[] bypassSource;
        public DriveMediaType driveMediaType;
        public bool fdeLocked;
        public bool pfa;
        public ProtectionInformationCapabilities protectionInformationCapabilities;
        public RTRAttributes rtrAttributes;
        public byte[] worldWideName;

        public Drive() { }
        public Drive(Drive source)
        {
            driveRef = source.driveRef; status = source.status; serialNumber = source.serialNumber;
            physicalLocation = source.physicalLocation; available = source.available;
            rawCapacity = source.rawCapacity; usableCapacity = source.usableCapacity;
            currentVolumeGroupRef = source.currentVolumeGroupRef;
            sparedForDriveRef = source.sparedForDriveRef; bypassSource = source.bypassSource;
            driveMediaType = source.driveMediaType; fdeLocked = source.fdeLocked; pfa = source.pfa;
            protectionInformationCapabilities = source.protectionInformationCapabilities;
            rtrAttributes = source.rtrAttributes; worldWideName = source.worldWideName;
        }
        protected Drive(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual DriveRef getDriveRef() { return driveRef; }
        public virtual DriveStatus getStatus() { return status; }
        public virtual string getSerialNumber() { return serialNumber; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual bool getAvailable() { return available; }
        public virtual long getRawCapacity() { return rawCapacity; }
        public virtual long getUsableCapacity() { return usableCapacity; }
        public virtual VolumeGroupRef getCurrentVolumeGroupRef() { return currentVolumeGroupRef; }
        public virtual DriveRef getSparedForDriveRef() { return sparedForDriveRef; }
        public virtual ObjectReference[] getBypassSource() { return bypassSource; }
        public virtual DriveMediaType getDriveMediaType() { return driveMediaType; }
        public virtual bool getFdeLocked() { return fdeLocked; }
        public virtual bool getPfa() { return pfa; }
        public virtual ProtectionInformationCapabilities getProtectionInformationCapabilities() { return protectionInformationCapabilities; }
        public virtual RTRAttributes getRtrAttributes() { return rtrAttributes; }
        public virtual byte[] getWorldWideName() { return worldWideName; }
    }
}
