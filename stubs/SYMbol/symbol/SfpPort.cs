// Stand-in for the SYMbol API client library: the data type SfpPort (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SfpPort : java.lang.Object
    {

        public int value;

        public SfpPort() { }
        public SfpPort(int value) { this.value = value; }
        protected SfpPort(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
