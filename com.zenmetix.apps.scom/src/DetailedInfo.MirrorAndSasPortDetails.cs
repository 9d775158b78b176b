/*
 * Builds readable detail text for storage-array failures by calling insert with a bold label and
 * then a normal-style value, covering mirrored logical disks, premium-feature state and SAS port
 * miswires. The constructor resets the argument buffers, styles, list strings, grouped-error
 * arrays and identifiers before any text is built. buildRemoteVolErrorInfo looks up the mirror
 * proxy for a remote volume and stores it in m_MirrorProxyInfo. The two mirror builders read that
 * shared field, so it must be set before they run. generateOriginSasPortString returns its text to
 * the caller instead of inserting it.
 */
using System;
using devmgr.versioned.symbol;

namespace com.zenmetix.apps.scom
{
	public partial class DetailedInfo : java.lang.Object
	{
		/// <summary>
		/// Leaves the failure id at -1 and the system name and bundle at null, so the getters at
		/// the end return these values until the fields are changed.
		/// </summary>
		public DetailedInfo()
		{
			// Preallocates argument arrays with one, two and three slots for message formatting.
			m_OneArgument = new Object[1];
			m_TwoArguments = new Object[2];
			m_ThreeArguments = new Object[3];
			m_Normal = DetailedInfo.NORMAL_STYLE;
			m_Bold = DetailedInfo.BOLD_STYLE;
			m_StandardList = "";
			m_PrimaryList = "";
			m_SecondaryList = "";
			m_IsOnlyStandardVols = false;
			m_DetailedInfoString = "";
			m_SupportCRUErrorGrouped = false;
			m_FailedLeftSupportCRUErrors = null;
			m_FailedRightSupportCRUErrors = null;
			m_RemovedLeftSupportCRUErrors = null;
			m_RemovedRightSupportCRUErrors = null;
			m_RemovedTempSensors = null;
			m_Bundle = null;
			m_SystemName = null;
			m_FailureId = -1;
		}

		/// <summary>
		/// For any role other than rvmNONE, writes the local disk label, the remote array name and
		/// the remote disk label. An rvmNONE role writes a single error line with baseVolume
		/// appended by string concatenation.
		/// </summary>
		private void buildMirrorRoleDetails( Object baseVolume, MirrorProxyRole role )
		{
			if (role.getValue() !=  MirrorProxyRole.rvmNONE)
			{
				insert( "Logical Disk - ", m_Bold, 1, false );
				insert( ((VolumeInfo)baseVolume).getUserAssignedLabel(), m_Normal, 0, true );
		
				insert( "Storage Subsystem - ", m_Bold, 0, false );

				// A remote name is written only when the SAID is non-null and the service broker
				// finds a device with that WWN. Both failure cases write the same "Cannot contact"
				// text.
				byte[] said = m_MirrorProxyInfo.getRemoteSAID();
				if( said != null )
				{
					devmgr.shared.DeviceCoupler remoteDevice = m_ServiceBroker.getDeviceWithWWN(said);
					if( remoteDevice != null )
						insert( m_ServiceBroker.getDeviceName(remoteDevice), m_Normal, 0, true );
					else
						insert( "Cannot contact the array.", m_Normal, 0, true );
				}
				else
					insert( "Cannot contact the array.", m_Normal, 0, true );
				
				insert( "Logical Disk - ", m_Bold, 1, false );
				insert( m_MirrorProxyInfo.getRemoteUserLabel(), m_Normal, 0, false );
			}
			else
				insert( "Invalid mirror role for logical disk" + baseVolume, m_Normal, 0, false );
		}

