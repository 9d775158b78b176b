// Stand-in for the SYMbol API client library: the data type VolumeCopy (only the members this project calls).
using System;
using System.IO;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumeCopy : java.lang.Object, devmgr.versioned.jrpc.XDRType
    {
        public VolumeCopyRef volcopyRef;
        public VolumeRef sourceVolume;
        public VolumeRef targetVolume;
        public ControllerRef currentManager;
        public PremiumInteger copyPriority;
        public bool idleTargetWriteProt;
        public PremiumInteger status;
        public long copyStartTime;
        public long copyCompleteTime;

        public VolumeCopy() { }
        public VolumeCopy(VolumeCopy source)
        {
            volcopyRef = source.volcopyRef; sourceVolume = source.sourceVolume;
            targetVolume = source.targetVolume; currentManager = source.currentManager;
            copyPriority = source.copyPriority; idleTargetWriteProt = source.idleTargetWriteProt;
            status = source.status; copyStartTime = source.copyStartTime;
            copyCompleteTime = source.copyCompleteTime;
        }
        protected VolumeCopy(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual VolumeCopyRef getVolcopyRef() { return volcopyRef; }
        public virtual VolumeRef getSourceVolume() { return sourceVolume; }
        public virtual VolumeRef getTargetVolume() { return targetVolume; }
        public virtual ControllerRef getCurrentManager() { return currentManager; }
        public virtual PremiumInteger getCopyPriority() { return copyPriority; }
        public virtual bool getIdleTargetWriteProt() { return idleTargetWriteProt; }
        public virtual PremiumInteger getStatus() { return status; }
        public virtual long getCopyStartTime() { return copyStartTime; }
        public virtual long getCopyCompleteTime() { return copyCompleteTime; }
        public virtual void setCurrentManager(ControllerRef currentManager) { this.currentManager = currentManager; }

        public virtual void xdrEncode(Stream stream) { XdrForm.encode(this, typeof(VolumeCopy), stream); }
        public virtual void xdrDecode(Stream stream) { XdrForm.decode(this, typeof(VolumeCopy), stream); }
    }
}
