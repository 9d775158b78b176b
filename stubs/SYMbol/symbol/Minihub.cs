// Stand-in for the SYMbol API client library: the data type Minihub (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Minihub : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef minihubRef;
        public int channel;
        public MinihubData minihubData;
        public Location physicalLocation;

        public Minihub() { }
        public Minihub(Minihub source)
        {
            minihubRef = source.minihubRef; channel = source.channel; minihubData = source.minihubData;
            physicalLocation = source.physicalLocation;
        }
        protected Minihub(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getMinihubRef() { return minihubRef; }
        public virtual int getChannel() { return channel; }
        public virtual MinihubData getMinihubData() { return minihubData; }
        public virtual Location getPhysicalLocation() { return physicalLocation; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(Minihub), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(Minihub), stream); }
    }
}
