// Stand-in for the SYMbol API client library: the data type CopyStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class CopyStatus : java.lang.Object
    {

        public int value;

        public CopyStatus() { }
        public CopyStatus(int value) { this.value = value; }
        protected CopyStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
