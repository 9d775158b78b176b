// Stand-in for the SYMbol API client library: the data type ControllerVolumeList (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class ControllerVolumeList : java.lang.Object
    {
        public VolumeRef[] volumeRef;

        public ControllerVolumeList() { }
        protected ControllerVolumeList(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual VolumeRef[] getVolumeRef() { return volumeRef; }
    }
}