		/// <summary>
		/// Lists the primary side first and the secondary side second whichever role is local. With
		/// a local primary, the local array and disk come first with the local sync priority. With
		/// a local secondary, the remote side comes first with the peer's priority.
		/// </summary>
		private void buildMirrorDetails( Object baseVolume, MirrorProxyRole role )
		{
			String sync;
			byte[] remoteSAID = null;
			if(role.getValue() == MirrorProxyRole.rvmPRIMARY)
			{
				insert( "Primary array - ", m_Bold, 0, false );
				insert( m_StorageArrayInfo.getUserAssignedLabel(), m_Normal, 0, true );

				insert( "Logical Disk - ", m_Bold, 1, false );
				insert( ((VolumeInfo)baseVolume).getUserAssignedLabel(), m_Normal, 0, true );

				insert( "synchronization priority ", m_Bold, 1, false );
				sync = m_MirrorProxyInfo.getLocalSynchronizationPriorityString();
				insert( sync, m_Normal, 0, true );

				insert( "Secondary array - ", m_Bold, 0, false );
				remoteSAID = m_MirrorProxyInfo.getRemoteSAID();
				// A non-null remote SAID is not resolved to a name here. The SAID is shown as hex
				// inside the formatted message, and only a null SAID gives the "Cannot contact"
				// text.
				if (remoteSAID != null) {
					insert(java.text.MessageFormat.format("Unable to contact remote enclosure for RVM connectivity: {0}", new Object[] { com.zenmetix.util.Util.getHexString(remoteSAID) }), m_Normal, 0, true);
				} else {
					insert( "Cannot contact the array.", m_Normal, 0, true );
				}
				
				insert( "Logical Disk - ", m_Bold, 1, false );
				insert( m_MirrorProxyInfo.getRemoteUserLabel(), m_Normal, 0, false );
			}
			else if(role.getValue() == MirrorProxyRole.rvmSECONDARY)
			{
				insert( "Primary array - ", m_Bold, 0, false );
				remoteSAID = m_MirrorProxyInfo.getRemoteSAID();
				if (remoteSAID != null) {
					insert(java.text.MessageFormat.format("Unable to contact remote enclosure for RVM connectivity: {0}", new Object[] { com.zenmetix.util.Util.getHexString(remoteSAID) }), m_Normal, 0, true);
				} else {
					insert( "Cannot contact the array.", m_Normal, 0, true );
				}
				
				insert( "Logical Disk - ", m_Bold, 1, false );
				insert( m_MirrorProxyInfo.getRemoteUserLabel(), m_Normal, 0, true );
					
				insert( "synchronization priority ", m_Bold, 1, false );
				sync = m_MirrorProxyInfo.getPeerSynchronizationPriorityString();
				insert( sync, m_Normal, 0, true );

				insert( "Secondary array - ", m_Bold, 0, false );
				insert( m_StorageArrayInfo.getUserAssignedLabel(), m_Normal, 0, true );

				insert( "Logical Disk - ", m_Bold, 1, false );
				// The local disk on the secondary side uses the display label, while the primary
				// branch uses the user-assigned label.
				insert( ((VolumeInfo)baseVolume).getDisplayLabel(), m_Normal, 0, false );
			}
			else
				insert( "Detailed Information Error (component not found)  ", m_Normal, 0, false );
		}

		private void buildRemoteVolErrorInfo( RemoteVolumeInfo ri)
		{
			// Overwrites the shared proxy field, so the mirror builders that follow describe this
			// volume's mirror.
			m_MirrorProxyInfo = m_StorageArrayInfo.getMirrorProxyVolumeInfoFor( ri );
			Object baseVolume = m_MirrorProxyInfo.getBaseVolumeInfo();
			MirrorProxyRole role = m_MirrorProxyInfo.getLocalRole();
			buildMirrorDetails( baseVolume, role );
		}

		/// <summary>
		/// Checks enabled before compliance, so a feature that is both disabled and non-compliant
		/// reports "disabled". An enabled and compliant feature reports the unknown-status text.
		/// </summary>
		private void buildFeatureStateStatus( PremiumFeature pf )
		{
			insert("Feature state: ", m_Bold, 0, false);
			if( pf.getIsEnabled() == false )
				insert( "disabled", m_Normal, 0, true );
			else if( pf.getIsCompliant() == false )
				insert( "unlicenced",  m_Normal, 0, true);
			else
				insert( "Feature status unknown.", m_Normal, 0, true );
		}

