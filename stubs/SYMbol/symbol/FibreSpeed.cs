// Stand-in for the SYMbol API client library: the data type FibreSpeed (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FibreSpeed : java.lang.Object
    {

        public int value;

        public FibreSpeed() { }
        public FibreSpeed(int value) { this.value = value; }
        protected FibreSpeed(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
