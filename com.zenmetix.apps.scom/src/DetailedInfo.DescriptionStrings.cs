using System;
using DTO = devmgr.versioned.symbol;
using java.lang;

namespace com.zenmetix.apps.scom {
	
	/// <summary> Build a text string that contains detailed information about a storage array.
	/// </summary>
	public partial class DetailedInfo // extends java.lang.Object
	{
		/// <summary> With just a DriveRef, look up the needed information.</summary>
		private System.String buildDriveLocationString(DTO.DriveRef dRef)
		{
			DriveInfo driveInfo = m_StorageArrayInfo.getDriveInfoFor(dRef);
        	// A drive ref unknown to the array info yields null, which callers must handle instead
        	// of a location string.
        	if (driveInfo == null)
			{
        		insert("Exiting from buildDriveLocationString because the driveInfo was not found.", m_Normal, 0, true);
        		return null;
			}
			System.String trayIdString = "Not Available";
			System.String positionString = "Not Available";
			
			// A drive without a physical location has no tray to look up; it goes on to the null
			// test below.
			TrayInfo tray = (driveInfo.getPhysicalLocation() == null) ? null : m_StorageArrayInfo.getTrayInfoFor(driveInfo.getPhysicalLocation().getTrayRef());
			if (tray != null)
			{
				tray.getLocationInfo().getLocationPosition();
				// Boxing the tray id through Integer gives the plain decimal form, for example a
				// tray id of 85 becomes "85".
				Integer trayId = Integer.valueOf(tray.getTrayId());
				trayIdString = trayId.ToString();
			}
			
			// A non-null physical location means the position name is returned at once, so the
			// enclosure text built from the tray is used only when there is no physical location.
			int pLocValue = (driveInfo.getPhysicalLocation() == null)?0:1;
			if (pLocValue != 0)
			{
				positionString = driveInfo.getPositionName();
				return positionString;
			}
			
			// Reached only when the physical location is null, so pLocValue is always 0 here and
			// the slot lookup below never runs; the drive's tray must then be a Wembley tray for
			// this branch.
			if (ProfileUtil.isDriveInWembleyTray(driveInfo))
			{
				System.String slotString = "NOT_AVAILABLE";
				if (pLocValue != 0)
				{
					slotString = System.Convert.ToString(driveInfo.getDrawerLocation());
				}
				// MessageFormat replaces only placeholders present in the pattern; extra arguments
				// are ignored, so only argument 0, the tray id string, appears in the text.
				return java.text.MessageFormat.format("Enclosure: {0}", new System.Object[] { trayIdString, slotString, positionString });
			}
			return java.text.MessageFormat.format("empty", new System.Object[] { trayIdString, positionString });
		}
		
		/// <summary> Creates a comma delimited string of volume names in a volume group.</summary>
		private System.String buildVolumeListString(DTO.VolumeGroupRef vgRef)
		{
			System.Object[] oneArgument = new System.Object[1];
			System.String volList = "";			
			
			/* get the volume group's volume list 
			*/
			VolumeInfo[] volInfoList = m_StorageArrayInfo.getVolumeInfosInVolGroup(vgRef);

			/* put their names into a comma separated string
			*/
			for (int k = 0; k < volInfoList.Length; k++)
			{
				System.String volName = volInfoList[k].getUserAssignedLabel();
				if (volName.Length == 0)
				{
					volName += "Unnamed logical drive";
				}
				if (volList.Length == 0)
				{
					volList = java.lang.String.instancehelper_concat(volList, volName);
				}
				else
				{
					oneArgument[0] = volName;
					volList += java.text.MessageFormat.format(", {0}", oneArgument);
				}
			}
			
			return volList;
		}
		
		/// <summary> Build a volume group status string.
		/// 
		/// </summary>
		/// <param name="vgRef">
		/// </param>
		/// <returns> A string of volume group status.</returns>
		private System.String buildVolumeGroupStatusString(DTO.VolumeGroupRef vgRef)
		{
			VolumeGroupInfo volGroupInfo = m_StorageArrayInfo.getVolumeGroupInfoFor(vgRef);
			
			if (volGroupInfo == null)
				return " ";
			return volGroupInfo.getVolumeGroupStateString(m_StorageArrayInfo);
		}
		
