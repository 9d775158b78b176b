// Stand-in for the SYMbol API client library: the data type FullRepository (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class FullRepository : java.lang.Object
    {
        public LegacyVolRef repositoryVolume;
        public RepositoryFullPolicy fullPolicy;

        public FullRepository() { }
        protected FullRepository(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual LegacyVolRef getRepositoryVolume() { return repositoryVolume; }
        public virtual RepositoryFullPolicy getFullPolicy() { return fullPolicy; }
    }
}
