// Stand-in for the SYMbol API client library: the data type SasPortProviderType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SasPortProviderType : java.lang.Object
    {
        public const int rprtCONTROLLER = 1;
        public const int rprtPHY = 2;
        public const int rprtEXPANDER = 3;

        public int value;

        public SasPortProviderType() { }
        public SasPortProviderType(int value) { this.value = value; }
        protected SasPortProviderType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