		/// <summary> Obtains the desired volGroupInfo object from <CODE>m_StorageArrayInfo</CODE>
		/// and then returns a string that is the volume group's user-assigned label.
		/// 
		/// </summary>
		/// <param name="vgRef">
		/// </param>
		/// <returns> The user-assigned label of the given volume group. 
		/// </returns>
		private System.String getVolumeGroupLabelString(DTO.VolumeGroupRef vgRef)
		{
			VolumeGroupInfo v = m_StorageArrayInfo.getVolumeGroupInfoFor(vgRef);
			return new VolumeGroupInfo(v).getUserAssignedLabel();
		}
		
		/// <summary> Obtain a volume group's trayId and drive names. Insert into DetailedInfo
		/// </summary>
		/// <param name="vgRef">
		/// </param>
		private void  insertVolumeGroupTrayInfo(DTO.VolumeGroupRef vgRef)
		{
			java.util.Vector driveListV = new java.util.Vector();
			java.util.Vector trayListV = new java.util.Vector();
			java.util.Vector driveInfoV = new java.util.Vector();
			System.String driveString;
			TrayInfo tray;
			DriveInfo info;
			
			/* obtain the volgroup's drives. If driveInfos contains
			* the array of DriveInfo objects for the volgroup, process each
			* drive. 
			* 
			* For each unique tray, create a new string to hold a csv
			* list of names and put this string into a new element of the vector. 
			* 
			* After going through all drives in the volume, go through the vector 
			* and output the drive information.
			*/
			DriveInfo[] drives = m_StorageArrayInfo.getDriveInfosInVolGroup(vgRef);
			if (drives == null)
			{
				insert("Unable to obtain drive information from the array.", m_Normal, 0, true);
				return ;
			}
			
			for (int k = 0; k < drives.Length; k++)
			{
				info = drives[k];
				
				if (info.getStatus() != null)
				{
					// Only drives whose PFA flag is set are listed.
					if (info.getPfa())
					{
						tray = m_StorageArrayInfo.getTrayInfoFor(info.getPhysicalLocation().getTrayRef());
						// indexOf compares with equals, so drives in the same tray share one entry
						// and the three vectors stay index-aligned: entry i of driveListV and
						// driveInfoV belong to tray i.
						int findIndex = trayListV.indexOf(tray);
						// First drive seen in a tray fixes that tray's DriveInfo, so the drawer
						// and ready-to-remove lines printed later describe only this first drive.
						if (findIndex == - 1)
						{
							trayListV.addElement(tray);
							driveListV.addElement(info.getDriveSlotName());
							driveInfoV.addElement(info);
						}
						else
						{
							driveString = (System.String) driveListV.elementAt(findIndex);
							m_OneArgument[0] = info.getDriveSlotName();
							System.String temp = ", " + m_OneArgument[0];
							// Later drives in the same tray are appended to that tray's text, for
							// example "1, 4" after slots 1 and 4.
							driveString = java.lang.String.instancehelper_concat(driveString, temp);
							driveListV.setElementAt(driveString, findIndex);
						}
					}
				}
			}
			
			/* now loop trough the vector and output the info
			*/
			
			if (!trayListV.isEmpty())
			{
				for (int i = 0; i < trayListV.size(); i++)
				{
					tray = (TrayInfo) trayListV.elementAt(i);
					// A null tray can enter the list when the lookup fails; its entry is skipped
					// entirely, including its drives.
					if (null == tray)
						continue;
					driveString = (System.String) driveListV.elementAt(i);
					info = (DriveInfo) driveInfoV.elementAt(i);
					insert("Enclosure Label - ", m_Bold, 1, false);
					insert(buildTrayString(tray), m_Normal, 0, false);
					if (ProfileUtil.isDriveInWembleyTray(info) == true)
					{
						insert(", ", m_Normal, 0, false);
						insert(java.text.MessageFormat.format("Drawer id {0}", new System.Object[] { java.lang.String.valueOf(info.getDrawerLocation())}), m_Normal, 0, true);
					}
					else
					{
						insert("", m_Normal, 0, true);
					}
					insert("Drive slot label - ", m_Bold, 2, false);
					insert(driveString, m_Normal, 0, true);
					if (info != null)
					{
						insert("Ready to remove: ", m_Bold, 2, false);
						// This five-argument insert overload is the only one used for the
						// ready-to-remove line.
						insert(getDriveReadyToRemove(info.getDriveRef()), m_Normal, 0, true, true);
						insert("RTR indicator on: ", m_Bold, 2, false);
						insert(getDriveRTRIndicator(info.getDriveRef()), m_Normal, 0, true);
					}
				}
			}
		}

