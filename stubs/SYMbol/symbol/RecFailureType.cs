// Stand-in for the SYMbol API client library: the data type RecFailureType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RecFailureType : java.lang.Object
    {

        public int value;

        public RecFailureType() { }
        public RecFailureType(int value) { this.value = value; }
        protected RecFailureType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
