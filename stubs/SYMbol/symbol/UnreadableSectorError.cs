// Stand-in for the SYMbol API client library: the data type UnreadableSectorError (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class UnreadableSectorError : java.lang.Object
    {
        public int databaseCount;

        public UnreadableSectorError() { }
        protected UnreadableSectorError(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getDatabaseCount() { return databaseCount; }
    }
}
