// Stand-in for the SYMbol API client library: the data type RAIDLevel (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RAIDLevel : java.lang.Object
    {

        public int value;

        public RAIDLevel() { }
        public RAIDLevel(int value) { this.value = value; }
        protected RAIDLevel(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
