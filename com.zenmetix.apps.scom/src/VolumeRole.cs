/*
 * Holds a fixed set of boolean flags, one for each VOLROLE constant, and the constant's value is
 * its index. Setting or clearing an index outside the set does nothing. Querying one reports
 * false, so callers may pass any int. Copying, comparing, bulk clearing and a readable listing all
 * run over the same index range.
 */
using System;
using java.lang;

namespace com.zenmetix.apps.scom
{
	public sealed class VolumeRole : java.lang.Object
	{
		/// <summary>
		/// Always NUM_VOLROLES long. Slot i holds the role whose constant equals i.
		/// </summary>
		private bool[] m_RoleArray;
		/// <summary>
		/// Each constant is also an array index, so each must be unique and below NUM_VOLROLES. A
		/// new role needs NUM_VOLROLES raised and its own case in toString.
		/// </summary>
		public const int VOLROLE_RVM_PRIMARY_VOLUME = 0;
		public const int VOLROLE_RVM_SECONDARY_VOLUME = 1;
		public const int VOLROLE_RVM_METADATA_VOLUME = 2;
		public const int VOLROLE_COPY_SOURCE_VOLUME = 3;
		public const int VOLROLE_COPY_TARGET_VOLUME = 4;
		public const int VOLROLE_SNAP_BASE_VOLUME = 5;
		public const int VOLROLE_SNAP_REPOSITORY_VOLUME = 6;
		public const int VOLROLE_GHOST_VOLUME = 7;
		public const int VOLROLE_LOCAL_VOLUME = 8;
		public const int VOLROLE_REMOTE_VOLUME = 9;
		public const int VOLROLE_MAPPABLE_VOLUME = 10;
		public const int VOLROLE_MAPPED_VOLUME = 11;
		private const int NUM_VOLROLES = 12;
		
		public VolumeRole()
		{
			m_RoleArray = new bool[NUM_VOLROLES];
			// Sets each slot to false explicitly, which matches the default that new bool[]
			// already gives.
			for (int i = 0; i < m_RoleArray.Length; ++i)
			{
				m_RoleArray[i] = false;
			}
		}
		
		public bool hasRole(int volumeRole)
		{
			// Range check, so that for example hasRole(-1) or hasRole(12) returns false instead of
			// throwing.
			if (volumeRole < 0 || volumeRole >= m_RoleArray.Length)
				return false;
			else
				return m_RoleArray[volumeRole];
		}
		
		public void  addRole(int roleToSet)
		{
			// An out-of-range role is ignored without any error.
			if (roleToSet < 0 || roleToSet >= m_RoleArray.Length)
				return ;
			else
				m_RoleArray[roleToSet] = true;
		}
		
		internal void  clearRole(int role)
		{
			if (role < 0 || role >= m_RoleArray.Length)
				return ;
			else
				m_RoleArray[role] = false;
		}
		
		/// <summary>
		/// A volume has basic roles unless it has the metadata role or the snapshot repository
		/// role. For example, a volume that is only Mapped returns true.
		/// </summary>
		public bool hasBasicRoles()
		{
			return ! (m_RoleArray[VOLROLE_RVM_METADATA_VOLUME] || m_RoleArray[VOLROLE_SNAP_REPOSITORY_VOLUME]);
		}
		
		public bool areRolesEqual(VolumeRole volumeRole)
		{
			// Goes through hasRole for each index, so both sides are compared over the same range.
			// The argument must not be null.
			for (int j = 0; j < NUM_VOLROLES; ++j)
			{
				if (this.hasRole(j) != volumeRole.hasRole(j))
				{
					return false;
				}
			}
			return true;
		}
		
		public VolumeRole(VolumeRole vRole)
		{
			// Copies the flag values into a new array, so later changes to either object do not
			// affect the other.
			m_RoleArray = new bool[NUM_VOLROLES];
			for (int i = 0; i < m_RoleArray.Length; ++i)
			{
				m_RoleArray[i] = vRole.m_RoleArray[i];
			}
		}
		
		public void  clearAllRoles()
		{
			for (int i = 0; i < m_RoleArray.Length; ++i)
			{
				m_RoleArray[i] = false;
			}
		}
		
		public bool hasNoRoles()
		{
			for (int i = 0; i < m_RoleArray.Length; ++i)
			{
				if (m_RoleArray[i])
					return false;
			}
			return true;
		}
		
		public override System.String toString()
		{
			// Lists the set roles in index order. For example, roles 0 and 11 give "has roles:
			// Rvm_primary, Mapped", with a double space after the colon. No roles gives "has
			// roles:  None".
			System.Text.StringBuilder stringBuffer = new System.Text.StringBuilder("has roles: ");
			bool anyTrue = false;
			for (int i = 0; i < NUM_VOLROLES; ++i)
			{
				if (this.hasRole(i))
				{
					// Puts a comma before every role name except the first.
					if (anyTrue)
					{
						stringBuffer.Append(",");
					}
					anyTrue = true;
					switch (i)
					{
						
						case VOLROLE_RVM_PRIMARY_VOLUME: 
							stringBuffer.Append(" Rvm_primary");
							break;
						
						case VOLROLE_RVM_SECONDARY_VOLUME: 
							stringBuffer.Append(" Rvm_secondary");
							break;
						
						case VOLROLE_RVM_METADATA_VOLUME: 
							stringBuffer.Append(" Rvm_metadata");
							break;
						
						case VOLROLE_COPY_SOURCE_VOLUME: 
							stringBuffer.Append(" Copy_source");
							break;
						
						case VOLROLE_COPY_TARGET_VOLUME: 
							stringBuffer.Append(" Copy_target");
							break;
						
						case VOLROLE_SNAP_BASE_VOLUME: 
							stringBuffer.Append(" Snap_base");
							break;
						
						case VOLROLE_SNAP_REPOSITORY_VOLUME: 
							stringBuffer.Append(" Snap_repository");
							break;
						
						case VOLROLE_GHOST_VOLUME: 
							stringBuffer.Append(" Ghost");
							break;
						
						case VOLROLE_LOCAL_VOLUME: 
							stringBuffer.Append(" Local");
							break;
						
						case VOLROLE_REMOTE_VOLUME: 
							stringBuffer.Append(" Remote");
							break;
						
						case VOLROLE_MAPPABLE_VOLUME: 
							stringBuffer.Append(" Mappable");
							break;
						
						case VOLROLE_MAPPED_VOLUME: 
							stringBuffer.Append(" Mapped");
							break;
						
						// Only an index without a case of its own reaches here, and it is printed
						// by its number.
						default: 
							stringBuffer.Append(" Role#" + i);
							break;
						
					}
				}
			}
			if (!anyTrue)
			{
				stringBuffer.Append(" None");
			}
			return stringBuffer.ToString();
		}
	}
}
