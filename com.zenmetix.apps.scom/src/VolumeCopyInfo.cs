/*
 * Models a volume copy by keeping opaque references to the copy itself, its source and target
 * volumes and its managing controller, then resolving those references into live objects later.
 * The constructor only converts references; swizzleReferences must run against an ObjectGraph
 * before the methods that cast or call into the resolved source and target, since those throw
 * while the objects are still null. Swizzling also tags the resolved volumes with copy-source and
 * copy-target roles. The remaining methods turn status, priority, times and write protection into
 * display text and order copies by source label, with numeric labels first.
 */
namespace com.zenmetix.apps.scom
{
    [global::System.Serializable]
    [global::IKVM.Attributes.ImplementsAttribute(new global::System.String[] { "com.zenmetix.apps.scom.ManagementObjectVersion", "java.lang.Comparable" })]
    public class VolumeCopyInfo : global::devmgr.versioned.symbol.VolumeCopy, global::com.zenmetix.apps.scom.ManagementObjectVersion, global::java.lang.Comparable
    {
        // Resolved source volume, null until swizzleReferences resolves m_SourceObjectRef; it also
        // acts as the done marker, because swizzleReferences returns at once when it is set.
        private global::System.Object m_SourceObjectInfo;

        // Resolved target volume, null until swizzleReferences resolves m_TargetObjectRef, and
        // left null if that reference does not resolve.
        private global::System.Object m_TargetObjectInfo;

        // Controller resolved from m_CurrentManagerRef; once it is set, swizzleReferences does not
        // resolve it again.
        private global::com.zenmetix.apps.scom.ControllerInfo m_CurrentManagerInfo;

        // Set by compareTo as a side effect, on both copies compared. False until this instance
        // has been compared at least once.
        private global::System.Boolean m_IsNumeric;

        // Integer parsed from the source label by the last compareTo. It is meaningful only while
        // m_IsNumeric is true; a failed parse leaves the earlier value in place, e.g. a label of
        // 12 followed by abc keeps 12 here with the flag false.
        private global::System.Int32 m_NumericValue;

        // Reference to this copy, built from the token of getVolcopyRef; toString and the trace
        // messages use it.
        private global::com.zenmetix.apps.scom.ManagementObjectReference m_Ref;

        // If this or the target reference is null, swizzleReferences resolves nothing at all,
        // including the current manager.
        private global::com.zenmetix.apps.scom.ManagementObjectReference m_SourceObjectRef;

        private global::com.zenmetix.apps.scom.ManagementObjectReference m_TargetObjectRef;

        // Resolved at the end of swizzleReferences, so it is skipped whenever that method returns
        // early.
        private global::com.zenmetix.apps.scom.ManagementObjectReference m_CurrentManagerRef;

        public virtual global::System.Object getTargetObjectInfo()
        {
            return m_TargetObjectInfo;
        }

        public virtual global::System.Object getSourceObjectInfo()
        {
            return m_SourceObjectInfo;
        }

        // Reflects only the most recent compareTo involving this instance, not necessarily the
        // current label.
        public virtual global::System.Boolean isNumeric()
        {
            return m_IsNumeric;
        }

