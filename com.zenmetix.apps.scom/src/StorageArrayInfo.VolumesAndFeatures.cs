/*
 * Resolves storage-array components and features from this array's cached state. Typed references
 * are turned into ManagementObjectReference keys and resolved through the shared m_ObjectGraph,
 * and a missing or wrongly typed result yields null. The plain array getters hand back the cached
 * fields themselves. The remaining lookups scan those arrays linearly, or build feature views and
 * states from the feature bundle.
 */
using System;
using System.Runtime.CompilerServices;
using devmgr.versioned.symbol;

namespace com.zenmetix.apps.scom
{
	public partial class StorageArrayInfo : StorageArray
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ChannelPortInfo getChannelPortInfoFor(ChannelPortRef channelPortRef)
		{
			// The ref token is wrapped so m_ObjectGraph can resolve it. The type check before the
			// cast turns an absent or different object into null instead of an
			// InvalidCastException. The other reference-based *For methods follow the same steps.
			ManagementObjectReference objectRef = new ManagementObjectReference(channelPortRef.getRefToken());
			ManagementObjectVersion managementObjectVersion = this.m_ObjectGraph.resolveReference(objectRef);
			if (managementObjectVersion != null && managementObjectVersion is ChannelPortInfo)
			{
				return (ChannelPortInfo)managementObjectVersion;
			}
			return null;
		}

