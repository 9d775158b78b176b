// Stand-in for the SYMbol API client library: the data type TrayRefList (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class TrayRefList : java.lang.Object
    {
        public TrayRef[] trayRef;

        public TrayRefList() { }
        protected TrayRefList(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual TrayRef[] getTrayRef() { return trayRef; }
    }
}
