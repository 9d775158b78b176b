// Stand-in for the SYMbol API client library: the data type HostBoardStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class HostBoardStatus : java.lang.Object
    {

        public int value;

        public HostBoardStatus() { }
        public HostBoardStatus(int value) { this.value = value; }
        protected HostBoardStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