		/// <summary> Build a standard and snapshot volume types list.
		/// </summary>
		/// <param name="vgRef">
		/// 
		/// </param>
		private void  buildVolumeTypeLists(DTO.VolumeGroupRef vgRef)
		{
			int numSnapshotBaseVolumeEntries = 0;
			
			VolumeInfo[] volInfoList = m_StorageArrayInfo.getVolumeInfosInVolGroup(vgRef);
			for (int i = 0; i < volInfoList.Length; i++)
			{
				System.String volName = volInfoList[i].getUserAssignedLabel();
				if (volName.Length == 0)
				{
					volName = "Unnamed logical drive";
				}
				// Volumes with the FREE role are left out; every other volume is counted as
				// standard.
				if (volInfoList[i].hasVolumeRole(DTO.VolumeRole.FREE_int)) { //Hackish using FREE vs SNAPSHOT to determine if volume is standard, DE 6435
				}
				else
				{
					if (m_StandardList.Length == 0)
					{
						m_StandardList = volName;
					}
					else
					{
						m_OneArgument[0] = volName;
						// Each further name is appended after ", "; m_StandardList accumulates
						// across calls since it is never reset here.
						m_StandardList += java.text.MessageFormat.format(", {0}", m_OneArgument);
					}
				}
			}
			
			// The counter is never incremented, so this always sets m_IsOnlyStandardVols.
			if (numSnapshotBaseVolumeEntries == 0)
				m_IsOnlyStandardVols = true;
		}
		
		/// <summary> Build a drive status string.
		/// 
		/// </summary>
		/// <param name="pDrive">
		/// </param>
		/// <returns> A string of drive status.</returns>
		private System.String getDriveStatusString(DTO.Drive pDrive)
		{
			System.String driveString = "";
			switch (pDrive.getStatus().getValue())
			{
				case DTO.DriveStatus.OPTIMAL_int: 
					driveString = "Optimal ";
					break;
				
				case DTO.DriveStatus.FAILED_int: 
					driveString = "Failed ";
					break;
				
				case DTO.DriveStatus.REPLACED_int: 
					driveString = "Replaced ";
					break;
				
				case DTO.DriveStatus.UNRESPONSIVE_int: 
					driveString = "Unresponsive ";
					break;
				
				case DTO.DriveStatus.INCOMPATIBLE_int: 
					driveString = "Incompatible ";
					break;
				
				case DTO.DriveStatus.REMOVED_int: 
					driveString = "Removed ";
					break;
				default: 
					driveString = "Unknown ";
					break;
				
			}
			return driveString;
		}
		
		/// <summary> Boolean call to see if drive is ready to remove.
		/// </summary>
		/// <returns> The answer to the question.
		/// </returns>
		private System.String getDriveReadyToRemove(DTO.DriveRef pDriveRef)
		{
			DriveInfo pDrive = m_StorageArrayInfo.getDriveInfoFor(pDriveRef);
			// Throws if the ref is unknown, since getDriveInfoFor's result is not checked for
			// null.
			return pDrive.getRtrAttributes().getRtrAttributeData().getReadyToRemove() ? "Yes" : "No";
		}
		
		private System.String getDriveRTRIndicator(DTO.DriveRef pDriveRef)
		{
			DriveInfo pDrive = m_StorageArrayInfo.getDriveInfoFor(pDriveRef);
			return pDrive.getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator() ? "Yes" : "No";
		}
		
