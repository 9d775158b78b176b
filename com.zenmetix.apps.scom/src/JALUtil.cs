using System;
using System.Reflection;

namespace com.zenmetix.apps.scom
{
	/// <summary>
	/// Helpers shared by the management objects: position names, tray type names, dates, type
	/// tests and the legacy feature states.
	/// </summary>
	public class JALUtil : java.lang.Object
	{
		private const string SEQUENCE_NONE = "SEQUENCE_NONE";
		
		private const string SEQUENCE_NUMBERS = "SEQUENCE_NUMBERS";
		
		private const string SEQUENCE_OUT_IN = "SEQUENCE_OUT_IN";
		
		private const string SEQUENCE_EXPANSION = "SEQUENCE_EXPANSION";
		
		private const string SEQUENCE_ESM_VERTICAL = "SEQUENCE_ESM_VERTICAL";
		
		private const string SEQUENCE_LEFT_LEFT_RIGHT_RIGHT = "SEQUENCE_LEFT_LEFT_RIGHT_RIGHT";
		
		private const string SEQUENCE_TOP_BOTTOM = "SEQUENCE_TOP_BOTTOM";
		
		/// <summary>
		/// Display texts of the capability codes, indexed by code. Code 15 is the staged download
		/// capability (StorageArrayInfo.isStagedDownloadSupported); the others follow Resource's
		/// order.
		/// </summary>
		private static readonly string[] CAPABILITY_STRINGS = new string[]
		{
			Resource.CAPABILITY_UNKNOWN_STRING,
			Resource.CAPABILITY_SHARED_VOLUME_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_4_STRING,
			Resource.CAPABILITY_MIXED_RAIDLEVEL_STRING,
			Resource.CAPABILITY_AUTO_CODE_SYNC_STRING,
			Resource.CAPABILITY_AUTO_LUN_TRANSFER_STRING,
			Resource.CAPABILITY_SUB_LUNS_ALLOWED_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_512_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_256_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_192_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_96_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_128_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_64_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_32_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_16_STRING,
			Resource.CAPABILITY_STAGED_DOWNLOAD_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_8_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_2_STRING,
			Resource.CAPABILITY_STORAGE_POOLS_TO_MAX_STRING,
			Resource.CAPABILITY_SNAPSHOTS_STRING,
			Resource.CAPABILITY_SNAPSHOTS_PER_VOL_TO_2_STRING,
			Resource.CAPABILITY_SNAPSHOTS_PER_VOL_TO_4_STRING,
			Resource.CAPABILITY_SNAPSHOTS_PER_VOL_TO_8_STRING,
			Resource.CAPABILITY_SNAPSHOTS_PER_VOL_TO_16_STRING,
			Resource.CAPABILITY_VOLUME_COPY_STRING,
			Resource.CAPABILITY_REMOTE_MIRRORING_STRING,
			Resource.CAPABILITY_REMOTE_MIRRORS_TO_16_STRING,
			Resource.CAPABILITY_REMOTE_MIRRORS_TO_32_STRING,
			Resource.CAPABILITY_REMOTE_MIRRORS_TO_64_STRING,
			Resource.CAPABILITY_REMOTE_MIRRORS_TO_128_STRING,
			Resource.CAPABILITY_MIXED_DRIVE_TYPES,
			Resource.CAPABILITY_RAID6_STRING,
			Resource.CAPABILITY_PERFORMANCE_TIER_STRING,
			Resource.CAPABILITY_GOLD_KEY,
			Resource.CAPABILITY_DRIVE_TRAY_EXPANSION_STRING,
			Resource.CAPABILITY_BUNDLE_MIGRATION_STRING
		};
		
		private JALUtil()
		{
		}
		
		/// <summary>
		/// Names a position of the location family locationKey. A Resource constant of that name
		/// holds the sequence the family is named by; a family without one is named by numbers.
		/// </summary>
		public static string getPositionName(int position, string locationKey)
		{
			return getPositionNameInSequence(position, getResourceString(locationKey));
		}
		
		public static string getPositionName(ComponentWithLocation component, string locationKey)
		{
			return getPositionName(component, locationKey, new string[0]);
		}
		
		/// <summary>
		/// The qualifiers (a tray type, for example) pick a family variant: the Resource constant
		/// locationKey_QUALIFIER is used when there is one, else locationKey itself. The position
		/// is the component's position in its parent.
		/// </summary>
		public static string getPositionName(ComponentWithLocation component, string locationKey, string[] qualifiers)
		{
			string sequence = null;
			if (qualifiers != null && qualifiers.Length > 0)
			{
				sequence = getResourceString(locationKey + "_" + string.Join("_", qualifiers));
			}
			if (sequence == null)
			{
				sequence = getResourceString(locationKey);
			}
			return getPositionNameInSequence(component.getLocationInfo().getLocationPosition(), sequence);
		}
		
