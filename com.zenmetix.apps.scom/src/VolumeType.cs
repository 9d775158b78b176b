using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// The kind of a volume as a number: 0 for a standard volume, 1 for a snapshot and 2 for the
	/// access volume. A new instance holds 0 until setType is called.
	/// </summary>
	[Serializable]
	public sealed class VolumeType : java.lang.Object
	{
		private int m_Type;
		
		public VolumeType()
		{
			m_Type = 0;
		}
		
		public int getType()
		{
			return m_Type;
		}
		
		public void  setType(int type)
		{
			m_Type = type;
		}
	}
}
