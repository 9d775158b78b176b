// Stand-in for the SYMbol API client library: the data type Capability (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class Capability : java.lang.Object
    {

        public int value;

        public Capability() { }
        public Capability(int value) { this.value = value; }
        protected Capability(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
