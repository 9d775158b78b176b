namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// The physical location of a component, with the tray and the parent component it names
	/// resolved through the object graph.
	/// </summary>
	public class LocationInfo : java.lang.Object
	{
		private devmgr.versioned.symbol.Location m_Location;
		
		private ManagementObjectReference m_TrayRef;
		
		private ManagementObjectReference m_ParentRef;
		
		private TrayInfo m_TrayInfo;
		
		private ComponentWithLocation m_ParentLocationComponent;
		
		private bool m_Swizzled;
		
		public LocationInfo(devmgr.versioned.symbol.Location location)
		{
			m_Location = location;
			m_TrayInfo = null;
			m_ParentLocationComponent = null;
			m_Swizzled = false;
			m_TrayRef = new ManagementObjectReference(location.getTrayRef().getRefToken());
			m_ParentRef = getParentReference(location.getLocationParent());
		}
		
		/// <summary>
		/// The parent named by the location: an ObjectReference holds a controller reference, a
		/// typed reference or a plain reference, as its type says. No parent gives null.
		/// </summary>
		private static ManagementObjectReference getParentReference(devmgr.versioned.symbol.ObjectReference parent)
		{
			if (parent == null)
			{
				return null;
			}
			switch (parent.getRefType().getValue())
			{
				case 1: 
					return parent.getControllerRef() == null ? null : new ManagementObjectReference(parent.getControllerRef().getRefToken());
				
				case 2: 
					return parent.getTypedReference() == null ? null : new ManagementObjectReference(parent.getTypedReference().getSymbolRef().getRefToken());
				
				default: 
					return parent.getSymbolRef() == null ? null : new ManagementObjectReference(parent.getSymbolRef().getRefToken());
				
			}
		}
		
		/// <summary>
		/// Resolves the tray and the parent component. A location without a parent of its own lies
		/// directly in its tray, so the tray is its parent. Runs once.
		/// </summary>
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			if (m_Swizzled)
			{
				return;
			}
			m_Swizzled = true;
			if (!m_TrayRef.isNull())
			{
				ManagementObjectVersion tray = objectGraph.resolveReference(m_TrayRef);
				if (tray is TrayInfo)
				{
					m_TrayInfo = (TrayInfo) tray;
					m_TrayInfo.swizzleReferences(objectGraph);
				}
				else if (devmgr.trace.Trace.isTracing(79))
					devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** LocationInfo: bad trayRef ").append(devmgr.trace.Trace.bytesToString(m_TrayRef.getRawRef())).toString());
			}
			if (m_ParentRef != null && !m_ParentRef.isNull())
			{
				ManagementObjectVersion parent = objectGraph.resolveReference(m_ParentRef);
				if (parent is ComponentWithLocation)
				{
					m_ParentLocationComponent = (ComponentWithLocation) parent;
					parent.swizzleReferences(objectGraph);
				}
				else if (devmgr.trace.Trace.isTracing(79))
					devmgr.trace.Trace.println(79, new java.lang.StringBuilder().append("**** LocationInfo: bad locationParent ").append(devmgr.trace.Trace.bytesToString(m_ParentRef.getRawRef())).toString());
			}
			else
			{
				m_ParentLocationComponent = m_TrayInfo;
			}
		}
		
		public virtual TrayInfo getTrayInfo()
		{
			return m_TrayInfo;
		}
		
		public virtual ComponentWithLocation getParentLocationComponent()
		{
			return m_ParentLocationComponent;
		}
		
		public virtual int getSlot()
		{
			return m_Location.getSlot();
		}
		
		public virtual int getLocationPosition()
		{
			return m_Location.getLocationPosition();
		}
	}
}
