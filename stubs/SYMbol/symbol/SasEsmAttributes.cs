// Stand-in for the SYMbol API client library: the data type SasEsmAttributes (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class SasEsmAttributes : java.lang.Object
    {
        public ComponentRef[] sasExpander;

        public SasEsmAttributes() { }
        protected SasEsmAttributes(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef[] getSasExpander() { return sasExpander; }
    }
}
