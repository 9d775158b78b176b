// Stand-in for the SYMbol API client library: the data type RepositoryFullPolicy (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class RepositoryFullPolicy : java.lang.Object
    {

        public int value;

        public RepositoryFullPolicy() { }
        public RepositoryFullPolicy(int value) { this.value = value; }
        protected RepositoryFullPolicy(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual int getValue() { return value; }
    }
}
