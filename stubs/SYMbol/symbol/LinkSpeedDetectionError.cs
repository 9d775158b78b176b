// Stand-in for the SYMbol API client library: the data type LinkSpeedDetectionError (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class LinkSpeedDetectionError : java.lang.Object
    {
        public ControllerRef parentRef;
        public int channel;
        public int channelPort;
        public int currentLinkSpeed;
        public bool manuallyBypassed;
        public LinkSpeedConnector connector;
        public SupportedLinkSpeeds supportedLinkSpeeds;
        public bool supportsSpeed;

        public LinkSpeedDetectionError() { }
        protected LinkSpeedDetectionError(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ControllerRef getParentRef() { return parentRef; }
        public virtual int getChannel() { return channel; }
        public virtual int getChannelPort() { return channelPort; }
        public virtual int getCurrentLinkSpeed() { return currentLinkSpeed; }
        public virtual bool getManuallyBypassed() { return manuallyBypassed; }
        public virtual LinkSpeedConnector getConnector() { return connector; }
        public virtual SupportedLinkSpeeds getSupportedLinkSpeeds() { return supportedLinkSpeeds; }
        public virtual bool getSupportsSpeed() { return supportsSpeed; }
    }
}
