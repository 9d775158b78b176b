// Stand-in for the SYMbol API client library: the data type Location (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Location : java.lang.Object
    {
        public TrayRef trayRef;
        public int slot;
        public int locationPosition;
        public ObjectReference locationParent;

        public Location() { }
        protected Location(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual TrayRef getTrayRef() { return trayRef; }
        public virtual int getSlot() { return slot; }
        public virtual int getLocationPosition() { return locationPosition; }
        public virtual ObjectReference getLocationParent() { return locationParent; }
    }
}
