/*
 * Wraps one bundled feature record together with the storage array info it belongs to, and answers
 * licensing and usage questions about it. The constructor looks up the feature's live state in the
 * array info by feature id. That state may be null, and it drives isEnabled and isFullyCompliant,
 * while the bundled feature's attribute list answers the shipped and key questions. Attribute
 * lookups scan that list for a matching attribute id. When none matches, they fall back to a
 * default (-1, true, false or an empty array) and write a trace line on channel 58. Usage counts
 * and limits are read from the array info by switching on the feature id.
 */
using System;
using System.Runtime.CompilerServices;

using ikvm.@internal;


namespace com.zenmetix.apps.scom{
	public class Feature : global::java.lang.Object
	{

		/// <summary>
		/// Source of the feature id and of the attribute list that every attribute lookup scans; it
		/// is assigned once in the constructor and not replaced in this class.
		/// </summary>
		private devmgr.versioned.symbol.BundledFeature m_BundledFeature;

		/// <summary>
		/// Array snapshot used for the state lookup, object counts and limits; subclasses reach it
		/// through getStorageArrayInfo.
		/// </summary>
		private StorageArrayInfo m_StorageArrayInfo;

		/// <summary>
		/// Live state resolved once at construction and possibly null. Readers cast it to
		/// PremiumFeature, so a state of another type throws InvalidCastException.
		/// </summary>
		private devmgr.versioned.symbol.FeatureState m_FeatureState;

		/// <summary>
		/// Returned by getShippedLimit, getKeyLimit and getNumberOfDefinedElements when no value
		/// applies, and passed through by getCurrentLimit's fallback branch.
		/// </summary>
		public const int UNDEFINED_VALUE = -1;

