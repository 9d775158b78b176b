// Stand-in for the SYMbol API client library: the data type ChannelPort (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ChannelPort : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ChannelPortRef portRef;
        public int channel;
        public int portNumber;
        public ChannelPortType channelType;
        public ChannelPortParent portParent;

        public ChannelPort() { }
        public ChannelPort(ChannelPort source)
        {
            portRef = source.portRef; channel = source.channel; portNumber = source.portNumber;
            channelType = source.channelType; portParent = source.portParent;
        }
        protected ChannelPort(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ChannelPortRef getPortRef() { return portRef; }
        public virtual int getChannel() { return channel; }
        public virtual int getPortNumber() { return portNumber; }
        public virtual ChannelPortType getChannelType() { return channelType; }
        public virtual ChannelPortParent getPortParent() { return portParent; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(ChannelPort), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(ChannelPort), stream); }
    }
}
