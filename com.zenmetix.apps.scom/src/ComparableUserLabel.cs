/*
 * Wraps a label string so that labels can be ordered. Labels that parse as integers sort first, by
 * numeric value. All other labels sort after them, case-insensitively, with an exact ordinal
 * tie-break. The parse of this label's own string is cached at construction, while the other
 * label's string is parsed on every comparison.
 */
using System;
using java.lang;

namespace com.zenmetix.apps.scom
{
	public class ComparableUserLabel : java.lang.Object, System.IComparable
	{
		private System.String m_StringUserLabel;
		private bool m_IsNumeric;
		private int m_NumericValue;
		
		internal ComparableUserLabel(VolumeInterface volume):this(volume.getDisplayLabel())
		{
		}
		
		/// <summary>
		/// Parses once so compareTo need not parse this side again. For example, "42" stores 42 as
		/// numeric, while "Vol1" is marked non-numeric.
		/// </summary>
		public ComparableUserLabel(System.String name)
		{
			m_StringUserLabel = null;
			m_StringUserLabel = name;
			m_IsNumeric = true;
			try
			{
				m_NumericValue = java.lang.Integer.parseInt(m_StringUserLabel);
			}
			catch (NumberFormatException)
			{
				m_IsNumeric = false;
			}
		}
		
		virtual public System.String getUserLabel()
		{
			return m_StringUserLabel;
		}
		
		public override System.String toString()
		{
			return m_StringUserLabel;
		}
		
		public virtual int compareTo(System.Object obj)
		{
			int objIntegerUserLabel = 0;
			// Throws InvalidCastException if obj is not a ComparableUserLabel.
			System.String objStringUserLabel = ((ComparableUserLabel) (obj)).getUserLabel();
			bool intContainsValue = true;
			try
			{
				objIntegerUserLabel = java.lang.Integer.parseInt(objStringUserLabel);
			}
			catch (NumberFormatException)
			{
				intContainsValue = false;
			}
			if (intContainsValue)
			{
				// Both labels are numeric, so the difference decides. For example, 3 against 10
				// gives -7, so 3 sorts first.
				if (m_IsNumeric == true)
				{
					// compare this.NumericValue and objIntegerUserLabel
					return m_NumericValue - objIntegerUserLabel;
				}
				else
				{
					// Only the other label is numeric, so this text label sorts after it.
					return 1;
				}
			}
			else
			{
				if (m_IsNumeric == true)
				{
					return - 1;
				}
				else
				{
					// Compares case-insensitively first. For example, "abc" against "ABD" becomes
					// "ABC" against "ABD", which is negative.
					int comparison = System.String.CompareOrdinal(m_StringUserLabel.ToUpperInvariant(), objStringUserLabel.ToUpperInvariant());
					if (comparison != 0)
						return comparison;
					// Used only when the labels differ just in case. For example, "Abc" sorts
					// before "abc" because 'A' is below 'a'.
					return System.String.CompareOrdinal(m_StringUserLabel, objStringUserLabel);
				}
			}
		}
		
		/// <summary>
		/// Lets .NET sorting through IComparable use the same order as compareTo.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		int System.IComparable.CompareTo(System.Object obj)
		{
			return this.compareTo(obj);
		}
	}
}
