using System;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// One host type the array offers, with its position in the array's list of host-specific
	/// values. Host types sort by their names, ignoring case.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[] {"java.lang.Comparable"})]
	public class HostValuesIndex : java.lang.Object, java.lang.Comparable
	{
		private string m_HostType;
		
		private int m_Index;
		
		public HostValuesIndex(devmgr.versioned.symbol.HostSpecificValues hostSpecificValues, int index)
		{
			m_HostType = hostSpecificValues.getHostType();
			m_Index = index;
		}
		
		private HostValuesIndex(string hostType, int index)
		{
			m_HostType = hostType;
			m_Index = index;
		}
		
		/// <summary>
		/// A host type counts only when it has a name that is not blank.
		/// </summary>
		public static bool isValidHostType(devmgr.versioned.symbol.HostSpecificValues hostSpecificValues)
		{
			string hostType = hostSpecificValues.getHostType();
			return hostType != null && hostType.Trim().Length > 0;
		}
		
		public static HostValuesIndex createBasicHostValuesIndex(string hostType, int index)
		{
			return new HostValuesIndex(hostType, index);
		}
		
		public virtual int getIndex()
		{
			return m_Index;
		}
		
		public virtual int compareTo(HostValuesIndex other)
		{
			return System.String.Compare(m_HostType, other.m_HostType, System.StringComparison.OrdinalIgnoreCase);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic)]
		public virtual int compareTo(object x0)
		{
			return this.compareTo((HostValuesIndex) x0);
		}
		[global::IKVM.Attributes.HideFromJava]
		int global::System.IComparable.CompareTo(object b)
		{
			return this.compareTo(b);
		}
	}
}
