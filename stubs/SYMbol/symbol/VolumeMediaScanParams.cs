// Stand-in for the SYMbol API client library: the data type VolumeMediaScanParams (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeMediaScanParams : java.lang.Object
    {
        public bool enable;
        public bool parityValidationEnable;

        public VolumeMediaScanParams() { }
        protected VolumeMediaScanParams(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual bool getEnable() { return enable; }
        public virtual bool getParityValidationEnable() { return parityValidationEnable; }
    }
}