		private static string getPositionNameInSequence(int position, string sequence)
		{
			if (sequence == null)
			{
				return java.lang.Integer.toString(position);
			}
			// A sequence key can carry a count after a comma, e.g. "SEQUENCE_ESM_VERTICAL,2".
			string[] parts = sequence.Split(Resource.COMMA[0]);
			switch (parts[0])
			{
				
				case SEQUENCE_NONE: 
					return "";
				
				case SEQUENCE_OUT_IN: 
					return (position % 2 == 1) ? Resource._588X_D4_1 : Resource._588X_D4_2;
				
				case SEQUENCE_EXPANSION: 
					return Resource.DRIVE_CHANNEL_PORT_EXPANSION_ONLY;
				
				case SEQUENCE_LEFT_LEFT_RIGHT_RIGHT: 
					return (position <= 2) ? Resource.LEFT_SUPPORT_TOKEN : Resource.RIGHT_SUPPORT_TOKEN;
				
				case SEQUENCE_TOP_BOTTOM: 
					return (position % 2 == 1) ? "top" : "bottom";
				
				case SEQUENCE_ESM_VERTICAL: 
				{
					// Canisters stacked in columns of the given height are lettered down each
					// column: with 2, positions 1, 2, 3, 4 read A, B, A, B.
					int perColumn = parts.Length > 1 ? java.lang.Integer.parseInt(parts[1]) : 2;
					return ((char) ('A' + (position - 1) % perColumn)).ToString();
				}
				
				case SEQUENCE_NUMBERS: 
				default: 
					return java.lang.Integer.toString(position);
				
			}
		}
		
		/// <summary>
		/// The text of the Resource constant with the given name, or null when there is none.
		/// </summary>
		private static string getResourceString(string name)
		{
			FieldInfo field = typeof(Resource).GetField(name, BindingFlags.Public | BindingFlags.Static);
			if (field == null || !field.IsLiteral)
			{
				return null;
			}
			return (string) field.GetRawConstantValue();
		}
		
		/// <summary>
		/// The model name of the component's tray type (Resource's TRAY_TYPE_n), or Unknown.
		/// </summary>
		public static string getTrayTypeAsString(ComponentWithLocation component)
		{
			TrayInfo tray = component.getLocationInfo().getTrayInfo();
			if (tray == null)
			{
				return Resource.UNKNOWN;
			}
			string name = getResourceString("TRAY_TYPE_" + tray.getType().getValue());
			return name == null ? Resource.UNKNOWN : name;
		}
		
		/// <summary>
		/// Walks up the parents to the topmost one, the enclosure. A null component gives null.
		/// </summary>
		public static EnclosureInfo getTopParentWithLocation(ComponentWithLocation component)
		{
			if (component == null)
			{
				return null;
			}
			ComponentWithLocation top = component;
			while (top.getParent() != null)
			{
				top = top.getParent();
			}
			return (EnclosureInfo) top;
		}
		
		/// <summary>
		/// A date given in seconds since 1 January 1970 (UTC), written as a medium date, e.g.
		/// "Jan 5, 2009".
		/// </summary>
		public static string getDateString(long secondsSinceEpoch)
		{
			DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(secondsSinceEpoch);
			return date.ToString("MMM d, yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}
		
		public static bool isVolumeInfo(object managementObject)
		{
			return managementObject is VolumeInfo;
		}
		
		public static bool isGhostVolumeInfo(object managementObject)
		{
			return managementObject is GhostVolumeInfo;
		}
		
		public static string getCapabilityDisplayString(int capability)
		{
			if (capability < 0 || capability >= CAPABILITY_STRINGS.Length)
			{
				return Resource.CAPABILITY_UNKNOWN_STRING;
			}
			return CAPABILITY_STRINGS[capability];
		}
		
		/// <summary>
		/// The state of storage partitioning (feature id 3), snapshots (4) and remote volume
		/// mirroring (6) among the array's feature states, or null when the array reports none.
		/// </summary>
		public static devmgr.versioned.symbol.FeatureState getPartitioningFeatureState(StorageArrayInfo storageArray)
		{
			return getFeatureState(storageArray, 3);
		}
		
		public static devmgr.versioned.symbol.FeatureState getSnapshotFeatureState(StorageArrayInfo storageArray)
		{
			return getFeatureState(storageArray, 4);
		}
		
		public static devmgr.versioned.symbol.FeatureState getRVMFeatureState(StorageArrayInfo storageArray)
		{
			return getFeatureState(storageArray, 6);
		}
		
		private static devmgr.versioned.symbol.FeatureState getFeatureState(StorageArrayInfo storageArray, int featureId)
		{
			devmgr.versioned.symbol.FeatureState[] featureStates = storageArray.getFeatureState();
			for (int i = 0; featureStates != null && i < featureStates.Length; i++)
			{
				if (featureStates[i].getFeatureId().getValue() == featureId)
				{
					return featureStates[i];
				}
			}
			return null;
		}
	}
}
