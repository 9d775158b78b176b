/*
 * Wraps a drive record and resolves its raw references into linked objects: its LocationInfo,
 * volume group, the drive it is spared for, and the controllers, drives and ESMs that are bypass
 * sources. The constructor turns the record's tokens into ManagementObjectReference values.
 * swizzleReferences later looks each one up in an ObjectGraph, swizzles what it finds and caches
 * the results in fields. The getters for location-derived values and linked objects return
 * meaningful data only after that call. A reference that does not resolve is traced at level 79
 * and left unset. It is not reported as an error.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation", "com.zenmetix.apps.scom.ChannelDiagnosticDeviceInterface"})]
	[Serializable()]
	public class DriveInfo : devmgr.versioned.symbol.Drive, ManagementObjectVersion, ComponentWithLocation, ChannelDiagnosticDeviceInterface
	{
		private LocationInfo m_LocationInfo;
		
		private VolumeGroupInfo m_VolumeGroupInfo;
		
		private DriveInfo m_SparedForDriveInfo;
		
		private DriveInfo[] m_BypassSourceDrives;
		
		private ControllerInfo[] m_BypassSourceControllers;
		
		private EsmInfo[] m_BypassSourceEsms;
		
		// Set while bypass sources are being resolved, so a nested swizzle of this drive, reached
		// through another object, does not start the same loop again.
		private bool m_SwizzlingBypass;
		
		public virtual string getPositionName()
		{
			// Casts the swizzled slot to int and prints it in decimal, so slot 7 becomes "7".
			return ((int) m_LocationInfo.getSlot()).ToString();
		}
		
		public virtual int getDrawerLocation()
		{
			ComponentWithLocation parent = getParent();
            if (parent is DrawerInfo)
            {
                // The `is` check is false for a null parent too, so any parent that is not a
                // drawer, null included, gives -1.
                return parent.getLocationInfo().getLocationPosition();
            }
            return -1;
		}
		
		public virtual ControllerInfo[] getBypassSourceControllers()
		{
			return m_BypassSourceControllers;
		}
		
		public virtual DriveInfo[] getBypassSourceDrives()
		{
			return m_BypassSourceDrives;
		}
		
		public virtual LocationInfo getLocationInfo()
		{
			if (m_LocationInfo == null)
			{
				// Before swizzleReferences runs, each call builds a new, unswizzled LocationInfo
				// and does not cache it.
				return new LocationInfo(getPhysicalLocation());
			}
			return m_LocationInfo;
		}
		
		public virtual EsmInfo[] getBypassSourceEsms()
		{
			return m_BypassSourceEsms;
		}
		
		[global::System.Obsolete()]
		public virtual string getDriveSlotName()
		{
			return this.getPositionName();
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_LocationInfo == null)
			{
				m_LocationInfo = new LocationInfo(getPhysicalLocation());
				m_LocationInfo.swizzleReferences(objectGraph);
			}
			// Skipped when the drive has no current volume group. The field is assigned before the
			// group is swizzled, so a re-entrant call does not resolve it twice.
			if (m_VolumeGroupInfo == null && !(m_VolumeGroupRef.isNull()))
			{
				m_VolumeGroupInfo = (VolumeGroupInfo) objectGraph.resolveReference(m_VolumeGroupRef);
				if (m_VolumeGroupInfo != null)
				{
					m_VolumeGroupInfo.swizzleReferences(objectGraph);
				}
				else
				{
					if (devmgr.trace.Trace.isTracing(79))
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** DriveInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad volumeGroupRef ").append(devmgr.trace.Trace.bytesToString(m_VolumeGroupRef.getRawRef())).toString());
				}
			}
			// Same pattern for the drive this one is spared for, if it is a hot spare.
			if (m_SparedForDriveInfo == null && !(m_SparedForDriveRef.isNull()))
			{
				m_SparedForDriveInfo = (DriveInfo) objectGraph.resolveReference(m_SparedForDriveRef);
				if (m_SparedForDriveInfo != null)
				{
					m_SparedForDriveInfo.swizzleReferences(objectGraph);
				}
				else
				{
					if (devmgr.trace.Trace.isTracing(79))
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** DriveInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad sparedForDriveRef ").append(devmgr.trace.Trace.bytesToString(m_SparedForDriveRef.getRawRef())).toString());
				}
			}
			
			// Until this loop finishes, the three arrays stay null. A re-entrant call sees the
			// flag set and returns, leaving them null for that caller.
			if (m_BypassSourceControllers == null && !m_SwizzlingBypass)
			{
				m_SwizzlingBypass = true;
				global::java.util.ArrayList controllerList = new global::java.util.ArrayList();
				global::java.util.ArrayList driveList = new global::java.util.ArrayList();
				global::java.util.ArrayList esmList = new global::java.util.ArrayList();
				for (int i = 0; i < m_BypassSource.Length; i++)
				{
					// Each resolved source is swizzled first and then filed by its runtime type.
					// Resolved objects of any other type are dropped.
					ManagementObjectVersion mObj = objectGraph.resolveReference(m_BypassSource[i]);
					if (mObj != null)
					{
						mObj.swizzleReferences(objectGraph);
						if (mObj is ControllerInfo)
						{
							controllerList.add((ControllerInfo) mObj);
						}
						else if (mObj is DriveInfo)
						{
							driveList.add((DriveInfo) mObj);
						}
						else if (mObj is EsmInfo)
						{
							esmList.add((EsmInfo) mObj);
						}
					}
					else if (devmgr.trace.Trace.isTracing(79))
						devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** DriveInfo: ref ").append(devmgr.trace.Trace.bytesToString(m_Ref.getRawRef())).append(" contains bad bypassSource item ").append(devmgr.trace.Trace.bytesToString(m_BypassSource[i].getRawRef())).toString());
				}
				
				// Arrays are empty rather than null when no source of a kind was resolved.
				m_BypassSourceControllers = (ControllerInfo[]) controllerList.toArray(new ControllerInfo[controllerList.size()]);
				m_BypassSourceDrives = (DriveInfo[]) driveList.toArray(new DriveInfo[driveList.size()]);
				m_BypassSourceEsms = (EsmInfo[]) esmList.toArray(new EsmInfo[esmList.size()]);
				m_SwizzlingBypass = false;
			}
		}
		
		public virtual ComponentWithLocation getParent()
		{
			// Needs swizzleReferences to have run, because m_LocationInfo is null before that.
			return m_LocationInfo.getParentLocationComponent();
		}
		
		private ManagementObjectReference m_Ref;
		
		private ManagementObjectReference m_VolumeGroupRef;
		
		private ManagementObjectReference m_SparedForDriveRef;
		
		private ManagementObjectReference[] m_BypassSource;
		
		public DriveInfo(devmgr.versioned.symbol.Drive drive) : base(drive)
		{
			m_BypassSourceControllers = null;
			m_BypassSourceDrives = null;
			m_BypassSourceEsms = null;
			m_LocationInfo = null;
			m_VolumeGroupInfo = null;
			m_SparedForDriveInfo = null;
			m_SwizzlingBypass = false;
			
			m_Ref = new ManagementObjectReference(drive.getDriveRef().getRefToken());
			m_VolumeGroupRef = new ManagementObjectReference(drive.getCurrentVolumeGroupRef().getRefToken());
			m_SparedForDriveRef = new ManagementObjectReference(drive.getSparedForDriveRef().getRefToken());
			
			devmgr.versioned.symbol.ObjectReference[] bypassItems = drive.getBypassSource();
			
			global::java.util.ArrayList bypassRefs = new global::java.util.ArrayList();
			// A null bypass list leaves bypassRefs empty, so isBypassed returns false.
			for (int i = 0; bypassItems != null && i < bypassItems.Length; i++)
			{
				switch (bypassItems[i].getRefType().getValue())
				{
					
					// Reference type 1 carries a controller ref, type 2 a typed reference that
					// wraps a symbol ref, and type 0 a plain symbol ref. All three are reduced to
					// their token.
					case 1:  {
									devmgr.versioned.symbol.ControllerRef cRef = bypassItems[i].getControllerRef();
									ManagementObjectReference moRef = new ManagementObjectReference(cRef.getRefToken());
									bypassRefs.add(moRef);
									break;
								}
							
					case 2:  {
									ManagementObjectReference moRef = new ManagementObjectReference(bypassItems[i].getTypedReference().getSymbolRef().getRefToken());
									bypassRefs.add(moRef);
									break;
								}
							
					case 0:  {
									devmgr.versioned.symbol.SYMbolRef s = bypassItems[i].getSymbolRef();
									ManagementObjectReference moRef = new ManagementObjectReference(s.getRefToken());
									bypassRefs.add(moRef);
									break;
								}
							
					default:  
						// Items of unrecognized type are traced and skipped, so m_BypassSource can
						// be shorter than the record's bypass list.
						devmgr.trace.Trace.println(79, "DriveInfo#init() - ObjectReferenceType is invalid."); 
						break;
					
				}
			}
			
			m_BypassSource = (ManagementObjectReference[]) bypassRefs.toArray(new ManagementObjectReference[bypassRefs.size()]);
		}
		
		public override string toString()
		{
			return new java.lang.StringBuilder().append("DriveInfo | ").append(m_Ref).append(" | ").append(getPhysicalLocation()).toString();
		}
		
		public virtual VolumeGroupInfo getVolumeGroupInfo()
		{
			return m_VolumeGroupInfo;
		}
		
		public virtual DriveInfo getSparedForDriveInfo()
		{
			return m_SparedForDriveInfo;
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		public virtual bool isRoot()
		{
			return false;
		}
		
		
		[System.Obsolete()]
		public static string getDriveSlotName(int slot)
		{
			return JALUtil.getPositionName(slot, "DRIVE_LOCATION");
		}
		
		public virtual bool isBypassed()
		{
			// True when the constructor collected at least one bypass reference, even if none of
			// them resolves later.
			return m_BypassSource.Length > 0;
		}
		
		public virtual int getChannelDiagnosticDeviceType()
		{
			return 2;
		}
		
		public virtual string getName()
		{
			return "Drive";
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected DriveInfo(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext i) : base(b, i)
		{
		}
	}
}