		/// <summary> Build a tray string.
		/// </summary>
		/// <param name="ti">
		/// </param>
		/// <returns> A string of tray information.
		/// </returns>
		private System.String buildTrayString(DTO.Tray ti)
		{
			System.String displayID;
			int trayId = ti.getTrayId();
			
			displayID = Integer.toString(trayId);
			
			m_OneArgument[0] = displayID;
			
			switch (ti.getType().getValue())
			{
				case DTO.TrayType.BASE_6998_xH_A_int: 
				case DTO.TrayType.PCI_6998_xH_A_int: 
				case DTO.TrayType.FC_400_Dual_Controller_Scart_int: 
				case DTO.TrayType.FC_400_Dual_Controller_Pearl_int: 
					// A tray id of -1 means no id is shown, giving the generic controller label
					// instead.
					if (ti.getTrayId() != - 1)
						return java.text.MessageFormat.format("Controller at slot: {0} ", new System.Object[] { Integer.valueOf(ti.getTrayId())});
					
					return "Controller enclosure: ";
				
				
				case DTO.TrayType.INTERMIX_xH_A_int: 
				case DTO.TrayType.SPEEDY_3G_5_U_xH_A_int: 
				case DTO.TrayType.SPEEDY_3G_5_U_xH_B_int: 
				case DTO.TrayType.SPEEDY_3G_5_U_xH_C_int: 
				case DTO.TrayType.FC_400_D8_xH_A_int: 
					// Trays of these types that carry controller slots are labelled as
					// controller-drive enclosures regardless of id.
					if (ti.getNumControllerSlots() > 0)
					{
						return "Controller drive enclosure label - ";
					}
					if (trayId == - 1)
					{
						return "Drive enclosure - ";
					}
					return java.text.MessageFormat.format("Drive enclosure id: {0}", m_OneArgument);
				
				
				case DTO.TrayType.EXPANSION_xH_A_int: 
				case DTO.TrayType.EXPANSION_400_D8_xH_A_int: 
					if (trayId == - 1)
					{
						return "Drive enclosure - ";
					}
					return java.text.MessageFormat.format("Drive enclosure id: {0}", m_OneArgument);
				
				
				case DTO.TrayType.SPEEDY_3G_5_U_xH_B_INTEGRATED_DRIVES_int: 
				case DTO.TrayType.FC_400_D8_xH_B_int: 
					return "Controller drive enclosure label - ";
				
				
				case DTO.TrayType.SPEEDY_3G_5_U_xH_A_INTEGRATED_PCI_int: 
					return "PCI RAID";
				
				
				case DTO.TrayType.ALPHA_FIBRECAMP_xH_C_1x_int: 
				case DTO.TrayType.ALPHA_FIBRECAMP_xH_C_1x_INTEGRATED_DRIVES_int: 
				case DTO.TrayType.FC_400_D2_xH_C_1x_int: 
				case DTO.TrayType.FC_400_D2_xH_C_1x_INTEGRATED_DRIVES_int: 
					// Labelling depends on slot counts: controller and drive slots, controller
					// only, or drive only.
					if (ti.getNumControllerSlots() > 0)
					{
						if (ti.getNumDriveSlots() > 0)
						{
							return "Controller drive enclosure label - ";
						}
						else
							return "Controller enclosure: ";
					}
					else if (ti.getNumDriveSlots() > 0)
					{
						if (trayId == - 1)
						{
							return "Drive enclosure - ";
						}
						return java.text.MessageFormat.format("Drive enclosure id: {0}", m_OneArgument);
					}
					else
						return java.text.MessageFormat.format("Drive enclosure id: {0}", m_OneArgument);
				
				
				case DTO.TrayType.FC_400_D2_xH_SAS_int: 
					return java.text.MessageFormat.format("Drive enclosure id: {0}", m_OneArgument);
				
				
				// Tray types not listed here produce an error text rather than an exception.
				default: 
					return "ERROR - Unable to obtain component information.";
				
			}
		}
		
