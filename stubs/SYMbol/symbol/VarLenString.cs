// Stand-in for the SYMbol API client library: the data type VarLenString (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VarLenString : java.lang.Object
    {
        public string value;

        public VarLenString() { }
        protected VarLenString(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual string getValue() { return value; }
    }
}
