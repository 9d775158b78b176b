/*
 * Wraps a Host record as a topology node identified by its reference token, ordered by its label
 * and linked into the object graph. The constructor copies the host and cluster tokens.
 * swizzleReferences later resolves the cluster token through the ObjectGraph and registers this
 * host as that cluster's child. Port and initiator children collect through addChild and are
 * frozen into an array on the first getChildren call. getMappings likewise builds and keeps the
 * subset of a storage array's LUN mappings that point at this object.
 */
using com.zenmetix.apps.scom;
using System;
using System.Collections.Generic;
using System.Linq;
using devmgr.versioned.symbol;

namespace com.zenmetix.apps.scom
{
	[Serializable()]
	public class HostInfo : Host, ManagementObjectVersion, TopologyElement, System.IComparable
	{
		private TopologyElement[] m_Children;
		private ManagementObjectReference m_Ref;
		/// <summary>
		/// Cluster token copied at construction; swizzleReferences turns it into m_ClusterInfo when
		/// it is not null.
		/// </summary>
		private ManagementObjectReference m_ClusterInfoRef;
		private ComparableUserLabel m_ComparableUserLabel;
		private java.util.List m_ChildList; // Stores HostPortInfos and/or InitiatorInfos
		private ClusterInfo m_ClusterInfo;
		private LunMappingInfo[] m_Mappings;

		public virtual System.String getHostLabel()
		{
			return UnicodeTranslator.getString(getLabel().getValue());
		}
		
		public virtual ComparableUserLabel getComparableUserLabel()
		{
			return m_ComparableUserLabel;
		}
		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}
		public HostInfo(Host host): base(host)
		{
			m_Children = null;
			m_Ref = new ManagementObjectReference(host.getHostRef().getRefToken());
			m_ClusterInfoRef = new ManagementObjectReference(host.getClusterRef().getRefToken());
			m_ComparableUserLabel = new ComparableUserLabel(getHostLabel());
			m_ChildList = new java.util.ArrayList();
		}
		public virtual bool isRoot()
		{
			return false;
		}
		/// <summary>
		/// Orders hosts by their comparable labels; the argument must be a HostInfo or the cast
		/// throws InvalidCastException.
		/// </summary>
		public virtual int compareTo(Object otherObject)
		{
			return m_ComparableUserLabel.compareTo(((HostInfo) otherObject).getComparableUserLabel());
		}
		
		public virtual ClusterInfo getClusterInfo()
		{
			return m_ClusterInfo;
		}
		/// <summary>
		/// Makes two passes over the array's mappings: the first counts entries whose topology
		/// element is this very object, and the second fills an array of exactly that size. For
		/// example, 5 mappings with 2 for this host give a length-2 array. The result is cached, so
		/// later calls return it without reading saInfo.
		/// </summary>
		public virtual LunMappingInfo[] getMappings(StorageArrayInfo saInfo)
		{
			int numMappingsTotal = 0;
            LunMappingInfo[] tempAllMappings = saInfo.getLunMappingInfos();
			
			if (m_Mappings == null)
			{
				for (int i = 0; i<tempAllMappings.Length; i++)
				{
                    if (tempAllMappings[i].getTopologyElement() == this)
                    {
						numMappingsTotal++;
					}
				}
                
                m_Mappings = new LunMappingInfo[numMappingsTotal];
				numMappingsTotal = 0;
				
				for (int i = 0; i<tempAllMappings.Length; i++)
				{
                    if (tempAllMappings[i].getTopologyElement() == this)
                    {
						m_Mappings[numMappingsTotal] = tempAllMappings[i];
						numMappingsTotal++;
					}
				}
			}
			
			return m_Mappings;
		}
		
		public virtual bool isLeaf()
		{
			return false;
		}
		
		
		/// <summary>
		/// Unlike getMappings, this matches by reference token rather than object identity, counts
		/// only mappings that have an access volume, and caches nothing.
		/// </summary>
		public virtual bool hasUTMMapping(StorageArrayInfo saInfo)
		{
			
			int i = 0;
			LunMappingInfo[] lunMappingInfo = saInfo.getLunMappingInfos();
			
			while (i < lunMappingInfo.Length)
			{
                if ((lunMappingInfo[i].getAccessVolumeInfo() != null) && (lunMappingInfo[i].getTopologyElement() != null) && (lunMappingInfo[i].getTopologyElement().getReference().equals(getReference())))
				{
					
					return true;
				}
				i++;
			}
			
			return false;
		}
		
		/// <summary>
		/// Distinct instances with equal reference tokens are equal.
		/// </summary>
		public override bool equals(System.Object other)
		{
			if (other == null || !(other is HostInfo))
			{
				return false;
			}
			
			if (other == this)
			{
				return true;
			}
			
			return m_Ref.equals(((HostInfo) other).m_Ref);
		}
		
		public override System.String toString()
		{
			return "Host " + getHostLabel();
		}

		/// <summary>
		/// The lookup runs only while m_ClusterInfo is null, so once resolved the host is added to
		/// its cluster's children a single time; an unresolved token is traced and retried on a
		/// later call.
		/// </summary>
		public virtual void swizzleReferences(ObjectGraph objectGraph)
		{
			// HostInfo objects may come from a device that does not return the cluster information, not an error condition
			if (m_ClusterInfoRef.isNull())
			{
				return ;
			}
            else
            {
                if (m_ClusterInfo == null)
                {
                    m_ClusterInfo = (ClusterInfo)objectGraph.resolveReference(m_ClusterInfoRef);
                    if (m_ClusterInfo != null)
                    {
                        m_ClusterInfo.swizzleReferences(objectGraph);
                        m_ClusterInfo.addChild(this);
                    }
                    else if (devmgr.trace.Trace.isTracing(79))
                    {
                        devmgr.trace.Trace.println(79, "**** HostInfo: ref " + devmgr.trace.Trace.bytesToString(m_Ref.getRawRef()) + " contains bad clusterRef " + devmgr.trace.Trace.bytesToString(m_ClusterInfoRef.getRawRef()));
                    }
                }
            }
		}
		
		public virtual int getType()
		{
			return 1;
		}
		/// <summary>
		/// addChild calls must come before the first call here, since the array is built once from
		/// the list and later additions are not seen.
		/// </summary>
		public virtual TopologyElement[] getChildren()
		{
			if (m_Children == null)
			{
                m_Children = (TopologyElement[])m_ChildList.toArray(new TopologyElement[m_ChildList.size()]);                
            }            
			return m_Children;
		}

		internal virtual void  addChild(HostPortInfo childHostPort)
		{
			m_ChildList.add(childHostPort);
		}
		
		internal virtual void  addChild(InitiatorInfo childInit)
		{
			m_ChildList.add(childInit);
		}

        #region IComparable Members

        int IComparable.CompareTo(object b)
        {
            return this.compareTo(b);
        }
        #endregion
    }
}
