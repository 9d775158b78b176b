using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Wraps an iSCSI host interface of a controller; it is kept in the graph under the
	/// interface's reference. Its channel port number is its place (from 1) among the iSCSI
	/// interfaces of its controller.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class IscsiInterfaceInfo : devmgr.versioned.symbol.IscsiInterface, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		private int m_ChannelPortNumber;
		
		public IscsiInterfaceInfo(devmgr.versioned.symbol.IscsiInterface iscsiInterface) : base(iscsiInterface)
		{
			m_ChannelPortNumber = 0;
			m_Ref = new ManagementObjectReference(iscsiInterface.getInterfaceRef().getRefToken());
		}
		
		/// <summary>
		/// Counts the iSCSI interfaces (type 5) of the controller up to and including this one.
		/// When this interface is not among them, the number stays 0.
		/// </summary>
		public virtual void  calculateChannelPortNumber(devmgr.versioned.symbol.IOInterfaceTypeData[] interfaces)
		{
			int iscsiCount = 0;
			for (int i = 0; i < interfaces.Length; i++)
			{
				if (interfaces[i].getInterfaceType().getValue() == 5)
				{
					iscsiCount++;
					if (m_Ref.equals(interfaces[i].getIscsi().getInterfaceRef()))
					{
						m_ChannelPortNumber = iscsiCount;
						return;
					}
				}
			}
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
	}
}
