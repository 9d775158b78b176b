// Stand-in for the SYMbol API client library: the data type HostBoardType (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class HostBoardType : java.lang.Object
    {

        public int value;

        public HostBoardType() { }
        public HostBoardType(int value) { this.value = value; }
        protected HostBoardType(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
