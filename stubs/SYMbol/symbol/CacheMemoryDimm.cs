// Stand-in for the SYMbol API client library: the data type CacheMemoryDimm (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class CacheMemoryDimm : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef cacheMemoryDimmRef;

        public CacheMemoryDimm() { }
        public CacheMemoryDimm(CacheMemoryDimm source)
        {
            cacheMemoryDimmRef = source.cacheMemoryDimmRef;
        }
        protected CacheMemoryDimm(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getCacheMemoryDimmRef() { return cacheMemoryDimmRef; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(CacheMemoryDimm), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(CacheMemoryDimm), stream); }
    }
}
