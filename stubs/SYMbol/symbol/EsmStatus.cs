// Stand-in for the SYMbol API client library: the data type EsmStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class EsmStatus : java.lang.Object
    {

        public int value;

        public EsmStatus() { }
        public EsmStatus(int value) { this.value = value; }
        protected EsmStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
