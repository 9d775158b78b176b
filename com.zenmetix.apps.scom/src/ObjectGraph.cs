namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// The array's management objects, keyed by their references. Two references with the same
	/// token find the same object.
	/// </summary>
	public class ObjectGraph : java.lang.Object
	{
		private java.util.HashMap m_Objects;
		
		public ObjectGraph()
		{
			m_Objects = new java.util.HashMap();
		}
		
		/// <summary>
		/// Adds the object under its reference, or replaces the object held under that reference.
		/// </summary>
		public virtual void updateManagementObject(ManagementObjectVersion managementObject)
		{
			m_Objects.put(managementObject.getReference(), managementObject);
		}
		
		/// <summary>
		/// Returns the object held under the reference, or null when the graph has none.
		/// </summary>
		public virtual ManagementObjectVersion resolveReference(ManagementObjectReference reference)
		{
			return (ManagementObjectVersion) m_Objects.get(reference);
		}
		
		public virtual int size()
		{
			return m_Objects.size();
		}
	}
}
