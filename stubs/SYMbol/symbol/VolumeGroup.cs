// Stand-in for the SYMbol API client library: the data type VolumeGroup (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeGroup : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public VolumeGroupRef volumeGroupRef;
        public UserAssignedLabel label;
        public int sequenceNum;
        public bool offline;
        public RAIDLevel raidLevel;
        public VolumeGroupState state;

        public VolumeGroup() { }
        public VolumeGroup(VolumeGroup source)
        {
            volumeGroupRef = source.volumeGroupRef; label = source.label; sequenceNum = source.sequenceNum;
            offline = source.offline; raidLevel = source.raidLevel; state = source.state;
        }
        protected VolumeGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual VolumeGroupRef getVolumeGroupRef() { return volumeGroupRef; }
        public virtual UserAssignedLabel getLabel() { return label; }
        public virtual int getSequenceNum() { return sequenceNum; }
        public virtual bool getOffline() { return offline; }
        public virtual RAIDLevel getRaidLevel() { return raidLevel; }
        public virtual VolumeGroupState getState() { return state; }
        public virtual void setSequenceNum(int sequenceNum) { this.sequenceNum = sequenceNum; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(VolumeGroup), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(VolumeGroup), stream); }
    }
}
