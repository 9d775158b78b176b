// Stand-in for the SYMbol API client library: the data type VolumeCache (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeCache : java.lang.Object
    {
        public bool cwob;
        public bool enterpriseCacheDump;
        public bool mirrorActive;
        public bool mirrorEnable;
        public bool readCacheActive;
        public bool readCacheEnable;
        public bool writeCacheActive;
        public bool writeCacheEnable;
        public CacheFlushModifier cacheFlushModifier;
        public int readAheadMultiplier;

        public VolumeCache() { }
        protected VolumeCache(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual bool getCwob() { return cwob; }
        public virtual bool getEnterpriseCacheDump() { return enterpriseCacheDump; }
        public virtual bool getMirrorActive() { return mirrorActive; }
        public virtual bool getMirrorEnable() { return mirrorEnable; }
        public virtual bool getReadCacheActive() { return readCacheActive; }
        public virtual bool getReadCacheEnable() { return readCacheEnable; }
        public virtual bool getWriteCacheActive() { return writeCacheActive; }
        public virtual bool getWriteCacheEnable() { return writeCacheEnable; }
        public virtual CacheFlushModifier getCacheFlushModifier() { return cacheFlushModifier; }
        public virtual int getReadAheadMultiplier() { return readAheadMultiplier; }
    }
}
