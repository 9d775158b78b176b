// Stand-in for the SYMbol API client library: the data type CacheFlushModifier (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class CacheFlushModifier : java.lang.Object
    {

        public int value;

        public CacheFlushModifier() { }
        public CacheFlushModifier(int value) { this.value = value; }
        protected CacheFlushModifier(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
