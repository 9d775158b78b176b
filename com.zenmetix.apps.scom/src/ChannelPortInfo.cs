using System;

namespace com.zenmetix.apps.scom
{
	
	
	[global::IKVM.Attributes.Implements(new string[] {"com.zenmetix.apps.scom.ManagementObjectVersion"})]
	[Serializable()]
	public class ChannelPortInfo : devmgr.versioned.symbol.ChannelPort, ManagementObjectVersion
	{
		private ManagementObjectReference m_Ref;
		
		public ChannelPortInfo(devmgr.versioned.symbol.ChannelPort channelPort) : base(channelPort)
		{
			m_Ref = new ManagementObjectReference(channelPort.getPortRef().getRefToken());
		}
		
		public virtual void  swizzleReferences(ObjectGraph objectGraph)
		{
		}
		
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		
		/// <summary>
		/// The port's label on its parent: ESM ports are named by the ESM port sequence (Out, In),
		/// the others by their number.
		/// </summary>
		public virtual string getPortName()
		{
			if (getPortParent().getType().getValue() == devmgr.versioned.symbol.ComponentType.ESM_int)
			{
				return JALUtil.getPositionName(getPortNumber(), "CHANNEL_PORT_LOCATION_ESM");
			}
			return java.lang.Integer.toString(getPortNumber());
		}
	}
}
