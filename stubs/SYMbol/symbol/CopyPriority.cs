// Stand-in for the SYMbol API client library: the data type CopyPriority (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class CopyPriority : java.lang.Object
    {

        public int value;

        public CopyPriority() { }
        public CopyPriority(int value) { this.value = value; }
        protected CopyPriority(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
