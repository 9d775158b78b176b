/*
 * Identifies a managed object by its raw byte token. Equality compares the tokens byte by byte,
 * whether the other side is another reference, a SYMbolRef or a ControllerRef. The hash is folded
 * over the bytes and cached in a field on first use. toString prints the token as hex.
 */
using System;
using java.lang;

namespace com.zenmetix.apps.scom
{
	public class ManagementObjectReference : java.lang.Object
	{
		private int m_HashCode;
		private byte[] m_RawRef;
		
		/// <summary>
		/// Keeps the given array itself and does not copy it. Changing its bytes afterwards changes
		/// equality, but not an already cached hash.
		/// </summary>
		public ManagementObjectReference(byte[] rawRef)
		{
			m_HashCode = - 1;
			m_RawRef = rawRef;
		}
		
		/// <summary>
		/// Returns true for a null array, an empty array, or one whose bytes are all zero.
		/// </summary>
		virtual public bool isNull()
		{
			for (int i = 0; m_RawRef != null && i < m_RawRef.Length; i++)
			{
				if (m_RawRef[i] != 0)
				{
					return false;
				}
			}
			
			return true;
		}
		
		virtual public byte[] getRawRef()
		{
			return m_RawRef;
		}
		
		/// <summary>
		/// Returns false for null and for any object that is not a ManagementObjectReference, which
		/// the caught cast failure handles.
		/// </summary>
		public override bool equals(System.Object obj)
		{
			if (obj == null)
			{
				return false;
			}
			try
			{
				ManagementObjectReference handle = (ManagementObjectReference) obj;
				return isRawRefEqual(handle.getRawRef());
			}
			catch (System.InvalidCastException)
			{
				return false;
			}
		}
		
		virtual public bool equals(devmgr.versioned.symbol.SYMbolRef symbolRef)
		{
			return isRawRefEqual(symbolRef.getRefToken());
		}
		
		/// <summary>
		/// Returns false if this token is null or the lengths differ. Otherwise it compares the
		/// bytes from the last one down to the first.
		/// </summary>
		private bool isRawRefEqual(byte[] b)
		{
			if (m_RawRef == null)
				return false;
			
			int nodeListSize = m_RawRef.Length;
			if (nodeListSize != b.Length)
				return false;
			
			for (int nlCount = nodeListSize - 1; nlCount > - 1; nlCount--)
			{
				if (b[nlCount] != m_RawRef[nlCount])
					return false;
			}
			return true;
		}
		
		/// <summary>
		/// Starts with an empty token, which isNull reports as null.
		/// </summary>
		public ManagementObjectReference()
		{
			m_HashCode = - 1;
			m_RawRef = new byte[0];
		}
		
		public ManagementObjectReference(devmgr.versioned.symbol.SYMbolRef symbolRef):this(symbolRef.getRefToken())
		{
		}
		
		virtual public bool equals(devmgr.versioned.symbol.ControllerRef controllerRef)
		{
			return isRawRefEqual(controllerRef.getRefToken());
		}
		
		public override int hashCode()
		{
			// -1 marks "not yet computed", and the fold also starts from -1. For example, bytes
			// {1,2} give 37*-1+1 = -36, then 37*-36+2 = -1330.
			if (m_HashCode == - 1)
			{
				for (int i = 0; m_RawRef != null && i < m_RawRef.Length; i++)
				{
					m_HashCode = 37 * m_HashCode + m_RawRef[i];
				}
			}
			
			return m_HashCode;
		}
		
		public override System.String toString()
		{
			return new System.Text.StringBuilder("ref=").Append(devmgr.versioned.symbol.Convert.toHex(m_RawRef)).ToString();
		}
	}
}
