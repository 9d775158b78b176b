// Stand-in for the SYMbol API client library: the data type Controller (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Controller : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ControllerRef controllerRef;
        public ControllerStatus status;
        public string manufacturer;
        public NetInterfaceTypeData[] netInterfaces;
        public IOInterfaceTypeData[] hostInterfaces;
        public IOInterfaceTypeData[] driveInterfaces;
        public string boardID;
        public string boardSubmodelID;
        public int cacheMemorySize;
        public int physicalCacheMemorySize;
        public string oemPartNumber;
        public Location physicalLocation;
        public RTRAttributes rtrAttributes;
        public string serialNumber;
        public bool submodelSupported;

        public Controller() { }
        public Controller(Controller source)
        {
            controllerRef = source.controllerRef; status = source.status; manufacturer = source.manufacturer;
            netInterfaces = source.netInterfaces; hostInterfaces = source.hostInterfaces;
            driveInterfaces = source.driveInterfaces; boardID = source.boardID;
            boardSubmodelID = source.boardSubmodelID; cacheMemorySize = source.cacheMemorySize;
            physicalCacheMemorySize = source.physicalCacheMemorySize; oemPartNumber = source.oemPartNumber;
            physicalLocation = source.physicalLocation; rtrAttributes = source.rtrAttributes;
            serialNumber = source.serialNumber; submodelSupported = source.submodelSupported;
        }
        protected Controller(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ControllerRef getControllerRef() { return controllerRef; }
        public virtual ControllerStatus getStatus() { return status; }
        public virtual string getManufacturer() { return manufacturer; }
        public virtual NetInterfaceTypeData[] getNetInterfaces() { return netInterfaces; }
        public virtual IOInterfaceTypeData[] getHostInterfaces() { return hostInterfaces; }
        public virtual IOInterfaceTypeData[] getDriveInterfaces() { return driveInterfaces; }
        public virtual string getBoardID() { return boardID; }
        public virtual string getBoardSubmodelID() { return boardSubmodelID; }
        public virtual int getCacheMemorySize() { return cacheMemorySize; }
        public virtual int getPhysicalCacheMemorySize() { return physicalCacheMemorySize; }
        public virtual string getOemPartNumber() { return oemPartNumber; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual RTRAttributes getRtrAttributes() { return rtrAttributes; }
        public virtual string getSerialNumber() { return serialNumber; }
        public virtual bool getSubmodelSupported() { return submodelSupported; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Controller), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Controller), stream); }
    }
}