		/// <summary> Using the passed in controller determine which (if any) ports are miswired.
		/// If there are any found, they will be added to a string that is returned to the client.
		/// </summary>
		/// <param name="controller">
		/// </param>
		/// <returns> The channel id's of any miswired ports.
		/// </returns>
		private System.String buildMiswireChannelIdString(DTO.Controller controller)
		{
			System.String retVal = "";
			DTO.IOInterfaceTypeData[] intInfoList = controller.getDriveInterfaces();		
			
			// An empty interface list returns "empty", while interfaces without miswires return a
			// single space.
			if (intInfoList.Length == 0)
			{
				return "empty";
			}
			
			for (int i = 0; i < intInfoList.Length; i++)
			{
				if (intInfoList[i].getInterfaceType().getValue() == DTO.IOInterfaceType.FIBRE_int)
				{
					DTO.FibreInterface fibre = intInfoList[i].getFibre();
					if (fibre.getChanMiswire())
					{
						int channelId = fibre.getChannel();
						if (retVal.Length == 0)
						{
							retVal += Integer.toString(channelId);
						}
						else
						{
							// Second and later channels are appended after ", ".
							retVal += java.text.MessageFormat.format(", {0}", new System.Object[] { Integer.valueOf(channelId)});
						}
					}
				}
			}
			
			if (retVal.Length == 0)
			{
				return " ";
			}
			else
				return retVal;
		}
		
		/// <summary> Generate a physical location string for the given ComponentRef. The component is
		/// looked up as a support CRU, fan, power supply or thermal sensor, in that order. If it is none
		/// of these, "Not Available" is returned.
		/// </summary>
		/// <param name="comRef">to work from
		/// </param>
		/// <returns> The physical location of the given SupportCRU, Fan, PowerSupply or ThermalSensor.  
		/// </returns>
		private System.String getPhysicalLocationString(DTO.ComponentRef comRef)
		{
			System.String retStr = "Not Available";
			
			SupportCRUInfo scInfo;
			// Lookups stop at the first match in the order support CRU, fan, power supply, thermal
			// sensor.
			if ((scInfo = m_StorageArrayInfo.getSupportCRUInfoFor(comRef)) != null)
			{
				retStr = scInfo.getPhysicalLocationString();
			}
			else
			{
				FanInfo fan;
				if ((fan = m_StorageArrayInfo.getFanInfoFor(comRef)) != null)
				{
					retStr = fan.getPhysicalLocationString();
				}
				else
				{
					PowerSupplyInfo pwrSup;
					if ((pwrSup = m_StorageArrayInfo.getPowerSupplyInfoFor(comRef)) != null)
					{
						retStr = pwrSup.getPhysicalLocationString();
					}
					else
					{
						ThermalSensorInfo sensor;
						if ((sensor = m_StorageArrayInfo.getThermalSensorInfoFor(comRef)) != null)
						{
							retStr = sensor.getPhysicalLocationString();
						}
					}
				}
			}
			
			return retStr;
		}
		
		/// <summary> Generate a name for the given ComponentRef.  If the componentRef represents a supportCRU,
		/// an interconnectCRU or a thermal sensor, its name will be returned. Otherwise, "Unknown " is returned.
		/// </summary>
		/// <param name="comRef">to work from
		/// </param>
		/// <returns> A String representing the Interconnect CRU, Support CRU, thermal sensor or "Unknown ".
		/// </returns>
		private System.String getComponentRequiringService(DTO.ComponentRef comRef)
		{
			StorageArrayInfo safe_saInfo = this.m_StorageArrayInfo;
			
			System.String retStr = "Unknown ";
			// Every lookup runs and later matches overwrite earlier ones, so a thermal sensor name
			// wins over an interconnect CRU name, which wins over a support CRU name.
			if (safe_saInfo.getSupportCRUInfoFor(comRef) != null)
			{
				SupportCRUInfo support = safe_saInfo.getSupportCRUInfoFor(comRef);
				retStr = support.getName();
			}
			
			if (safe_saInfo.getInterconnectCRUInfoFor(comRef) != null)
			{
				InterconnectCRUInfo interconnectInfo = safe_saInfo.getInterconnectCRUInfoFor(comRef);
				retStr = interconnectInfo.getName();
			}
			
			if (safe_saInfo.getThermalSensorInfoFor(comRef) != null)
			{
				ThermalSensorInfo sensorInfo = safe_saInfo.getThermalSensorInfoFor(comRef);
				retStr = sensorInfo.getName();
			}
			
			return retStr;
		}
		
