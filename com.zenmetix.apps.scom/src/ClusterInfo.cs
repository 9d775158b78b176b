/*
 * Wraps a Cluster as a topology element: the constructor builds its reference from the cluster's
 * ref token, and HostInfo children are collected through addChild. On the first getChildren call
 * the children become an array, and that array is cached. LUN mappings for the group come from
 * scanning the storage array's LunMappingInfo list. So all addChild calls have to happen before
 * the first getChildren call, because later additions are not reflected.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using com.zenmetix.apps.scom;

using devmgr.trace;
using devmgr.versioned.symbol;
using java.lang;
using java.util;
using javax.swing;

namespace com.zenmetix.apps.scom
{
	[Implements(new string[] { "com.zenmetix.apps.scom.TopologyElement", "com.zenmetix.apps.scom.ManagementObjectVersion" })]
	[Serializable]
	public class ClusterInfo : Cluster, ManagementObjectVersion, TopologyElement
	{
		// Lazily built, cached copy of m_ChildList. It stays null until getChildren runs, and
		// after that it is never rebuilt.
		private TopologyElement[] m_Children;

		private ManagementObjectReference m_Ref;

		// Filled only through addChild. It is the source for the cached m_Children array.
		private List m_ChildList;

		private LunMappingInfo[] m_Mappings;

		[HideFromJava]
		protected ClusterInfo(SerializationInfo info, StreamingContext ctx)
			: base(info, ctx)
		{
		}

		public virtual TopologyElement[] getChildren()
		{
			if (m_Children == null)
			{
				// Copies the list at this moment. With three hosts added, the array has length 3,
				// and a host added afterwards will not appear.
				m_Children = (TopologyElement[])m_ChildList.toArray(new TopologyElement[m_ChildList.size()]);
			}
			return m_Children;
		}

		public virtual LunMappingInfo[] getMappings(StorageArrayInfo saInfo)
		{
			// The result is cached per instance, so only the first call's saInfo counts. Two passes
			// are made: one counts the matches and one copies them, so the result array is sized
			// exactly.
			LunMappingInfo[] array = saInfo.getLunMappingInfos();
			if (m_Mappings == null)
			{
				int count = 0;
				for (int i = 0; i < array.Length; i++)
				{
					// Matches by object identity, not by reference equality. Only mappings whose
					// resolved client is this very instance count, so
					// LunMappingInfo.swizzleReferences must already have set the client.
					if (array[i].getTopologyElement() == this)
					{
						count++;
					}
				}
				m_Mappings = new LunMappingInfo[count];
				count = 0;
				for (int i = 0; i < array.Length; i++)
				{
					if (array[i].getTopologyElement() == this)
					{
						m_Mappings[count] = array[i];
						count++;
					}
				}
			}
			return m_Mappings;
		}

		public virtual bool isRoot()
		{
			return false;
		}

		[System.Obsolete]
		public virtual TopologyElement getChild(StorageArrayInfo array, int childIndex)
		{
			// The array argument is ignored, and childIndex is checked only by the array bounds.
			return getChildren()[childIndex];
		}

		[System.Obsolete]
		public virtual int getChildCount(StorageArrayInfo array)
		{
			return getChildren().Length;
		}

		public virtual bool isLeaf()
		{
			bool result = false;
			return result;
		}

		public virtual bool hasUTMMapping(StorageArrayInfo saInfo)
		{
			LunMappingInfo[] array = saInfo.getLunMappingInfos();
			for (int i = 0; i < array.Length; i++)
			{
				// Unlike getMappings, this compares references with equals and rescans on every
				// call. Mappings with no topology element (the default group) are skipped, and
				// only mappings that carry an access volume count.
				if (array[i].getAccessVolumeInfo() != null && array[i].getTopologyElement() != null && array[i].getTopologyElement().getReference()
					.equals(getReference()))
				{
					return true;
				}
			}
			return false;
		}

		public virtual bool hasVolumeMapping(StorageArrayInfo saInfo, AbstractVolRef volume)
		{
			bool found = false;
			LunMappingInfo[] mappings = getMappings(saInfo);
			int index = 0;
			// The loop ends at the first match. found is overwritten on each pass, but the loop
			// exits as soon as it becomes true.
			while (index < mappings.Length && !found)
			{
				switch (mappings[index].getMappingType())
				{
				// These case values are the LunMappingInfo MAPPING_TYPE constants: 0 ghost, 1
				// volume, 2 access volume, 3 snapshot. Only the volume case checks for null before
				// comparing.
				case 0:
					found = mappings[index].getGhostVolumeInfo().getReference().equals(volume);
					break;
				case 1:
					found = mappings[index].getVolumeInfo() != null && mappings[index].getVolumeInfo().getReference().equals(volume);
					break;
				case 2:
					found = mappings[index].getAccessVolumeInfo().getReference().equals(volume);
					break;
				case 3:
					found = mappings[index].getSnapshotVolumeInfo().getReference().equals(volume);
					break;
				default:
					// An unrecognized type is traced, found stays false, and the scan moves on to
					// the next mapping.
					if (Trace.isTracing(79))
					{
						Trace.println(79, "ClusterInfo.hasVolumeMapping does not recognize mapping type " + mappings[index].getMappingType());
					}
					break;
				}
				index++;
			}
			return found;
		}

		public virtual string getClusterLabel()
		{
			return UnicodeTranslator.getString(getLabel().getValue());
		}

		public ClusterInfo(Cluster cluster)
			: base(cluster)
		{
			m_Children = null;
			// The reference shares the cluster's ref token, so equals on getReference matches the
			// same cluster across objects.
			m_Ref = new ManagementObjectReference(cluster.getClusterRef().getRefToken());
			m_ChildList = new ArrayList();
		}

		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}

		public virtual int getType()
		{
			return 0;
		}

		internal virtual void addChild(HostInfo child)
		{
			m_ChildList.add(child);
		}

		// Does nothing. Children arrive through addChild rather than through graph resolution.
		public virtual void swizzleReferences(ObjectGraph objectGraph)
		{
		}

		public override string toString()
		{
			return new StringBuilder().append("Host Group ").append(getClusterLabel())
				.toString();
		}
	}
}
