// Stand-in for the SYMbol API client library: the data type SAIdentifier (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SAIdentifier : java.lang.Object
    {
        public byte[] worldWideName;

        public SAIdentifier() { }
        protected SAIdentifier(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual byte[] getWorldWideName() { return worldWideName; }
    }
}
