// Stand-in for the SYMbol API client library: the data type DrawerStatus (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class DrawerStatus : java.lang.Object
    {

        public int value;

        public DrawerStatus() { }
        public DrawerStatus(int value) { this.value = value; }
        protected DrawerStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