		/// <summary> Determine if this component is ready to remove.
		/// </summary>
		/// <param name="comRef">- The component to check.
		/// </param>
		/// <param name="componentType">- The component type number in, this is returned by getComponentType().
		/// </param>
		/// <returns> "Yes" or "No", or a String with a descriptive notice if the
		/// component has already been removed.
		/// </returns>
		private System.String getXBBReadyToRemove(DTO.ComponentRef comRef, int componentType)
		{
			int rtrAttribute = 0;
			// Component type codes come from getComponentType(); codes not listed fall through to
			// "No".
			switch (componentType)
			{
				
				case 86: 
				case 87: 
				case 88: 
					return "Already removed.";
				
				case 89: 
					// Assumes an interconnect CRU exists for this ref; a missing one throws.
					rtrAttribute = (m_StorageArrayInfo.getInterconnectCRUInfoFor(comRef).getRtrAttributes().getRtrAttributeData().getReadyToRemove())?1:0;
					break;
				
				
				case 90: 
				case 97: 
					// If the ref is not itself a support CRU, the support CRU sharing its slot is
					// used; if neither is found the answer stays "No".
					if (m_StorageArrayInfo.getSupportCRUInfoFor(comRef) != null)
					{
                        rtrAttribute = (m_StorageArrayInfo.getSupportCRUInfoFor(comRef).getRtrAttributes().getRtrAttributeData().getReadyToRemove())?1:0;
					}
					else if(getSupportCRUForSubcomponent(comRef) != null)
					{
						rtrAttribute = (getSupportCRUForSubcomponent(comRef).getRtrAttributes().getRtrAttributeData().getReadyToRemove())?1:0;
					}
					break;
				
			}
			return (rtrAttribute == 0)?"No":"Yes";
		}

		/// <summary> For the passed in componentType, determine if it has a Ready To Remove Indicator.
		/// </summary>
		/// <param name="comRef">- The component to check.
		/// </param>
		/// <param name="componentType">- The component type number in, this is returned by getComponentType().
		/// </param>
		/// <returns> "Yes" or "No" stating if there is a Ready To Remove Indicator, 
		/// or a descriptive notice if the component has already been removed.
		/// </returns>
		private System.String getXBBRTRIndicator(DTO.ComponentRef comRef, int componentType)
		{
			int rtrAttribute = 0;
			switch (componentType)
			{
				
				case 86: 
				case 87: 
				case 88: 
					return "Already removed.";
				
				case 89: 
					rtrAttribute = (m_StorageArrayInfo.getInterconnectCRUInfoFor(comRef).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator())?1:0;
					break;
				
				case 90: 
				case 97: 
					if (m_StorageArrayInfo.getSupportCRUInfoFor(comRef) != null)
					{
						rtrAttribute = (m_StorageArrayInfo.getSupportCRUInfoFor(comRef).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator())?1:0;
					}
					else if(getSupportCRUForSubcomponent(comRef) != null)
					{
						rtrAttribute = (getSupportCRUForSubcomponent(comRef).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator())?1:0;
					}
					break;
				
			}
			return (rtrAttribute == 0)?"No":"Yes";
		}
		
		/// <summary> Given a subcomponent such as a power supply, get the supportCRU which
		/// that power is a part of.  This is achieved by checking the slot numbers
		/// between them.
		/// </summary>
		/// <param name="subcomponent">subcomponent
		/// </param>
		private DTO.SupportCRU getSupportCRUForSubcomponent(DTO.ComponentRef subcomponent)
		{
			// Slot numbers are matched only; trays are not compared, so the first support CRU in
			// any tray with the same slot is returned.
			SupportCRUInfo[] supportCRUArray = m_StorageArrayInfo.getSupportCRUInfos();
			// Slot 0 is used when the ref is no fan, power supply or sensor, so a support CRU in
			// slot 0 would then match.
			int subcompSlotNum = 0;
			
			FanInfo fan = m_StorageArrayInfo.getFanInfoFor(subcomponent);
			if (fan != null)
				subcompSlotNum = fan.getPhysicalLocation().getSlot();
			
			PowerSupplyInfo powerSupplyInfo = m_StorageArrayInfo.getPowerSupplyInfoFor(subcomponent);
			// When a ref matches more than one kind, the later lookup's slot wins.
			if (powerSupplyInfo != null)
				subcompSlotNum = powerSupplyInfo.getPhysicalLocation().getSlot();
			
			ThermalSensorInfo sensorInfo = m_StorageArrayInfo.getThermalSensorInfoFor(subcomponent);
			if (sensorInfo != null)
				subcompSlotNum = sensorInfo.getPhysicalLocation().getSlot();
			
			for (int i = 0; i < supportCRUArray.Length; i++)
			{
				if (supportCRUArray[i].getPhysicalLocation().getSlot() == subcompSlotNum)
					return supportCRUArray[i];
			}
			
			return null;
		}
		
