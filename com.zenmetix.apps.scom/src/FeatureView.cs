/*
 * Adds user-facing text to Feature: a display name per feature id, a status phrase built from
 * compliance, enablement and usage counts, a joined list of supported values and an icon lookup
 * keyed by feature id. Because getDescription is overridden, the base class's trace messages and
 * toString also show these names. getDescriptionWithStatus joins name and status, e.g. "SANshare
 * Storage Partitioning: Enabled (5 of 8 used)".
 */
using System;
using System.Runtime.CompilerServices;

using ikvm.@internal;


namespace com.zenmetix.apps.scom
{
	public class FeatureView : Feature
	{

		private const string ENABLED = "_ENABLED_ICON";

		private const string DISABLED = "_DISABLED_ICON";

		private const string ENDING_32 = "_32";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getDescription()
		{
			string result;
			switch (getFeatureId().getValue())
			{
				case 9:
					result = "Management application client";
					break;
				case 11:
					result = "Drive enclosures supported";
					break;
				case 10:
					result = "Drives supported";
					break;
				case 2:
					result = "Total logical drives allowed";
					break;
				case 1:
					result = "Total logical drives allowed per partition";
					break;
				case 7:
					result = "Drive enclosure expansion";
					break;
				case 8:
					result = "Mixed Drive Types";
					break;
				case 6:
					result = "Enhanced Remote Mirroring";
					break;
				case 4:
					result = "Flashcopy Logical Drives";
					break;
				case 3:
					result = "SANshare Storage Partitioning";
					break;
				case 5:
					result = "Logical Drive Copy";
					break;
				case 12:
					result = "High Performance Tier";
					break;
				case 15:
					result = "Gold Key";
					break;
				case 17:
					result = "Total mirrors allowed";
					break;
				case 16:
					result = "Flashcopys allowed per logical drive";
					break;
				case 13:
					result = "Total flashcopys allowed";
					break;
				case 14:
					result = "Total copies allowed";
					break;
				case 18:
					result = "RAID 6 Logical drives";
					break;
				case 21:
					result = "Drive Security";
					break;
				default:
					result = "Unknown Feature";
					if (devmgr.trace.Trace.isTracing(79))
					{
						devmgr.trace.Trace.println(79, new global::java.lang.StringBuilder().append("Feature.getDescription: No description found for feature ").append(getFeatureId().getValue()).toString());
					}
					break;
			}
			return result;
		}

