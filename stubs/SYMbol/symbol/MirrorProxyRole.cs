// Stand-in for the SYMbol API client library: the data type MirrorProxyRole (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class MirrorProxyRole : java.lang.Object
    {
        public const int rvmNONE = 0;
        public const int rvmPRIMARY = 1;
        public const int rvmSECONDARY = 2;

        public int value;

        public MirrorProxyRole() { }
        public MirrorProxyRole(int value) { this.value = value; }
        protected MirrorProxyRole(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
