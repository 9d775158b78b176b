// Stand-in for the SYMbol API client library: the data type PremiumInteger (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class PremiumInteger : java.lang.Object
    {

        public int value;

        public PremiumInteger() { }
        public PremiumInteger(int value) { this.value = value; }
        protected PremiumInteger(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
