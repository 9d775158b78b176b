// Stand-in for the SYMbol API client library: the data type HostBoard (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class HostBoard : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public HostBoardStatus status;
        public ComponentRef hostBoardRef;
        public Location physicalLocation;
        public HostBoardType type;
        public ControllerRef parentController;

        public HostBoard() { }
        public HostBoard(HostBoard source)
        {
            status = source.status; hostBoardRef = source.hostBoardRef;
            physicalLocation = source.physicalLocation; type = source.type;
            parentController = source.parentController;
        }
        protected HostBoard(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual HostBoardStatus getStatus() { return status; }
        public virtual ComponentRef getHostBoardRef() { return hostBoardRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual HostBoardType getType() { return type; }
        public virtual ControllerRef getParentController() { return parentController; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(HostBoard), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(HostBoard), stream); }
    }
}
