// Stand-in for the SYMbol API client library: the data type LdFwVersionMismatch (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class LdFwVersionMismatch : java.lang.Object
    {
        public string fwVersion;

        public LdFwVersionMismatch() { }
        protected LdFwVersionMismatch(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual string getFwVersion() { return fwVersion; }
    }
}
