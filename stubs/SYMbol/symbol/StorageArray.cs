// Stand-in for the SYMbol API client library: the data type StorageArray (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class StorageArray : java.lang.Object
    {
        public SAData saData;
        public FeatureParams featureParameters;
        public ChannelPort[] channelPortLocations;
        public AccessVolume accessVolume;
        public HostSpecificValues[] hostSpecificVals;
        public DriveChannel[] driveChannels;
        public FeatureBundle featureBundle;
        public bool remoteMirroringActive;
        public PremiumFeature[] premiumFeatures;
        public Capability[] capabilities;
        public int defaultHostPortTypeIndex;
        public FeatureState[] featureState;

        public StorageArray() { }
        public StorageArray(StorageArray source)
        {
            saData = source.saData; featureParameters = source.featureParameters;
            channelPortLocations = source.channelPortLocations; accessVolume = source.accessVolume;
            hostSpecificVals = source.hostSpecificVals; driveChannels = source.driveChannels;
            featureBundle = source.featureBundle; remoteMirroringActive = source.remoteMirroringActive;
            premiumFeatures = source.premiumFeatures; capabilities = source.capabilities;
            defaultHostPortTypeIndex = source.defaultHostPortTypeIndex; featureState = source.featureState;
        }
        protected StorageArray(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual SAData getSaData() { return saData; }
        public virtual FeatureParams getFeatureParameters() { return featureParameters; }
        public virtual ChannelPort[] getChannelPortLocations() { return channelPortLocations; }
        public virtual AccessVolume getAccessVolume() { return accessVolume; }
        public virtual HostSpecificValues[] getHostSpecificVals() { return hostSpecificVals; }
        public virtual DriveChannel[] getDriveChannels() { return driveChannels; }
        public virtual FeatureBundle getFeatureBundle() { return featureBundle; }
        public virtual bool getRemoteMirroringActive() { return remoteMirroringActive; }
        public virtual PremiumFeature[] getPremiumFeatures() { return premiumFeatures; }
        public virtual Capability[] getCapabilities() { return capabilities; }
        public virtual int getDefaultHostPortTypeIndex() { return defaultHostPortTypeIndex; }
        public virtual FeatureState[] getFeatureState() { return featureState; }
    }
}