		private global::javax.swing.Icon getEnabledDisabledIcon(bool enabled, bool large, string iconBaseStr)
		{
			int num = enabled ? 1 : 0;
			if (num != 0)
			{
				new global::java.lang.StringBuilder().append(iconBaseStr).append("_ENABLED_ICON").toString();
			}
			else
			{
				new global::java.lang.StringBuilder().append(iconBaseStr).append("_DISABLED_ICON").toString();
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getStatusString()
		{
			// Builds the status phrase in stages and returns early for terminal states, so text
			// reaches the buffer only after the compliance and enablement checks pass.
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer(128);
			StorageArrayInfo storageArrayInfo = getStorageArrayInfo();
			devmgr.versioned.symbol.FeatureState featureState = getFeatureState();
			// A null state is reported as out of compliance here, even though isFullyCompliant
			// returns true for it. The null check also keeps the cast below from failing.
			if (featureState == null || !isFullyCompliant())
			{
				return "Out of Compliance";
			}
			// The id that selects the per-feature wording comes from the state, not from the
			// bundled feature.
			int value = ((devmgr.versioned.symbol.PremiumFeature)featureState).getFeatureId().getValue();
			// Mirroring (id 6) is exempt here so that its disabled text can also say whether
			// mirroring is activated.
			if (!isEnabled() && value != 6)
			{
				return "Disabled - Feature Key Required";
			}
			// From here the phrase starts with "Enabled"; the mirroring branch may still return a
			// disabled text instead.
			stringBuffer.append("Enabled");
			switch (value)
			{
				case 4:
					{
						int num = storageArrayInfo.getSnapshotVolumeInfos().Length;
						// Chooses singular or plural wording: 1 gives "Enabled (1 existing
						// flashcopy)", and 3 gives "Enabled (3 existing flashcopys)".
						if (num == 1)
						{
							stringBuffer.append(global::java.text.MessageFormat.format(" ({0} existing flashcopy)", new global::System.Object[]
							{
								global::java.lang.Integer.valueOf(num)
							}));
						}
						else
						{
							stringBuffer.append(global::java.text.MessageFormat.format(" ({0} existing flashcopys)", new global::System.Object[]
							{
								global::java.lang.Integer.valueOf(num)
							}));
						}
						break;
					}
				case 6:
					// There are four outcomes. Active and enabled shows used against maximum
					// mirrors, e.g. "Enabled/Activated (2 of 8 used)". Active or inactive while
					// disabled returns a key-required text without the Enabled prefix. Inactive
					// but enabled gives "Enabled/Deactivated".
					if (storageArrayInfo.getRemoteMirroringActive())
					{
						if (isEnabled())
						{
							stringBuffer.append(global::java.text.MessageFormat.format("/Activated ({0} of {1} used)", new global::System.Object[]
							{
								global::java.lang.Integer.valueOf(storageArrayInfo.getMirrorProxyVolumeInfos().Length),
								global::java.lang.Integer.valueOf(storageArrayInfo.getFeatureParameters().getMaxMirrors())
							}));
						}
						else
						{
							return "Disabled/Activated - Feature Key Required";
						}
					}
					else if (isEnabled())
					{
						stringBuffer.append("/Deactivated");
					}
					else
					{
						return "Disabled/Deactivated - Feature Key Required";
					}
					break;
				case 5:
					{
						int num2 = storageArrayInfo.getVolumeCopyInfos().Length;
						if (num2 == 1)
						{
							stringBuffer.append(global::java.text.MessageFormat.format(" ({0} existing copy)", new global::System.Object[]
							{
								global::java.lang.Integer.valueOf(num2),
								global::java.lang.Integer.valueOf(getCurrentLimit())
							}));
						}
						else
						{
							stringBuffer.append(global::java.text.MessageFormat.format(" ({0} existing copies)", new global::System.Object[]
							{
								global::java.lang.Integer.valueOf(num2),
								global::java.lang.Integer.valueOf(getCurrentLimit())
							}));
						}
						break;
					}
				case 3:
					// Shows defined partitions against getCurrentLimit, which for id 3 is the
					// maximum partition count: 5 of 8 gives "Enabled (5 of 8 used)".
					stringBuffer.append(global::java.text.MessageFormat.format(" ({0} of {1} used)", new global::System.Object[]
					{
						global::java.lang.Integer.valueOf(storageArrayInfo.getDefinedPartitionCount()),
						global::java.lang.Integer.valueOf(getCurrentLimit())
					}));
					break;
				case 8:
				case 12:
				case 15:
				case 18:
				case 21:
					// These features have no count to show, so their status is just "Enabled".
					break;
				default:
					// Logged on channel 0 without an isTracing check, after which the whole status
					// becomes "Unknown".
					devmgr.trace.Trace.println(0, "Unknown FeatureId value in PremiumFeatureInfo.getStatusString");
					return "Unknown";
			}
			return stringBuffer.toString();
		}
    [MethodImpl(MethodImplOptions.NoInlining)]
		public FeatureView(devmgr.versioned.symbol.BundledFeature bundledFeature, StorageArrayInfo storageArrayInfo) : base(bundledFeature, storageArrayInfo)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getSupportedValuesAsDelimitedString(string delimiter)
		{
			// Puts the delimiter only between items: ["a","b","c"] with ", " gives "a, b, c". One
			// item gives that item alone, and none gives an empty string.
			string[] supportedValues = getSupportedValues();
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			for (int i = 0; i < supportedValues.Length; i++)
			{
				stringBuffer.append(supportedValues[i]);
				if (i != supportedValues.Length - 1)
				{
					stringBuffer.append(delimiter);
				}
			}
			return stringBuffer.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return getDescription();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::javax.swing.Icon getStatusIcon(bool needsLargeIcon)
		{
			// Picks an icon base key by feature id and passes it, with the enabled and size flags,
			// to getEnabledDisabledIcon. Ids without a case leave result null and are traced on
			// channel 79.
			int num = needsLargeIcon ? 1 : 0;
			global::javax.swing.Icon result = null;
			int num2 = isEnabled() ? 1 : 0;
			switch (getFeatureId().getValue())
			{
				case 4:
					result = getEnabledDisabledIcon(num2 != 0, num != 0, "SNAPSHOT_LICENSE");
					break;
				case 6:
					{
						int num3 = getStorageArrayInfo().getRemoteMirroringActive() ? 1 : 0;
						if (num3 != 0 || num != 0)
						{
							result = getEnabledDisabledIcon(num2 != 0, num != 0, "REMOTE_MIRRORING_LICENSE_ACTIVATED");
						}
						else
						{
							result = getEnabledDisabledIcon(num2 != 0, num != 0, "REMOTE_MIRRORING_LICENSE_DEACTIVATED");
						}
						break;
					}
				case 5:
					result = getEnabledDisabledIcon(num2 != 0, num != 0, "VOLUMECOPY_LICENSE");
					break;
				case 3:
					result = getEnabledDisabledIcon(num2 != 0, num != 0, "STOR_PART_LICENSE");
					break;
				case 8:
					result = getEnabledDisabledIcon(num2 != 0, num != 0, "MIXED_DRIVE_TYPES_LICENSE");
					break;
				case 15:
					result = getEnabledDisabledIcon(num2 != 0, num != 0, "GOLD_KEY_LICENSE");
					break;
				case 12:
					result = getEnabledDisabledIcon(num2 != 0, num != 0, "PERFORMANCE_TIER_LICENSE");
					break;
				case 18:
					result = getEnabledDisabledIcon(num2 != 0, num != 0, "RAID6_LICENSE");
					break;
				case 21:
					result = getEnabledDisabledIcon(num2 != 0, num != 0, "SECURE_VOLUME_LICENSE");
					break;
				default:
					if (devmgr.trace.Trace.isTracing(79))
					{
						devmgr.trace.Trace.println(79, new global::java.lang.StringBuilder().append("Feature.getStatusIcon: No icon found for feature ").append(getFeatureId().getValue()).append(" - ").append(getDescription()).toString());
					}
					break;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getDescriptionWithStatus()
		{
			// Joins the display name and status with a colon, e.g. "Gold Key: Enabled" for a
			// compliant, enabled feature 15.
			return global::java.text.MessageFormat.format("{0}: {1}", new object[]
			{
				getDescription(),
				getStatusString()
			});
		}
	}
}