		/// <summary>
		/// The wording depends on the type of the port's parent provider. Example: a controller
		/// parent, recoveryType 111 and a port marked rsmMISWIREDPORT give the host-side text. With
		/// recoveryType 112, a HOST channel gives host-side and any other channel type gives
		/// drive-side.
		/// </summary>
		private String generateOriginSasPortString(SasPort sasPort, int recoveryType)
		{
			String detailedString = null;

			StorageArrayInfo storageArrayInfo = m_StorageArrayInfo;
			SasPortProviderDevice parentSasProvider = sasPort.getParent();
	
			// Three slots, one for each {0} to {2} placeholder; the slots are filled per branch
			// before formatting.
			Object[] messageArgument = new Object[3];
			ChannelPortInfo channelPortInfo = storageArrayInfo.getChannelPortInfoFor(sasPort.getChannelPortRef());

			switch(parentSasProvider.getType().getValue())
			{
			case SasPortProviderType.rprtCONTROLLER:
                {
				    ControllerInfo controllerInfoParentSASProvider = storageArrayInfo.getControllerInfoFor(parentSasProvider.getController());

				    messageArgument[0] = controllerInfoParentSASProvider.getControllerSlotName();

				    // Host-side versus drive-side is decided differently by recovery type: for
				    // type 111 the port's miswire type decides, for any other type the channel
				    // type decides.
				    if (channelPortInfo != null && ((recoveryType == 111 && sasPort.getMiswireType().getValue() == SasPortMiswireType.rsmMISWIREDPORT) ||
					    (recoveryType != 111 && channelPortInfo.getChannelType().getValue() == ChannelPortType.rcptHOST))) {
					    // The channel number is concatenated with "" so the formatter receives it
					    // as text.
					    messageArgument[1] = channelPortInfo.getChannel() + "";
					    messageArgument[2] = channelPortInfo.getPortName();
					    detailedString = java.text.MessageFormat.format("SAS host-side miswire - Controller {0} - Port id {1} - port name {2}", messageArgument);
				    } else if (channelPortInfo != null) {
					    messageArgument[1] = channelPortInfo.getChannel() + "";
					    messageArgument[2] = channelPortInfo.getPortName();
					    detailedString = java.text.MessageFormat.format("SAS drive-side miswire - Controller {0} - Port id {1} - port name {2}", messageArgument);
				    } else {
					    detailedString = "Unknown miswire error";
				    }
				    break;
                }
			// Breaks without setting detailedString, so a PHY parent makes the method return null.
			case SasPortProviderType.rprtPHY:
				    break;
			case SasPortProviderType.rprtEXPANDER:
				    int parentType;
				    // The expander's parent type picks the wording: an ESM parent gives an
				    // enclosure location, a controller parent gives the controller's internal SAS
				    // port. An expander the array info does not know has neither, so it gets the
				    // unknown-miswire text.
				    parentType = storageArrayInfo.getSasExpanderFor(parentSasProvider.getExpander()) == null ? 0 : storageArrayInfo.getSasExpanderFor(parentSasProvider.getExpander()).getParent().getExpanderParentType().getValue();
				    if (parentType == ExpanderParentType.rpetESM) 
					    {
						    EsmInfo esm = storageArrayInfo.getEsmForExpanderRef(parentSasProvider.getExpander());
						    if (channelPortInfo != null) {
							    // The tray id is passed as a string, the same way as the channel
							    // number above.
							    messageArgument[0] = esm.getLocationInfo().getTrayInfo().getTrayId() + "";
							    messageArgument[1] = esm.getPhysicalLocationString();
							    messageArgument[2] = channelPortInfo.getPortName();
							    detailedString = java.text.MessageFormat.format("Enclosure {0} - slot id {1} - channel {2}", messageArgument);
						    } else {
							    detailedString = "Unknown miswire error";
						    }
					    }
					    else
						    if (parentType == ExpanderParentType.rpetMPCTRLR)
						    // THIS IS FOR ERROR ON INTERNAL SAS Ports of the CONTROLLER
						    {
							    SasExpanderInfo expander = storageArrayInfo.getSasExpanderFor(parentSasProvider.getExpander());
								
							    if (expander != null) {
								    ControllerInfo parentController = storageArrayInfo.getControllerInfoFor(expander.getParent().getParentController());
								    messageArgument[0] = parentController.getControllerSlotName();
								    messageArgument[1] = "Internal SAS port";
								    // An empty third argument makes {2} render as nothing, which
								    // leaves only a trailing space after "Internal SAS port".
								    messageArgument[2] = "";
								    detailedString = java.text.MessageFormat.format("SAS Expander error: Contorller {0} - {1} {2}", messageArgument);
							    } else {
								    detailedString = "Unknown miswire error";
							    }
						    } else
						    {
							    detailedString = "Unknown miswire error";
						    }
				    break;
			// Any provider type not matched above gets the unknown-miswire text instead of null.
			default:
					detailedString = "Unknown miswire error";
				break;
			}
			return detailedString;
		}
		
		public virtual int getFailureId()
		{
			// Returns -1 while the value set in the constructor is unchanged.
			return m_FailureId;
		}

		public virtual String getSystemName()
		{
			return m_SystemName;
		}
	}
}