		public virtual VolumeInfo[] getVolumeInfos()
		{
			// Returns the field itself, so callers share the array this object holds rather than a
			// copy.
			return this.m_VolumeInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual VolumeInfo getVolumeInfoFor(VolumeRef volumeRef)
		{
			ManagementObjectReference objectRef = new ManagementObjectReference(volumeRef.getRefToken());
			ManagementObjectVersion managementObjectVersion = this.m_ObjectGraph.resolveReference(objectRef);
			// The type test goes through JALUtil.isVolumeInfo rather than an is check, so what
			// counts as a volume is decided there.
			if (managementObjectVersion != null && JALUtil.isVolumeInfo(managementObjectVersion))
			{
				return (VolumeInfo)managementObjectVersion;
			}
			return null;
		}

		public virtual MirrorProxyVolumeInfo[] getMirrorProxyVolumeInfos()
		{
			return this.m_MirrorProxyVolumeInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetadataVolumeInfo getMetadataVolumeInfoFor(MetadataVolRef metadataVolRef)
		{
			ManagementObjectReference objectRef = new ManagementObjectReference(metadataVolRef.getRefToken());
			ManagementObjectVersion managementObjectVersion = this.m_ObjectGraph.resolveReference(objectRef);
			if (managementObjectVersion != null && managementObjectVersion is MetadataVolumeInfo)
			{
				return (MetadataVolumeInfo)managementObjectVersion;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MirrorProxyVolumeInfo getMirrorProxyVolumeInfoFor(MirrorProxyRef mirrorProxyVolRef)
		{
			ManagementObjectReference objectRef = new ManagementObjectReference(mirrorProxyVolRef.getRefToken());
			ManagementObjectVersion managementObjectVersion = this.m_ObjectGraph.resolveReference(objectRef);
			if (managementObjectVersion != null && managementObjectVersion is MirrorProxyVolumeInfo)
			{
				return (MirrorProxyVolumeInfo)managementObjectVersion;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual RemoteVolumeInfo getRemoteVolumeInfoFor(RemoteVolRef remoteRef)
		{
			ManagementObjectReference objectRef = new ManagementObjectReference(remoteRef.getRefToken());
			ManagementObjectVersion managementObjectVersion = this.m_ObjectGraph.resolveReference(objectRef);
			if (managementObjectVersion != null && managementObjectVersion is RemoteVolumeInfo)
			{
				return (RemoteVolumeInfo)managementObjectVersion;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MirrorProxyVolumeInfo getMirrorProxyVolumeInfoFor(RemoteVolumeInfo remoteVolumeInfo)
		{
			MirrorProxyVolumeInfo result = null;
			// remoteVolumeInfo is dereferenced at once, so a null argument throws here rather than
			// returning null.
			ManagementObjectReference remoteVolumeObjRef = remoteVolumeInfo.getReference();
			// The scan stops at the first mirror proxy whose remote volume ref equals this
			// reference. For example, if entries 1 and 3 both match, entry 1 is returned. With no
			// match, result stays null.
			for (int i = 0; i < this.m_MirrorProxyVolumeInfo.Length; i++)
			{
				if (remoteVolumeObjRef.equals(this.m_MirrorProxyVolumeInfo[i].getRemoteVolRef()))
				{
					result = this.m_MirrorProxyVolumeInfo[i];
					break;
				}
			}
			return result;
		}

		public virtual VolumeCopyInfo[] getVolumeCopyInfos()
		{
			return this.m_VolumeCopyInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FeatureView[] getFeatureViews(bool onlyKeyEnabledFeatures)
		{
			int isKeyEnabledFlag = onlyKeyEnabledFeatures ? 1 : 0;
			BundledFeature[] keyedFeatures = this.getFeatureBundle().getBundledFeatures();
			java.util.ArrayList arrayList = new java.util.ArrayList();
			// A null bundled-feature array skips the loop and yields an empty result array, not
			// null.
			for (int i = 0; keyedFeatures != null && i < keyedFeatures.Length; i++)
			{
				// One view is produced per bundled entry, so a feature id repeated in the bundle
				// appears repeatedly in the output.
				FeatureView feature = this.getFeatureView(keyedFeatures[i].getFeatureId().getValue());
				// When only key-enabled features are requested, views whose isKeyEnabled is false
				// are dropped. Otherwise every view is kept.
				if (isKeyEnabledFlag != 0)
				{
					if (feature.isKeyEnabled())
					{
						arrayList.add(feature);
					}
				}
				else
				{
					arrayList.add(feature);
				}
			}
			// The array is sized from the list, so toArray fills it exactly with no trailing null
			// slots.
			FeatureView[] output = new FeatureView[arrayList.size()];
			arrayList.toArray(output);
			return output;
		}

		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Feature getFeature(int featureIdValue)
		{
			// Kept only as a pass-through to getFeatureView for callers of the older signature.
			return this.getFeatureView(featureIdValue);
		}

		public virtual TrayInfo[] getTrayInfos()
		{
			return this.m_TrayInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual SasExpanderInfo getSasExpanderFor(ComponentRef expander)
		{
			ManagementObjectReference objectRef = new ManagementObjectReference(expander.getRefToken());
			ManagementObjectVersion managementObjectVersion = this.m_ObjectGraph.resolveReference(objectRef);
			if (managementObjectVersion != null && managementObjectVersion is SasExpanderInfo)
			{
				return (SasExpanderInfo)managementObjectVersion;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual EsmInfo getEsmForExpanderRef(ComponentRef expander)
		{
			ManagementObjectReference objectRef = new ManagementObjectReference(expander.getRefToken());
			// Only ESMs whose I/O interface type value is 4 have their SAS attributes inspected.
			// The first ESM whose expander list contains the given reference is returned, and null
			// is returned if none does.
			for (int i = 0; i < this.m_EsmInfos.Length; i++)
			{
				if (this.m_EsmInfos[i].getEsmInterfaceAttributes().getIoInterfaceType().getValue() == 4)
				{
					SasEsmAttributes sasEsmAttributes = this.m_EsmInfos[i].getEsmInterfaceAttributes().getSasEsmAttributes();
					// ESMs without SAS attributes are skipped rather than dereferenced.
					if (sasEsmAttributes != null)
					{
						for (int j = 0; j < sasEsmAttributes.getSasExpander().Length; j++)
						{
							if (objectRef.equals(sasEsmAttributes.getSasExpander()[j]))
							{
								return this.m_EsmInfos[i];
							}
						}
					}
				}
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FeatureState getFeatureState(FeatureId featureID)
		{
			// The state array is fetched before the switch even though ids 3, 4 and 6 never use
			// it.
			FeatureState[] featureStates = this.getFeatureState();
			FeatureState feature = null;
			switch (featureID.getValue())
			{
			// For these three ids the state is computed by a JALUtil helper from this array
			// instead of being searched for in featureStates.
			case 3:
				feature = JALUtil.getPartitioningFeatureState(this);
				break;
			case 4:
				feature = JALUtil.getSnapshotFeatureState(this);
				break;
			case 6:
				feature = JALUtil.getRVMFeatureState(this);
				break;
			default:
				for (int i = 0; i < featureStates.Length; i++)
				{
					// Each state is cast to PremiumFeature to read its id, and the first match
					// wins. If nothing matches, feature stays null and null is returned.
					if (((PremiumFeature)featureStates[i]).getFeatureId().getValue() == featureID.getValue())
					{
						feature = featureStates[i];
						break;
					}
				}
				break;
			}
			return feature;
		}

		public virtual SnapshotVolumeInfo[] getSnapshotVolumeInfos()
		{
			return this.m_SnapshotVolumeInfo;
		}
	}
}
