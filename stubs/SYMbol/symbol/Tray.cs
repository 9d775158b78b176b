// Stand-in for the SYMbol API client library: the data type Tray (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Tray : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public TrayRef trayRef;
        public Location physicalLocation;
        public int trayId;
        public TrayType type;
        public int numControllerSlots;
        public int numDriveSlots;
        public int numDrawers;

        public Tray() { }
        public Tray(Tray source)
        {
            trayRef = source.trayRef; physicalLocation = source.physicalLocation; trayId = source.trayId;
            type = source.type; numControllerSlots = source.numControllerSlots;
            numDriveSlots = source.numDriveSlots; numDrawers = source.numDrawers;
        }
        protected Tray(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual TrayRef getTrayRef() { return trayRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }
        public virtual int getTrayId() { return trayId; }
        public virtual TrayType getType() { return type; }
        public virtual int getNumControllerSlots() { return numControllerSlots; }
        public virtual int getNumDriveSlots() { return numDriveSlots; }
        public virtual int getNumDrawers() { return numDrawers; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Tray), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Tray), stream); }
    }
}