		public virtual devmgr.versioned.symbol.FeatureState getFeatureState()
		{
			return m_FeatureState;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getShippedLimit()
		{
			// Looks for attribute id 2, which the trace text calls SHIPPED_LIMIT, and returns the
			// first match's limit; any later duplicates are ignored.
			devmgr.versioned.symbol.FeatureAttribute[] array = m_BundledFeature.getFeatureAttribute();
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].getFeatureAttrId().getValue() == 2)
				{
					return array[i].getShippedLimit();
				}
			}
			// Reaching here means no attribute matched. The trace text includes getDescription,
			// which is empty unless a subclass overrides it.
			if (devmgr.trace.Trace.isTracing(58))
			{
				devmgr.trace.Trace.println(58, new global::java.lang.StringBuilder().append("Feature.getShippedLimit: SHIPPED_LIMIT attribute is not defined for feature ").append(getFeatureId().getValue()).append(" - ").append(getDescription()).toString());
			}
			return UNDEFINED_VALUE;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual devmgr.versioned.symbol.FeatureId getFeatureId()
		{
			return m_BundledFeature.getFeatureId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isEnabled()
		{
			// A known state is authoritative. Without one, a SHIPPED_ENABLED attribute (id 1)
			// decides through its flag; otherwise a KEY_ENABLED attribute (id 3) alone means
			// disabled; with neither, the feature counts as enabled. Example: a null state with
			// attributes {3} gives false, and with no attributes gives true.
			if (m_FeatureState != null)
			{
				return ((devmgr.versioned.symbol.PremiumFeature)m_FeatureState).getIsEnabled();
			}
			if (devmgr.trace.Trace.isTracing(58))
			{
				devmgr.trace.Trace.println(58, new global::java.lang.StringBuilder().append("Feature.isEnabled: FeatureState is null for feature ").append(getFeatureId().getValue()).append(" - ").append(getDescription()).toString());
			}
			if (isFeatureAttributePresent(1))
			{
				return isShippedEnabled();
			}
			if (isFeatureAttributePresent(3))
			{
				return false;
			}
			return true;
		}

		[Obsolete]
		public virtual string getDescription()
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isFeatureAttributePresent(int attributeIDValue)
		{
			// Linear scan that returns true at the first attribute whose id equals the argument;
			// an empty attribute list gives false.
			devmgr.versioned.symbol.FeatureAttribute[] array = m_BundledFeature.getFeatureAttribute();
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].getFeatureAttrId().getValue() == attributeIDValue)
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isShippedEnabled()
		{
			devmgr.versioned.symbol.FeatureAttribute[] array = m_BundledFeature.getFeatureAttribute();
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].getFeatureAttrId().getValue() == 1)
				{
					return array[i].getShippedEnabled();
				}
			}
			if (devmgr.trace.Trace.isTracing(58))
			{
				devmgr.trace.Trace.println(58, new global::java.lang.StringBuilder().append("Feature.isShippedEnabled: SHIPPED_ENABLED attribute is not defined for feature ").append(getFeatureId().getValue()).append(" - ").append(getDescription()).toString());
			}
			// A missing SHIPPED_ENABLED attribute is treated as enabled, which also makes
			// isSupported true whatever the key attributes say.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isKeyEnabled()
		{
			devmgr.versioned.symbol.FeatureAttribute[] array = m_BundledFeature.getFeatureAttribute();
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].getFeatureAttrId().getValue() == 3)
				{
					return array[i].getKeyEnabled();
				}
			}
			if (devmgr.trace.Trace.isTracing(58))
			{
				devmgr.trace.Trace.println(58, new global::java.lang.StringBuilder().append("Feature.isKeyEnabled: KEY_ENABLED attribute is not defined for feature ").append(getFeatureId().getValue()).append(" - ").append(getDescription()).toString());
			}
			// A missing KEY_ENABLED attribute means the key does not enable the feature.
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Feature(devmgr.versioned.symbol.BundledFeature bundledFeature, StorageArrayInfo storageArrayInfo)
		{
			// Both fields must be assigned before the state lookup, because getFeatureId reads
			// m_BundledFeature and the lookup goes through m_StorageArrayInfo.
			m_BundledFeature = bundledFeature;
			m_StorageArrayInfo = storageArrayInfo;
			m_FeatureState = m_StorageArrayInfo.getFeatureState(getFeatureId());
		}

		public virtual devmgr.versioned.symbol.BundledFeature getBundleFeature()
		{
			return m_BundledFeature;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isActive()
		{
			// A disabled feature still counts as active while objects of its kind exist. For
			// example, feature 4 disabled with two snapshot volumes gives true. Feature ids
			// without a case give false when disabled.
			if (isEnabled())
			{
				return true;
			}
			switch (getFeatureId().getValue())
			{
				case 4:
					return m_StorageArrayInfo.getSnapshotVolumeInfos().Length > 0;
				case 3:
					return m_StorageArrayInfo.getDefinedPartitionCount() > 0;
				case 5:
					return m_StorageArrayInfo.getVolumeCopyInfos().Length > 0;
				case 6:
					return m_StorageArrayInfo.getMirrorProxyVolumeInfos().Length > 0;
				default:
					return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isFullyCompliant()
		{
			int value = getFeatureId().getValue();
			// A missing state is reported as compliant here, whereas FeatureView's status text
			// reports the same case as out of compliance.
			if (m_FeatureState == null)
			{
				if (devmgr.trace.Trace.isTracing(58))
				{
					devmgr.trace.Trace.println(58, new global::java.lang.StringBuilder().append("Feature.isFullyCompliant: FeatureState is null for feature ").append(getFeatureId().getValue()).append(" - ").append(getDescription()).toString());
				}
				return true;
			}
			if (!((devmgr.versioned.symbol.PremiumFeature)m_FeatureState).getIsCompliant())
			{
				return false;
			}
			// Partitioning (id 3) gets an extra local check: 9 defined partitions against a
			// maximum of 8 gives false even when the state says compliant.
			if (value == 3 && m_StorageArrayInfo.getDefinedPartitionCount() > m_StorageArrayInfo.getFeatureParameters().getMaxPartitionCount())
			{
				return false;
			}
			// Past both checks, the answer is the state's within-limits flag.
			return ((devmgr.versioned.symbol.PremiumFeature)m_FeatureState).getIsWithinLimits();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isSupported()
		{
			// Either the shipped flag or the key flag is enough; because isShippedEnabled defaults
			// to true, a feature with no attributes at all is supported.
			return isShippedEnabled() || isKeyEnabled();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getKeyLimit()
		{
			devmgr.versioned.symbol.FeatureAttribute[] array = m_BundledFeature.getFeatureAttribute();
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].getFeatureAttrId().getValue() == 4)
				{
					return array[i].getKeyLimit();
				}
			}
			if (devmgr.trace.Trace.isTracing(58))
			{
				devmgr.trace.Trace.println(58, new global::java.lang.StringBuilder().append("Feature.getKeyLimit: KEY_LIMIT attribute is not defined for feature ").append(getFeatureId().getValue()).append(" - ").append(getDescription()).toString());
			}
			// A missing KEY_LIMIT attribute (id 4) gives -1, the same sentinel used for shipped
			// limits.
			return UNDEFINED_VALUE;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string[] getSupportedValues()
		{
			devmgr.versioned.symbol.FeatureAttribute[] array = m_BundledFeature.getFeatureAttribute();
			// Starts empty, so an absent SUPPORTED_VALUES attribute (id 5) yields a zero-length
			// array rather than null; only the first matching attribute is used.
			devmgr.versioned.symbol.VarLenString[] array2 = new devmgr.versioned.symbol.VarLenString[0];
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].getFeatureAttrId().getValue() == 5)
				{
					array2 = array[i].getSupportedValues();
					break;
				}
			}
			// Unwraps each VarLenString into a plain string, keeping the attribute's order.
			string[] array3 = new string[array2.Length];
			for (int i = 0; i < array3.Length; i++)
			{
				array3[i] = array2[i].getValue();
			}
			// The trace is written only when the result is empty, whether the attribute was
			// missing or held no values.
			if (array3.Length == 0 && devmgr.trace.Trace.isTracing(58))
			{
				devmgr.trace.Trace.println(58, new global::java.lang.StringBuilder().append("Feature.getSupportedValues: SUPPORTED_VALUES attribute contains no data for feature ").append(getFeatureId().getValue()).append(" - ").append(getDescription()).toString());
			}
			return array3;
		}

		[Obsolete]
		public virtual string getSupportedValuesAsDelimitedString(string delimiter)
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return getDescription();
		}

		[Obsolete]
		public virtual global::javax.swing.Icon getStatusIcon(bool needsLargeIcon)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getNumberOfDefinedElements()
		{
			// Only the tray case accumulates into result; every other case returns directly.
			int result = 0;
			switch (getFeatureId().getValue())
			{
				case 3:
					return m_StorageArrayInfo.getDefinedPartitionCount();
				case 4:
				case 13:
					return m_StorageArrayInfo.getSnapshotVolumeInfos().Length;
				case 5:
				case 14:
					return m_StorageArrayInfo.getVolumeCopyInfos().Length;
				case 6:
				case 17:
					return m_StorageArrayInfo.getMirrorProxyVolumeInfos().Length;
				case 7:
					{
						TrayInfo[] array = m_StorageArrayInfo.getTrayInfos();
						for (int i = 0; i < array.Length; i++)
						{
							// Counts trays with no controller slots but at least one drive slot.
							// With three trays, where one holds controllers and two hold only
							// drives, the result is 2.
							if (array[i].getNumControllerSlots() == 0 && array[i].getNumDriveSlots() > 0)
							{
								result++;
							}
						}
						return result;
					}
				case 2:
					return m_StorageArrayInfo.getVolumeInfos().Length;
				default:
					// Feature ids with nothing to count give -1, not 0.
					return UNDEFINED_VALUE;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getCurrentLimit()
		{
			// Reads the limit from the array's feature parameters by feature id, and ids 4 and 16
			// both map to the per-base snapshot maximum. Other ids fall back to the shipped limit,
			// which is -1 when that attribute is absent.
			switch (getFeatureId().getValue())
			{
				case 13:
					return m_StorageArrayInfo.getFeatureParameters().getMaxSnapshots();
				case 4:
					return m_StorageArrayInfo.getFeatureParameters().getMaxSnapshotsPerBase();
				case 3:
					return m_StorageArrayInfo.getFeatureParameters().getMaxPartitionCount();
				case 5:
				case 14:
					return m_StorageArrayInfo.getFeatureParameters().getMaxVolCopys();
				case 6:
				case 17:
					return m_StorageArrayInfo.getFeatureParameters().getCurrentMaxMirrors();
				case 7:
					return m_StorageArrayInfo.getFeatureParameters().getMaxExpansionDriveTrays();
				case 2:
					return m_StorageArrayInfo.getFeatureParameters().getMaxVolumes();
				case 16:
					return m_StorageArrayInfo.getFeatureParameters().getMaxSnapshotsPerBase();
				default:
					return getShippedLimit();
			}
		}

		protected internal virtual StorageArrayInfo getStorageArrayInfo()
		{
			return m_StorageArrayInfo;
		}
	}
}
