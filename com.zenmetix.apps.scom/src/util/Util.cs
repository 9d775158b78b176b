using System;

namespace com.zenmetix.util
{
	/// <summary>
	/// Small helpers shared by the detail texts.
	/// </summary>
	public class Util : java.lang.Object
	{
		/// <summary>
		/// Writes each byte as two uppercase hex digits with nothing between them: {0x0A, 0xFF}
		/// gives "0AFF", and an empty array gives "".
		/// </summary>
		public static string getHexString(byte[] bytes)
		{
			java.lang.StringBuilder hex = new java.lang.StringBuilder();
			for (int i = 0; i < bytes.Length; i++)
			{
				hex.append(bytes[i].ToString("X2"));
			}
			return hex.toString();
		}
	}
}
