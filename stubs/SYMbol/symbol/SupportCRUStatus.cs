// Stand-in for the SYMbol API client library: the data type SupportCRUStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SupportCRUStatus : java.lang.Object
    {

        public int value;

        public SupportCRUStatus() { }
        public SupportCRUStatus(int value) { this.value = value; }
        protected SupportCRUStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
