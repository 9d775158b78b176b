// Stand-in for the SYMbol API client library: the data type SasPortMiswireType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SasPortMiswireType : java.lang.Object
    {
        public const int rsmMISWIREDPORT = 3;

        public int value;

        public SasPortMiswireType() { }
        public SasPortMiswireType(int value) { this.value = value; }
        protected SasPortMiswireType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
