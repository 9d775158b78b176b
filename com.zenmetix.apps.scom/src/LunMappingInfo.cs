/*
 * Wraps a LUNMapping and stores references to the mapping, the mapped volume and the client.
 * swizzleReferences resolves these through an ObjectGraph: the volume goes into one of four typed
 * fields with a matching mapping type, and the client becomes a TopologyElement. The static
 * helpers treat mappings with no resolved client as default-group mappings and search them by
 * volume or for an access volume. Until swizzleReferences runs, the mapping type is 1, every
 * volume field is null and the client is null, so every mapping counts as default.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using com.zenmetix.apps.scom;
using devmgr;
using devmgr.trace;
using devmgr.versioned.symbol;
using java.lang;
using java.util;
using javax.swing;

namespace com.zenmetix.apps.scom
{
	[Implements(new string[] { "com.zenmetix.apps.scom.ManagementObjectVersion" })]
	[Serializable]
	public class LunMappingInfo : LUNMapping, ManagementObjectVersion
	{
		public const int MAPPING_TYPE_GHOST_VOLUME = 0;

		public const int MAPPING_TYPE_VOLUME = 1;

		public const int MAPPING_TYPE_ACCESS_VOLUME = 2;

		public const int MAPPING_TYPE_SNAPSHOT = 3;

		// Holds one of the MAPPING_TYPE constants. It starts at 1 and is replaced once the volume
		// resolves.
		private int m_MappingType;

		private ManagementObjectReference m_Ref;

		private ManagementObjectReference m_VolumeRef;

		private ManagementObjectReference m_ClientRef;

		private VolumeInfo m_Volume;

		private AccessVolumeInfo m_AccessVolume;

		// Null when the client ref is null or could not be resolved. getDefaultMappings collects
		// exactly these mappings.
		private TopologyElement m_Client;

		private SnapshotVolumeInfo m_Snapshot;

		private GhostVolumeInfo m_Ghost;

		// Both m_VolumeType and m_VolumeRole stay null until swizzleReferences runs.
		private VolumeType m_VolumeType;

		private VolumeRole m_VolumeRole;

		[HideFromJava]
		protected LunMappingInfo(SerializationInfo info, StreamingContext ctx)
			: base(info, ctx)
		{
		}

		public virtual TopologyElement getTopologyElement()
		{
			return m_Client;
		}

		public virtual AccessVolumeInfo getAccessVolumeInfo()
		{
			return m_AccessVolume;
		}

		public virtual int getMappingType()
		{
			return m_MappingType;
		}

		public virtual GhostVolumeInfo getGhostVolumeInfo()
		{
			return m_Ghost;
		}

		public virtual VolumeInfo getVolumeInfo()
		{
			return m_Volume;
		}

		public virtual SnapshotVolumeInfo getSnapshotVolumeInfo()
		{
			return m_Snapshot;
		}

		public static LunMappingInfo[] getDefaultMappings(StorageArrayInfo arrayInfo)
		{
			// Uses two passes, as ClusterInfo.getMappings does, but nothing is cached, so each
			// call rescans. With 5 mappings of which 2 have no client, the result holds those 2 in
			// their original order.
			LunMappingInfo[] array = arrayInfo.getLunMappingInfos();
			int count = 0;
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].getTopologyElement() == null)
				{
					count++;
				}
			}
			LunMappingInfo[] defaultMappings = new LunMappingInfo[count];
			count = 0;
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].getTopologyElement() == null)
				{
					defaultMappings[count] = array[i];
					count++;
				}
			}
			return defaultMappings;
		}

		public static bool hasDefaultGroupVolumeMapping(StorageArrayInfo saInfo, AbstractVolRef volume)
		{
			bool found = false;
			LunMappingInfo[] defaultMappings = getDefaultMappings(saInfo);
			int index = 0;
			// Stops at the first match. found is reassigned on each pass but never stays true past
			// the loop test.
			while (index < defaultMappings.Length && !found)
			{
				switch (defaultMappings[index].getMappingType())
				{
				// Uses the same type-to-field mapping as ClusterInfo.hasVolumeMapping. Only the
				// volume case guards against a null field.
				case 0:
					found = defaultMappings[index].getGhostVolumeInfo().getReference().equals(volume);
					break;
				case 1:
					found = defaultMappings[index].getVolumeInfo() != null && defaultMappings[index].getVolumeInfo().getReference().equals(volume);
					break;
				case 2:
					found = defaultMappings[index].getAccessVolumeInfo().getReference().equals(volume);
					break;
				case 3:
					found = defaultMappings[index].getSnapshotVolumeInfo().getReference().equals(volume);
					break;
				default:
					if (Trace.isTracing(79))
					{
						Trace.println(79, "LunMappingInfo.hasDefaultGroupVolumeMapping does not recognize mapping type " + defaultMappings[index].getMappingType());
					}
					break;
				}
				index++;
			}
			return found;
		}

		// Returns true when any default mapping has access-volume type 2, whichever volume it is.
		public static bool hasDefaultGroupUTMMapping(StorageArrayInfo saInfo)
		{
			bool found = false;
			LunMappingInfo[] defaultMappings = getDefaultMappings(saInfo);
			int index = 0;
			while (index < defaultMappings.Length)
			{
				if (defaultMappings[index].getMappingType() == 2)
				{
					found = true;
					break;
				}
				index++;
			}
			return found;
		}

		public LunMappingInfo(LUNMapping mapping)
			: base(mapping)
		{
			// Starts as a plain volume mapping until swizzleReferences finds the real kind.
			m_MappingType = 1;
			m_Ref = new ManagementObjectReference(mapping.getLunMappingRef().getRefToken());
			m_VolumeRef = new ManagementObjectReference(mapping.getVolumeRef().getRefToken());
			// The client reference comes from the mapping's map ref. A null ref there means a
			// default-group mapping.
			m_ClientRef = new ManagementObjectReference(mapping.getMapRef().getRefToken());
			m_Volume = null;
			m_AccessVolume = null;
		}

		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}

		public virtual VolumeType getVolumeType()
		{
			return m_VolumeType;
		}

		public virtual VolumeRole getVolumeRole()
		{
			return m_VolumeRole;
		}

		public virtual bool isRoot()
		{
			return false;
		}

		public virtual void swizzleReferences(ObjectGraph objectGraph)
		{
			// Type and role are built on the first call and kept after it. Role 11 is always
			// present, and role 7 is added only for ghost volumes.
			if (m_VolumeType == null)
			{
				m_VolumeType = new VolumeType();
				m_VolumeRole = new VolumeRole();
				m_VolumeRole.addRole(VolumeRole.VOLROLE_MAPPED_VOLUME);
			}
			// The volume is resolved only once. Later calls skip this block and keep the type and
			// role it set.
			if (m_Volume == null && m_AccessVolume == null && m_Snapshot == null && m_Ghost == null)
			{
				// The resolved object is tested in a fixed order: VolumeInfo, then volume type 2,
				// then type 1, then ghost. The first test that matches decides the typed field.
				ManagementObjectVersion mappedVolume = objectGraph.resolveReference(m_VolumeRef);
				try
				{
					if (JALUtil.isVolumeInfo(mappedVolume))
					{
						m_Volume = (VolumeInfo)mappedVolume;
						// Only volume and snapshot mappings increment the volume's mapping count.
						// Because the field is set first, a later call skips this block, so each
						// mapping counts once.
						m_Volume.incrementMappings();
						m_MappingType = 1;
						m_Volume.swizzleReferences(objectGraph);
					}
					else if (((VolumeInterface)mappedVolume).getVolumeType() == 2)
					{
						m_AccessVolume = (AccessVolumeInfo)mappedVolume;
						m_MappingType = 2;
						m_AccessVolume.swizzleReferences(objectGraph);
					}
					else if (((VolumeInterface)mappedVolume).getVolumeType() == 1)
					{
						m_Snapshot = (SnapshotVolumeInfo)mappedVolume;
						m_Snapshot.incrementMappings();
						m_MappingType = 3;
						m_Snapshot.swizzleReferences(objectGraph);
					}
					else if (JALUtil.isGhostVolumeInfo(mappedVolume))
					{
						m_Ghost = (GhostVolumeInfo)mappedVolume;
						m_MappingType = 0;
						m_Ghost.swizzleReferences(objectGraph);
						m_VolumeRole.addRole(VolumeRole.VOLROLE_GHOST_VOLUME);
					}
					// Runs even when no branch matched, and in that case the typed fields stay
					// null, so the next call retries the resolution.
					m_VolumeType.setType(((VolumeInterface)mappedVolume).getVolumeType());
				}
				catch (System.Exception exception)
				{
					// MapException returns null when the exception does not map to
					// java.lang.Exception, and that exception is rethrown. Mappable failures, such
					// as a cast to the wrong type, are only traced.
					if (ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None) == null)
					{
						throw;
					}
					if (Trace.isTracing(79))
					{
						Trace.println(79, "**** LunMappingInfo: ref " + Trace.bytesToString(m_Ref.getRawRef()) + " contains bad volumeRef " + Trace.bytesToString(m_VolumeRef.getRawRef()));
					}
				}
			}
			// A null client ref leaves m_Client null, which makes this a default-group mapping.
			if (m_ClientRef.isNull())
			{
				return;
			}
			if (null == m_Client)
			{
				// An unresolved client is traced and m_Client stays null, so the next call tries
				// again.
				m_Client = (TopologyElement)objectGraph.resolveReference(m_ClientRef);
				if (m_Client != null)
				{
					((ManagementObjectVersion)m_Client).swizzleReferences(objectGraph);
				}
				else if (Trace.isTracing(79))
				{
					Trace.println(79, "**** LunMappingInfo: ref " + Trace.bytesToString(m_Ref.getRawRef()) + " contains bad clientRef " + Trace.bytesToString(m_ClientRef.getRawRef()));
				}
			}
		}
	}
}
