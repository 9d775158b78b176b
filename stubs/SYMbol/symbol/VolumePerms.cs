// Stand-in for the SYMbol API client library: the data type VolumePerms (only the members this project calls).
using System;
using System.Runtime.Serialization;

namespace devmgr.versioned.symbol
{
    [Serializable]
    public class VolumePerms : java.lang.Object
    {
        public bool mapToLUN;
        public bool snapShot;
        public bool format;
        public bool reconfigure;
        public bool mirrorPrimary;
        public bool mirrorSecondary;
        public bool copySource;
        public bool copyTarget;
        public bool readable;
        public bool writable;

        public VolumePerms() { }
        protected VolumePerms(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public virtual bool getMapToLUN() { return mapToLUN; }
        public virtual bool getSnapShot() { return snapShot; }
        public virtual bool getFormat() { return format; }
        public virtual bool getReconfigure() { return reconfigure; }
        public virtual bool getMirrorPrimary() { return mirrorPrimary; }
        public virtual bool getMirrorSecondary() { return mirrorSecondary; }
        public virtual bool getCopySource() { return copySource; }
        public virtual bool getCopyTarget() { return copyTarget; }
        public virtual bool getReadable() { return readable; }
        public virtual bool getWritable() { return writable; }
        public virtual void setMapToLUN(bool mapToLUN) { this.mapToLUN = mapToLUN; }
        public virtual void setSnapShot(bool snapShot) { this.snapShot = snapShot; }
        public virtual void setFormat(bool format) { this.format = format; }
        public virtual void setReconfigure(bool reconfigure) { this.reconfigure = reconfigure; }
        public virtual void setMirrorPrimary(bool mirrorPrimary) { this.mirrorPrimary = mirrorPrimary; }
        public virtual void setMirrorSecondary(bool mirrorSecondary) { this.mirrorSecondary = mirrorSecondary; }
        public virtual void setCopySource(bool copySource) { this.copySource = copySource; }
        public virtual void setCopyTarget(bool copyTarget) { this.copyTarget = copyTarget; }
        public virtual void setReadable(bool readable) { this.readable = readable; }
        public virtual void setWritable(bool writable) { this.writable = writable; }
    }
}
