// Stand-in for the SYMbol API client library: the data type InterconnectCRUStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class InterconnectCRUStatus : java.lang.Object
    {

        public int value;

        public InterconnectCRUStatus() { }
        public InterconnectCRUStatus(int value) { this.value = value; }
        protected InterconnectCRUStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