        public virtual global::System.Int32 getNumericValue()
        {
            return m_NumericValue;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 122, 136, 206 })]
        public virtual global::System.String getTimeString(global::System.Int64 time)
        {
            // A time of zero is treated as unset and shown as None; any other value is formatted
            // through UtilDate's string form.
            if (time != 0L)
            {
                global::com.zenmetix.apps.scom.UtilDate utilDate;
                global::System.String timeText;
                utilDate = new global::com.zenmetix.apps.scom.UtilDate(time);
                timeText = utilDate.toString();
                return timeText;
            }
            else
            {
                return "None";
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 143, 223, 4, 201 })]
        private global::System.String getWWNString(global::com.zenmetix.apps.scom.VolumeInterface vi)
        {
            // Only type 0 volumes (cast to VolumeInfo elsewhere), type 1 volumes (cast to
            // SnapshotVolumeInfo elsewhere) and ghost-role volumes report a world wide name; any
            // other volume yields the text Unknown.
            if (vi.getVolumeType() == 0 || vi.getVolumeType() == 1 || vi.hasVolumeRole(VolumeRole.VOLROLE_GHOST_VOLUME))
            {
                global::System.String worldWideName;
                worldWideName = vi.getWorldWideNameString();
                return worldWideName;
            }
            else
            {
                return "Unknown";
            }
        }

        // Passes the copy record to the base constructor and converts the four symbol references
        // into ManagementObjectReference tokens. Nothing is resolved here, so the resolved fields
        // start null and the numeric state starts false and 0 until swizzleReferences and
        // compareTo run.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 21, 233, 44, 135, 135, 103, 103, 231, 79, 150, 182, 182, 150 })]
        public VolumeCopyInfo(global::devmgr.versioned.symbol.VolumeCopy volumeCopy) : base(volumeCopy)
        {
            global::devmgr.versioned.symbol.SYMbolRef volcopyRef;
            global::devmgr.versioned.symbol.SYMbolRef sourceVolume;
            global::devmgr.versioned.symbol.SYMbolRef targetVolume;
            m_SourceObjectInfo = null;
            m_TargetObjectInfo = null;
            m_CurrentManagerInfo = null;
            m_IsNumeric = false;
            m_NumericValue = 0;
            volcopyRef = volumeCopy.getVolcopyRef();
            m_Ref = new global::com.zenmetix.apps.scom.ManagementObjectReference(volcopyRef.getRefToken());
            sourceVolume = volumeCopy.getSourceVolume();
            m_SourceObjectRef = new global::com.zenmetix.apps.scom.ManagementObjectReference(sourceVolume.getRefToken());
            targetVolume = volumeCopy.getTargetVolume();
            m_TargetObjectRef = new global::com.zenmetix.apps.scom.ManagementObjectReference(targetVolume.getRefToken());
            m_CurrentManagerRef = new global::com.zenmetix.apps.scom.ManagementObjectReference(volumeCopy.getCurrentManager().getRefToken());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(96)]
        public override global::System.String toString()
        {
            global::java.lang.StringBuilder builder;
            global::System.String text;
            builder = new global::java.lang.StringBuilder();
            // Identifies the copy only by its own reference: the fixed prefix followed by m_Ref's
            // string form.
            builder = builder.append("VolumeCopyInfo | ").append(m_Ref);
            text = builder.toString();
            return text;
        }

        public virtual global::com.zenmetix.apps.scom.ControllerInfo getCurrentManagerInfo()
        {
            return m_CurrentManagerInfo;
        }

        public virtual global::com.zenmetix.apps.scom.ManagementObjectReference getReference()
        {
            return m_Ref;
        }

        // Compares only the references of the resolved source and target volumes. Each check runs
        // only when both copies have that volume resolved, and an unresolved side counts as a
        // match, so two copies that were never swizzled compare equal. The argument is cast
        // straight to VolumeCopyInfo, and the base class's fields and m_Ref take no part.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 122, 155, 191, 16, 194, 155, 191, 16, 162 })]
        public override global::System.Boolean equals(global::System.Object @object)
        {
            // A source mismatch returns false at once, and the target is then not examined.
            if (m_SourceObjectInfo != null && ((global::com.zenmetix.apps.scom.VolumeCopyInfo)@object).m_SourceObjectInfo != null)
            {
                global::com.zenmetix.apps.scom.VolumeInterface source;
                global::com.zenmetix.apps.scom.VolumeInterface otherSource;
                source = (global::com.zenmetix.apps.scom.VolumeInterface)m_SourceObjectInfo;
                otherSource = (global::com.zenmetix.apps.scom.VolumeInterface)((global::com.zenmetix.apps.scom.VolumeCopyInfo)@object).m_SourceObjectInfo;
                if (!source.getReference().equals(otherSource.getReference()))
                {
                    return false;
                }
            }
            if (m_TargetObjectInfo != null && ((global::com.zenmetix.apps.scom.VolumeCopyInfo)@object).m_TargetObjectInfo != null)
            {
                global::com.zenmetix.apps.scom.VolumeInterface target;
                global::com.zenmetix.apps.scom.VolumeInterface otherTarget;
                target = (global::com.zenmetix.apps.scom.VolumeInterface)m_TargetObjectInfo;
                otherTarget = (global::com.zenmetix.apps.scom.VolumeInterface)((global::com.zenmetix.apps.scom.VolumeCopyInfo)@object).m_TargetObjectInfo;
                if (!target.getReference().equals(otherTarget.getReference()))
                {
                    return false;
                }
            }
            return true;
        }

        // Compares status, copy priority and target write protection, then the source and target
        // display labels, returning false at the first difference. The label steps cast the
        // resolved source and target objects of both copies, so both must have been swizzled.
        // Labels are compared with Java string equality, so case counts.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 99, 255, 124, 72, 194 })]
        public virtual global::System.Boolean hasSameAttributes(global::com.zenmetix.apps.scom.VolumeCopyInfo volumeCopyInfo)
        {
            global::System.String sourceLabel;
            global::System.String otherSourceLabel;
            global::System.String targetLabel;
            global::System.String otherTargetLabel;
            // Status and priority are compared by their integer values, not by the identity of the
            // PremiumInteger objects.
            if (getStatus().getValue() != volumeCopyInfo.getStatus().getValue())
            {
                return false;
            }
            if (getCopyPriority().getValue() != volumeCopyInfo.getCopyPriority().getValue())
            {
                return false;
            }
            if (getIdleTargetWriteProt() != volumeCopyInfo.getIdleTargetWriteProt())
            {
                return false;
            }
            sourceLabel = ((global::com.zenmetix.apps.scom.VolumeInterface)getSourceObjectInfo()).getDisplayLabel();
            otherSourceLabel = ((global::com.zenmetix.apps.scom.VolumeInterface)volumeCopyInfo.getSourceObjectInfo()).getDisplayLabel();
            if (!global::java.lang.String.instancehelper_equals(sourceLabel, otherSourceLabel))
            {
                return false;
            }
            targetLabel = ((global::com.zenmetix.apps.scom.VolumeInterface)getTargetObjectInfo()).getDisplayLabel();
            otherTargetLabel = ((global::com.zenmetix.apps.scom.VolumeInterface)volumeCopyInfo.getTargetObjectInfo()).getDisplayLabel();
            if (!global::java.lang.String.instancehelper_equals(targetLabel, otherTargetLabel))
            {
                return false;
            }
            return true;
        }

        // True only when both the source and the target match. Sources match when both are type 0
        // and VolumeInfo.equals agrees, or both are type 1 and their snapshot status values are
        // equal. Targets match only when both are type 0 and VolumeInfo.equals agrees. Mixed types
        // never match, e.g. a type 0 source against a type 1 source, or two type 1 targets, give
        // false.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 132, 98, 162, 255, 11, 69, 191, 1, 167, 255, 13, 69, 108, 108, 155, 226, 69, 255, 11, 69, 191, 1, 194, 140, 194 })]
        public virtual global::System.Boolean hasSameSourceAndTargetAttributes(global::com.zenmetix.apps.scom.VolumeCopyInfo volumeCopyInfo)
        {
            global::System.Int32 sourceMatches;
            global::System.Int32 targetMatches;
            global::com.zenmetix.apps.scom.VolumeInterface source;
            global::com.zenmetix.apps.scom.VolumeInterface otherSource;
            global::com.zenmetix.apps.scom.VolumeInterface target;
            global::com.zenmetix.apps.scom.VolumeInterface otherTarget;
            // Used as flags holding 0 or 1.
            sourceMatches = 0;
            targetMatches = 0;
            source = (global::com.zenmetix.apps.scom.VolumeInterface)getSourceObjectInfo();
            otherSource = (global::com.zenmetix.apps.scom.VolumeInterface)volumeCopyInfo.getSourceObjectInfo();
            if (source.getVolumeType() == 0 && otherSource.getVolumeType() == 0)
            {
                // The cast to VolumeInfo comes after both sources are known to be type 0.
                if (((global::com.zenmetix.apps.scom.VolumeInfo)getSourceObjectInfo()).equals((global::com.zenmetix.apps.scom.VolumeInfo)volumeCopyInfo.getSourceObjectInfo()))
                {
                    sourceMatches = 1;
                }
            }
            else if (source.getVolumeType() == 1 && otherSource.getVolumeType() == 1)
            {
                global::com.zenmetix.apps.scom.SnapshotVolumeInfo sourceSnapshot;
                global::com.zenmetix.apps.scom.SnapshotVolumeInfo otherSourceSnapshot;
                sourceSnapshot = (global::com.zenmetix.apps.scom.SnapshotVolumeInfo)getSourceObjectInfo();
                otherSourceSnapshot = (global::com.zenmetix.apps.scom.SnapshotVolumeInfo)volumeCopyInfo.getSourceObjectInfo();
                // Snapshot sources are matched by status value alone, not by identity or name.
                if (sourceSnapshot.getStatus().getValue() == otherSourceSnapshot.getStatus().getValue())
                {
                    sourceMatches = 1;
                }
            }
            target = (global::com.zenmetix.apps.scom.VolumeInterface)getTargetObjectInfo();
            otherTarget = (global::com.zenmetix.apps.scom.VolumeInterface)volumeCopyInfo.getTargetObjectInfo();
            // Order matters here: the VolumeInfo casts run only after both targets are known to be
            // type 0.
            if (target.getVolumeType() == 0 && otherTarget.getVolumeType() == 0 && ((global::com.zenmetix.apps.scom.VolumeInfo)getTargetObjectInfo()).equals((global::com.zenmetix.apps.scom.VolumeInfo)volumeCopyInfo.getTargetObjectInfo()))
            {
                targetMatches = 1;
            }
            if (sourceMatches != 0 && targetMatches != 0)
            {
                return true;
            }
            return false;
        }

        // Always reports false.
        public virtual global::System.Boolean isRoot()
        {
            return false;
        }

        // Resolves the source, target and manager references through the ObjectGraph, swizzles
        // each resolved object in turn and tags volume roles. It returns at once if the source is
        // already resolved or if either endpoint reference is null. A copy whose source failed to
        // resolve is therefore retried on every call, while a copy with a resolved source is never
        // revisited, target and manager included. A reference that does not resolve only produces
        // trace output, and only when Trace.isTracing(79) is true.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 216, 139, 193, 191, 1, 225, 69, 114, 139, 145, 255, 56, 73, 246, 72, 140, 255, 48, 73, 114, 139, 145, 191, 11, 246, 72, 140, 255, 48, 72, 139, 240, 69, 151, 139, 108, 246, 70, 140, 255, 48, 72 })]
        public virtual void swizzleReferences(global::com.zenmetix.apps.scom.ObjectGraph objectGraph)
        {
            global::com.zenmetix.apps.scom.VolumeInterface source;
            global::com.zenmetix.apps.scom.VolumeInterface target;
            global::System.String message;
            // A resolved source is the done marker; a target or manager that failed earlier is not
            // retried once the source is set.
            if (m_SourceObjectInfo != null)
            {
                return;
            }
            // Without both endpoints nothing is resolved, not even the current manager.
            if (m_SourceObjectRef.isNull() || m_TargetObjectRef.isNull())
            {
                return;
            }
            // The resolved object's own references are swizzled before its type and roles are read
            // or changed.
            m_SourceObjectInfo = objectGraph.resolveReference(m_SourceObjectRef);
            if (m_SourceObjectInfo != null)
            {
                ((global::com.zenmetix.apps.scom.ManagementObjectVersion)m_SourceObjectInfo).swizzleReferences(objectGraph);
                source = (global::com.zenmetix.apps.scom.VolumeInterface)m_SourceObjectInfo;
                // Only type 0 or 1 sources get the copy-source role, and sources that already
                // carry the metadata or snapshot repository role are left untagged.
                if ((source.getVolumeType() == 0 || source.getVolumeType() == 1) && !source.hasVolumeRole(VolumeRole.VOLROLE_RVM_METADATA_VOLUME) && !source.hasVolumeRole(VolumeRole.VOLROLE_SNAP_REPOSITORY_VOLUME))
                {
                    source.setVolumeRole(VolumeRole.VOLROLE_COPY_SOURCE_VOLUME);
                }
            }
            else if (global::devmgr.trace.Trace.isTracing(79))
            {
                // Raw byte references are rendered with Trace.bytesToString, so the log shows both
                // this copy and the reference that failed.
                message = new global::java.lang.StringBuilder().append("**** VolumeCopyInfo: ref ").append(global::devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad SourceObjectRef ").append(global::devmgr.trace.Trace.bytesToString(m_SourceObjectRef.getRawRef())).toString();
                global::devmgr.trace.Trace.println(79, message);
            }
            // The target is resolved even when the source did not resolve; a null source only
            // keeps the ghost-source test below false.
            m_TargetObjectInfo = objectGraph.resolveReference(m_TargetObjectRef);
            if (m_TargetObjectInfo != null)
            {
                ((global::com.zenmetix.apps.scom.ManagementObjectVersion)m_TargetObjectInfo).swizzleReferences(objectGraph);
                target = (global::com.zenmetix.apps.scom.VolumeInterface)m_TargetObjectInfo;
                if (target.isBasicVolume() || (m_SourceObjectInfo != null && ((global::com.zenmetix.apps.scom.VolumeInterface)m_SourceObjectInfo).isBasicGhostVolume()))
                {
                    // Role 4 is set when the target is a basic volume or the source is a resolved
                    // basic ghost volume.
                    target.setVolumeRole(VolumeRole.VOLROLE_COPY_TARGET_VOLUME);
                }
            }
            else if (global::devmgr.trace.Trace.isTracing(79))
            {
                message = new global::java.lang.StringBuilder().append("**** VolumeCopyInfo: ref ").append(global::devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad TargetObjectRef ").append(global::devmgr.trace.Trace.bytesToString(m_TargetObjectRef.getRawRef())).toString();
                global::devmgr.trace.Trace.println(79, message);
            }
            // The manager is resolved only once. On success, setCurrentManager replaces the base
            // class's manager with the resolved controller's own reference.
            if (m_CurrentManagerInfo == null && !m_CurrentManagerRef.isNull())
            {
                m_CurrentManagerInfo = (global::com.zenmetix.apps.scom.ControllerInfo)objectGraph.resolveReference(m_CurrentManagerRef);
                if (m_CurrentManagerInfo != null)
                {
                    m_CurrentManagerInfo.swizzleReferences(objectGraph);
                    setCurrentManager(m_CurrentManagerInfo.getControllerRef());
                }
                else if (global::devmgr.trace.Trace.isTracing(79))
                {
                    message = new global::java.lang.StringBuilder().append("**** VolumeCopyInfo: ref ").append(global::devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad currentManagerRef ").append(global::devmgr.trace.Trace.bytesToString(m_CurrentManagerRef.getRawRef())).toString();
                    global::devmgr.trace.Trace.println(79, message);
                }
            }
        }

        // Orders copies by the display label of their source volume. Numeric labels sort before
        // non-numeric ones and among themselves by value; two non-numeric labels compare
        // case-insensitively, with case-sensitive compareTo as tiebreak. E.g. 9 before 10 before
        // alpha before Beta, and ABC before abc, since A is 65 and a is 97. Both copies must have
        // resolved sources, because the labels come from casting them.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 80, 103, 128, 224, 69, 103, 172, 103, 205, 167, 255, 12, 71, 229, 61, 129, 167, 139, 171, 238, 69, 194, 171, 194, 106, 135, 195 })]
        public virtual global::System.Int32 compareTo(global::System.Object @otherObject)
        {
            global::com.zenmetix.apps.scom.VolumeCopyInfo other;
            global::System.String label;
            global::System.String otherLabel;
            global::System.Int32 result;
            other = (global::com.zenmetix.apps.scom.VolumeCopyInfo)@otherObject;
            label = ((global::com.zenmetix.apps.scom.VolumeInterface)getSourceObjectInfo()).getDisplayLabel();
            otherLabel = ((global::com.zenmetix.apps.scom.VolumeInterface)other.getSourceObjectInfo()).getDisplayLabel();
            // This call rewrites the numeric state of both copies from their current labels.
            m_IsNumeric = true;
            try
            {
                // If parseInt throws, only the flag is reset and the earlier value stays; a label
                // with surrounding spaces, such as " 7", counts as non-numeric.
                m_NumericValue = global::java.lang.Integer.parseInt(label);
            }
            catch (global::java.lang.NumberFormatException)
            {
                m_IsNumeric = false;
            }
            other.m_IsNumeric = true;
            try
            {
                other.m_NumericValue = global::java.lang.Integer.parseInt(otherLabel);
            }
            catch (global::java.lang.NumberFormatException)
            {
                other.m_IsNumeric = false;
            }
            // When only the other label is numeric the result is 1, and when only this one is, -1,
            // which puts numeric labels first.
            if (other.isNumeric())
            {
                if (m_IsNumeric)
                {
                    // The parsed values are subtracted, e.g. 3 and 10 give -7; only the sign is
                    // meaningful to callers.
                    return m_NumericValue - other.getNumericValue();
                }
                return 1;
            }
            if (m_IsNumeric)
            {
                return -1;
            }
            // Reached only when neither label is numeric.
            result = global::java.lang.String.instancehelper_compareToIgnoreCase(label, otherLabel);
            if (result != 0)
            {
                return result;
            }
            return global::java.lang.String.instancehelper_compareTo(label, otherLabel);
        }

        // Maps status values 1 to 5 to display text; any other value, including 0, shows Unknown.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 180, 191, 12, 166, 166, 166, 166, 166 })]
        public virtual global::System.String getStatusString()
        {
            global::devmgr.versioned.symbol.PremiumInteger status;
            int statusValue;
            status = getStatus();
            statusValue = status.getValue();
            switch (statusValue)
            {
                case 1:
                {
                    return "In progress";
                }
                case 2:
                {
                    return "Completed";
                }
                case 3:
                {
                    return "Stopped";
                }
                case 4:
                {
                    return "Failed";
                }
                case 5:
                {
                    return "Pending";
                }
                default:
                {
                    return "Unknown";
                }
            }
        }

        // A zero completion time shows None through getTimeString.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(582)]
        public virtual global::System.String getCopyCompleteTimeString()
        {
            global::System.Int64 copyCompleteTime;
            global::System.String timeText;
            copyCompleteTime = getCopyCompleteTime();
            timeText = getTimeString(copyCompleteTime);
            return timeText;
        }

        // A zero start time shows None through getTimeString.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(595)]
        public virtual global::System.String getCopyStartTimeString()
        {
            global::System.Int64 copyStartTime;
            global::System.String timeText;
            copyStartTime = getCopyStartTime();
            timeText = getTimeString(copyStartTime);
            return timeText;
        }

        // Priority values 0 to 4 map from Lowest to Highest; values outside that range show
        // Unknown.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 161, 235, 191, 10, 166, 166, 166, 166, 166 })]
        public virtual global::System.String getCopyPriorityString()
        {
            global::devmgr.versioned.symbol.PremiumInteger copyPriority;
            int priorityValue;
            copyPriority = getCopyPriority();
            priorityValue = copyPriority.getValue();
            switch (priorityValue)
            {
                case 0:
                {
                    return "Lowest";
                }
                case 1:
                {
                    return "Low";
                }
                case 2:
                {
                    return "Medium";
                }
                case 3:
                {
                    return "High";
                }
                case 4:
                {
                    return "Highest";
                }
                default:
                {
                    return "Unknown";
                }
            }
        }

        // Takes the source label only for type 0, type 1 or ghost-role volumes; other volumes get
        // an empty name, which, like an empty label, becomes <unnamed>. A null label is returned
        // as null. The source must already be resolved.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 11, 198, 167, 223, 19, 172, 177, 134 })]
        public virtual global::System.String getSourceObjectName()
        {
            global::System.String displayName;
            global::com.zenmetix.apps.scom.VolumeInterface source;
            displayName = "";
            source = (global::com.zenmetix.apps.scom.VolumeInterface)getSourceObjectInfo();
            if (source.getVolumeType() == 0 || source.getVolumeType() == 1 || source.hasVolumeRole(VolumeRole.VOLROLE_GHOST_VOLUME))
            {
                displayName = source.getDisplayLabel();
            }
            if (displayName != null && global::java.lang.String.instancehelper_length(displayName) == 0)
            {
                displayName = "<unnamed>";
            }
            return displayName;
        }

        // Follows the getWWNString rules and needs a resolved source.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(670)]
        public virtual global::System.String getSourceObjectWWN()
        {
            global::System.Object sourceObjectInfo;
            global::System.String worldWideName;
            sourceObjectInfo = getSourceObjectInfo();
            worldWideName = getWWNString((global::com.zenmetix.apps.scom.VolumeInterface)sourceObjectInfo);
            return worldWideName;
        }

        // Follows the getWWNString rules and needs a resolved target.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(684)]
        public virtual global::System.String getTargetObjectWWN()
        {
            global::System.Object targetObjectInfo;
            global::System.String worldWideName;
            targetObjectInfo = getTargetObjectInfo();
            worldWideName = getWWNString((global::com.zenmetix.apps.scom.VolumeInterface)targetObjectInfo);
            return worldWideName;
        }

        // Unlike the source version, type 1 targets are not named here: only ghost-role or type 0
        // targets give their label, so a type 1 target without the ghost role shows <unnamed>.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 71, 198, 167, 191, 2, 172, 177, 134 })]
        public virtual global::System.String getTargetObjectName()
        {
            global::System.String displayName;
            global::com.zenmetix.apps.scom.VolumeInterface target;
            displayName = "";
            target = (global::com.zenmetix.apps.scom.VolumeInterface)getTargetObjectInfo();
            if (target.hasVolumeRole(VolumeRole.VOLROLE_GHOST_VOLUME) || target.getVolumeType() == 0)
            {
                displayName = target.getDisplayLabel();
            }
            if (displayName != null && global::java.lang.String.instancehelper_length(displayName) == 0)
            {
                displayName = "<unnamed>";
            }
            return displayName;
        }

        // Reports the idle target write-protection flag as Enabled or Disabled.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 162, 102, 139, 198 })]
        public virtual global::System.String getTargetReadOnlyString()
        {
            global::System.Boolean idleTargetWriteProt;
            idleTargetWriteProt = getIdleTargetWriteProt();
            if (idleTargetWriteProt)
            {
                return "Enabled";
            }
            else
            {
                return "Disabled";
            }
        }

        // Lets .NET sorting through IComparable use the same ordering as compareTo, including its
        // updates to the numeric fields of both copies.
        [global::IKVM.Attributes.HideFromJavaAttribute]
        System.Int32 global::System.IComparable.CompareTo(object other)
        {
            return compareTo(other);
        }

        // Restores only the base class's data; it assigns none of the fields declared in this
        // class, so references and resolved objects stay null until set again.
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected VolumeCopyInfo(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }
}