		/// <summary> Get displayable labels for support CRU components. Slot 20 is left and slot 21 is right.
		/// </summary>
		/// <returns> A string denoting where on the switch canister the support CRU resides.
		/// </returns>
		private System.String getSupportCRUComponentLocation(DTO.ComponentRef supCRU)
		{
			SupportCRUInfo supportCRUInfo = (SupportCRUInfo) m_StorageArrayInfo.getComponentInfoFor(supCRU, ikvm.runtime.Util.getClassFromTypeHandle(typeof(SupportCRUInfo).TypeHandle));
			if (null == supportCRUInfo)
				return "Location unknown";
			
			int slot = supportCRUInfo.getPhysicalLocation().getSlot();
			switch (slot)
			{
				
				case 20: 
					return "Left";
				
				case 21: 
					// The trailing space in "Right " is part of the returned label.
					return "Right ";
				
				default: 
					return "Location unknown";
				
			}
		}
		
		/// <summary> Returns a descriptive bit of text for the component. This is a variation
		/// of getXBBComponentString() but returns only the component type on
		/// sub-components like Fans - that returns "Fan x0a, a=LEFT/RIGHT".
		/// </summary>
		/// <param name="cRef">- the component to EXAMINE
		/// </param>
		private System.String getXBBComponentLabel(DTO.ComponentRef cRef)
		{
			// Checks run in this order and the first match decides the label; only batteries
			// return an instance-specific label.
			if (m_StorageArrayInfo.getFanInfoFor(cRef) != null)
			{
				return "Fan: ";
			}
			
			BatteryInfo batteryInfo = m_StorageArrayInfo.getBatteryInfoFor(cRef);
			if (batteryInfo != null)
			{
				return batteryInfo.getBatteryLabel();
			}
			
			if (m_StorageArrayInfo.getPowerSupplyInfoFor(cRef) != null)
			{
				return "Power supply: ";
			}
			
			if (m_StorageArrayInfo.getThermalSensorInfoFor(cRef) != null)
			{
				return "Temperature sensor: ";
			}
			
			if (m_StorageArrayInfo.getSupportCRUInfoFor(cRef) != null)
			{
				return "Support CRU: ";
			}
			
			if (m_StorageArrayInfo.getInterconnectCRUInfoFor(cRef) != null)
			{
				return "Interconnect CRU: ";
			}
			
			return "Unknown component";
		}
		
		/// <summary> Given a detailed information string and a detail level, append a
		/// "Detail - " prefix once per detail level and then the new information to the
		/// end of the detailed info string, followed by a line separator if insertBlank is set.
		/// </summary>
		/// <param name="detailedInfo">- the new string to append
		/// </param>
		/// <param name="detailLevel">- the level of detail to append (zero based index)
		/// </param>
		/// <param name="insertBlank">- true, a new line delimiter is appended
		/// </param>
		private void  buildDetailedInfoString(System.String detailedInfo, int detailLevel, bool insertBlank)
		{
			// Each detail level adds one "Detail - " prefix; level 2 gives "Detail - Detail - "
			// before the text.
			for (int i = 0; i < detailLevel; i++)
			{
				m_DetailedInfoString += ("Detail - ");
			}
			
			m_DetailedInfoString += (detailedInfo);
			
			if (insertBlank)
			{
				m_DetailedInfoString += (System.Environment.NewLine);
			}
		}
		
		/// <summary> Checks whether the given reference points to an object.
		/// </summary>
		/// <param name="symRef">- the reference to check
		/// </param>
		/// <returns> false if the reference is null, true otherwise.
		/// </returns>
		private bool validRef(DTO.SYMbolRef symRef)
		{
			// A reference counts as valid when its token does not form a null
			// ManagementObjectReference.
			ManagementObjectReference objRef = new ManagementObjectReference(symRef.getRefToken());
			if (objRef.isNull())
				return false;
			return true;
		}
		
