/*
 * Wraps a drawer record as a located management object that can be named, positioned, compared and
 * placed under a parent component. The location and parent are set up only by swizzleReferences,
 * which builds a LocationInfo from the physical location and resolves it against an ObjectGraph.
 * Because getParent and toString read that LocationInfo, they depend on swizzleReferences having
 * been called first. Drawers sort by the position number in their physical location.
 */
using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation", "java.lang.Comparable"})]
	[Serializable()]
	[global::IKVM.Attributes.Signature("Ldevmgr/versioned/symbol/Drawer;Lcom/zenmetix/apps/scom/ManagementObjectVersion;Lcom/zenmetix/apps/scom/ComponentWithLocation;Ljava/lang/Comparable<Lcom/zenmetix/apps/scom/DrawerInfo;>;")]
	public class DrawerInfo : devmgr.versioned.symbol.Drawer, ManagementObjectVersion, ComponentWithLocation, java.lang.Comparable
	{
		public virtual string getStatusString()
		{
			// Status codes 0 to 4 map to fixed labels. Any other code is logged as a warning with
			// its number and reported as "Not Available".
			switch (getStatus().getValue())
			{
				case 0:  
					return "Unknown";
				
				case 1:  
					return "Optimal ";
				
				case 2:  
					return "Failed ";
				
				case 3:  
					return "Open";
				
				case 4:  
					return "Removed ";
				
				default:  
					devmgr.trace.Trace.println(0, java.util.logging.Level.WARNING, "Encountered unexpected drawer status of : {0}", new object[]{java.lang.Integer.valueOf(getStatus().getValue())});
					return "Not Available";
				
			}
		}
		
		// Built on first request from the drawer reference token and then reused.
		private ManagementObjectReference m_Reference;
		
		
		public virtual ManagementObjectReference getReference()
		{
			if (m_Reference == null)
			{
				m_Reference = new ManagementObjectReference(getDrawerRef().getRefToken());
			}
			return m_Reference;
		}
		
		// Null until swizzleReferences runs. getParent and getLocationInfo return whatever is
		// here.
		private LocationInfo m_LocationInfo;
		
		
		public virtual string getName()
		{
			return "Drawer";
		}
		
		
		public virtual string getPositionName()
		{
			return JALUtil.getPositionName(this, "DRAWER_LOCATION");
		}
		
		
		// Returns the parent that the swizzled LocationInfo resolved, so it needs
		// swizzleReferences to have run.
		public virtual ComponentWithLocation getParent()
		{
			return m_LocationInfo.getParentLocationComponent();
		}
		
		public DrawerInfo(devmgr.versioned.symbol.Drawer drawer) : base(drawer)
		{
		}
		
		public virtual int compareTo(DrawerInfo otherDrawer)
		{
			// Orders drawers by ascending location position. For example, positions 2 and 5 give
			// -3, so this drawer sorts first.
			return getPhysicalLocation().getLocationPosition() - otherDrawer.getPhysicalLocation().getLocationPosition();
		}
		
		public override string toString()
		{
			// Includes the parent's name and position, so it needs a swizzled LocationInfo.
			return new java.lang.StringBuilder().append("DrawerInfo | ").append(getReference()).append(" [Name=").append(getName()).append(" Position=").append(getPositionName()).append(" Parent=").append(getParent().getName()).append(" Parent Position=").append(getParent().getPositionName()).append("]").toString();
		}
		
		public virtual bool isRoot()
		{
			return false;
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
			// The field is assigned before the LocationInfo is swizzled, so a later call skips all
			// of this work.
			if (m_LocationInfo == null)
			{
				m_LocationInfo = new LocationInfo(getPhysicalLocation());
				m_LocationInfo.swizzleReferences(objectGraph);
			}
		}
		
		public virtual LocationInfo getLocationInfo()
		{
			return m_LocationInfo;
		}
		
		[global::IKVM.Attributes.HideFromJava]
		protected DrawerInfo(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext i) : base(b, i)
		{
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic)]
		public virtual int compareTo(object x0)
		{
			// Casts the argument to DrawerInfo, so comparing with any other type fails at the
			// cast.
			return this.compareTo((DrawerInfo) x0);
		}
		[global::IKVM.Attributes.HideFromJava]
		int global::System.IComparable.CompareTo(object b)
		{
            // Lets .NET sorting use the same position order as the Java-style compareTo.
            return this.compareTo(b);
		}
	}
}
