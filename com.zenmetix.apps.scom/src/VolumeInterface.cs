namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// What the volume kinds (standard, snapshot, ghost and access volumes) share.
	/// </summary>
	public interface VolumeInterface
	{
		ManagementObjectReference getReference();
		
		int getVolumeType();
		
		bool hasVolumeRole(int volumeRole);
		
		void setVolumeRole(int roleToSet);
		
		bool isBasicVolume();
		
		bool isBasicGhostVolume();
		
		string getDisplayLabel();
		
		ComparableUserLabel getComparableUserLabel();
		
		string getWorldWideNameString();
		
		VolumeGroupInfo getVolumeGroupInfo();
		
		devmgr.versioned.symbol.VolumePerms getPerms();
		
		long getCapacity();
		
		devmgr.versioned.symbol.RAIDLevel getRaidLevel();
	}
}
