// Stand-in for the SYMbol API client library: the data type Alarm (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Alarm : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef alarmRef;
        public Location physicalLocation;

        public Alarm() { }
        public Alarm(Alarm source)
        {
            alarmRef = source.alarmRef; physicalLocation = source.physicalLocation;
        }
        protected Alarm(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getAlarmRef() { return alarmRef; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Alarm), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Alarm), stream); }
    }
}
