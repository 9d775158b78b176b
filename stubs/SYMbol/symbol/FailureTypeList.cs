// Stand-in for the SYMbol API client library: the data type FailureTypeList (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FailureTypeList : java.lang.Object
    {
        public FailureTypeEntry[] failureList;

        public FailureTypeList() { }
        protected FailureTypeList(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual FailureTypeEntry[] getFailureList() { return failureList; }
    }
}
