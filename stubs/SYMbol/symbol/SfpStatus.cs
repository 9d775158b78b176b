// Stand-in for the SYMbol API client library: the data type SfpStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SfpStatus : java.lang.Object
    {

        public int value;

        public SfpStatus() { }
        public SfpStatus(int value) { this.value = value; }
        protected SfpStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
