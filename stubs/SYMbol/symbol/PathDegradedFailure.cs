// Stand-in for the SYMbol API client library: the data type PathDegradedFailure (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class PathDegradedFailure : java.lang.Object
    {
        public DegradedPath[] degradedPaths;

        public PathDegradedFailure() { }
        protected PathDegradedFailure(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual DegradedPath[] getDegradedPaths() { return degradedPaths; }
    }
}
