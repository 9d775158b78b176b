// Stand-in for the SYMbol API client library: the data type ProcessorMemoryDimm (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ProcessorMemoryDimm : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public ComponentRef processorMemoryDimmRef;

        public ProcessorMemoryDimm() { }
        public ProcessorMemoryDimm(ProcessorMemoryDimm source)
        {
            processorMemoryDimmRef = source.processorMemoryDimmRef;
        }
        protected ProcessorMemoryDimm(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual ComponentRef getProcessorMemoryDimmRef() { return processorMemoryDimmRef; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(ProcessorMemoryDimm), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(ProcessorMemoryDimm), stream); }
    }
}