		/// <summary> Determine whether the given ESM is a switch or a hub.
		/// </summary>
		/// <param name="esm">- the ESM to examine
		/// </param>
		/// <returns> "Switch ", "Hub " or "Not Available" if the ESM has no fibre attributes.
		/// </returns>
		private System.String isSwitchOrHub(DTO.Esm esm)
		{
			System.String retStr = "Not Available";
			// Assumes interface attributes are present; only the fibre part may be null.
			DTO.FibreEsmAttributes fibreAttrs = esm.getEsmInterfaceAttributes().getFibreEsmAttributes();
			if (null != fibreAttrs)
			{
				if (fibreAttrs.getIsSwitched())
				{
					retStr = "Switch ";
				}
				else
				{
					retStr = "Hub ";
				}
			}
			return retStr;
		}
		
		/// <summary> Get the ESM Port connections - display the "Cabling" Section of the 
		/// ESM details in a string buffer.
		/// </summary>
		/// <param name="cpp">- A list of ChannelPortPairs describing the esm ports like:<BR>
		/// esm-0 port 1 &lt;-------&gt; esm-1 port 1
		/// </param>
		private void  insertCablingInfo(DTO.ChannelPortPair[] cpp)
		{
			// The array must have at least one element; an empty array throws here.
			insertConnectedPortInfo(cpp[0]);
			
			/* other elements are not null, so insert a divider 
			* and continue displaying the cabling
			*/
			for (int i = 1; i < cpp.Length; i++)
			{
				// Pairs after the first are separated by an "AND " line.
				insert("AND ", m_Bold, 2, true);
				insertConnectedPortInfo(cpp[i]);
			}
		}
		
		/// <summary> Use this inner function from <CODE>insertCablingInfo()</CODE> to insert information
		/// about connections between two ports.
		/// </summary>
		/// <param name="pair">- ChannelPortPair containing information on two port objects.
		/// </param>
		private void  insertConnectedPortInfo(DTO.ChannelPortPair pair)
		{
			insert("port ", m_Bold, 2, false);
			insertPortInfo(pair.getPort1());
			// The "connected to" line ends its own line, so the second port starts fresh at level
			// 2.
			insert("connected to: ", m_Bold, 3, true);
			insert("port ", m_Bold, 2, false);
			insertPortInfo(pair.getPort2());
		}
		
		/// <summary> Adds information about the port to the string buffer such as:<BR>
		/// X650 - Controller Slot a - Port Channel x<BR>
		/// ESM Tray Id y - ESM Name - Port name
		/// </summary>
		/// <param name="port">port
		/// </param>
		private void  insertPortInfo(DTO.ChannelPortRef port)
		{
			ChannelPortInfo portInfo = m_StorageArrayInfo.getChannelPortInfoFor(port);
			System.Object[] arguments = new System.Object[3];
			
			switch (portInfo.getPortParent().getType().getValue())
			{
				
				case DTO.ComponentType.ESM_int: 
					EsmInfo esmInfo = m_StorageArrayInfo.getEsmInfoFor(portInfo.getPortParent().getEsmRef());
					arguments[0] = Integer.valueOf(esmInfo.getLocationInfo().getTrayInfo().getTrayId());
					arguments[1] = esmInfo.getPositionName();
					arguments[2] = portInfo.getPortName();
					insert(java.text.MessageFormat.format("ESM Port: {0} - {1} - {2} ", arguments), m_Normal, 0, true);
					break;
				
				
				case DTO.ComponentType.CONTROLLER_int: 
					arguments[0] = m_StorageArrayInfo.getControllerInfoFor(portInfo.getPortParent().getControllerRef()).getControllerSlotName();
					arguments[1] = Integer.valueOf(portInfo.getChannel());
					arguments[2] = "Port Name";
					insert(java.text.MessageFormat.format("Controller Slot {0} - Port Channel {1}", arguments), m_Normal, 0, true);
					break;
				
				
				default: 
					// Parents other than ESM or controller are reported as not connected.
					insert("not connected ", m_Normal, 0, true);
					break;
				
			}
		}
	}
}
