/*
 * Writes location and service details for storage-array hardware into a styled text output through
 * insert, and builds short status strings about whether a part can be removed. Each method looks a
 * component up in m_StorageArrayInfo by reference and then formats fields from whichever info
 * object matches. Labels are written with m_Bold and values with m_Normal, so each label is
 * followed by its value. The scratch arrays m_OneArgument and m_TwoArguments are shared: each
 * caller fills them right before its MessageFormat call, and the next caller overwrites them. Tray
 * text is always produced by buildTrayString, and a missing record yields " " or an error
 * sentence.
 */
using System;
using devmgr.versioned.symbol;
using ikvm.@internal;
namespace com.zenmetix.apps.scom
{
	public partial class DetailedInfo : java.lang.Object
	{
		/// <summary>
		/// Tries each component kind in a fixed order (ESM, fan, thermal sensor, power supply,
		/// GBIC, host board, SFP, drawer) and writes lines only for the first kind whose lookup is
		/// non-null, then returns. If no lookup matches, nothing is written.
		/// </summary>
		private void insertLocation(ComponentRef componentRef)
		{
			object[] args;
			string name;
			// Each branch writes a bold label with arguments (1, false) and then a normal value
			// with (0, true); keeping that pairing keeps label and value together.
			EsmInfo esmInfo = m_StorageArrayInfo.getEsmInfoFor(componentRef);
			if (esmInfo != null)
			{
				args = new object[2];
				insert("Location - ", m_Bold, 1, false);
				// The tray id is boxed as a java.lang.Integer because MessageFormat takes an
				// Object array.
				args[0] = java.lang.Integer.valueOf(m_StorageArrayInfo.getTrayInfoFor(esmInfo.getPhysicalLocation().getTrayRef()).getTrayId());
				// The "Drive enclosure id: {0}" pattern only has placeholder {0}, so the tray id
				// in args[0] is what gets printed. args[1] is not referenced, and both branches
				// write the same line.
				if (JALUtil.getTopParentWithLocation(esmInfo).getParent() != null)
				{
					args[1] = JALUtil.getTopParentWithLocation(esmInfo).getParent().getName();
					insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				}
				else
				{
					insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				}
				insert("Component requiring service ", m_Bold, 1, false);
				name = esmInfo.getName();
				insert(name, m_Normal, 0, true);
				return;
			}
			// Fans follow the same steps as ESMs: tray id from the physical location, then the
			// fan's own name as the component requiring service.
			FanInfo fanInfo = m_StorageArrayInfo.getFanInfoFor(componentRef);
			if (fanInfo != null)
			{
				args = new object[2];
				insert("Location - ", m_Bold, 1, false);
				args[0] = java.lang.Integer.valueOf(m_StorageArrayInfo.getTrayInfoFor(fanInfo.getPhysicalLocation().getTrayRef()).getTrayId());
				if (JALUtil.getTopParentWithLocation(fanInfo).getParent() != null)
				{
					args[1] = JALUtil.getTopParentWithLocation(fanInfo).getParent().getName();
					insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				}
				else
				{
					insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				}
				insert("Component requiring service ", m_Bold, 1, false);
				name = fanInfo.getName();
				insert(name, m_Normal, 0, true);
				return;
			}
			// Unlike the other tray-based branches, the thermal sensor puts the parent's name into
			// args[0] instead of a tray id. It uses "NoLocationSet" when the top located ancestor
			// has no parent.
			ThermalSensorInfo thermalSensorInfo = m_StorageArrayInfo.getThermalSensorInfoFor(componentRef);
			if (thermalSensorInfo != null)
			{
				args = new object[2];
				// For example, with no parent the line reads "Drive enclosure id: NoLocationSet".
				string enclosureName;
				if (JALUtil.getTopParentWithLocation(thermalSensorInfo).getParent() != null)
				{
					enclosureName = JALUtil.getTopParentWithLocation(thermalSensorInfo).getParent().getName();
				}
				else
				{
					enclosureName = "NoLocationSet";
				}
				insert("Location - ", m_Bold, 1, false);
				args[0] = enclosureName;
				if (JALUtil.getTopParentWithLocation(thermalSensorInfo).getParent() != null)
				{
					args[1] = JALUtil.getTopParentWithLocation(thermalSensorInfo).getParent().getName();
					insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				}
				else
				{
					insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				}
				insert("Component requiring service ", m_Bold, 1, false);
				name = thermalSensorInfo.getName();
				insert(name, m_Normal, 0, true);
				return;
			}
			// Power supplies use the same layout as ESMs and fans.
			PowerSupplyInfo powerSupplyInfo = m_StorageArrayInfo.getPowerSupplyInfoFor(componentRef);
			if (powerSupplyInfo != null)
			{
				args = new object[2];
				insert("Location - ", m_Bold, 1, false);
				args[0] = java.lang.Integer.valueOf(m_StorageArrayInfo.getTrayInfoFor(powerSupplyInfo.getPhysicalLocation().getTrayRef()).getTrayId());
				if (JALUtil.getTopParentWithLocation(powerSupplyInfo).getParent() != null)
				{
					args[1] = JALUtil.getTopParentWithLocation(powerSupplyInfo).getParent().getName();
					insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				}
				else
				{
					insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				}
				insert("Component requiring service ", m_Bold, 1, false);
				name = powerSupplyInfo.getName();
				insert(name, m_Normal, 0, true);
				return;
			}
			// A GBIC is described by what it is attached to and which port it uses, not by its
			// tray. attachedTo keeps "Attached to unknown" unless one of the cases below replaces
			// it.
			GbicInfo gbicInfo = m_StorageArrayInfo.getGbicInfoFor(componentRef);
			if (gbicInfo != null)
			{
				string attachedTo = "Attached to unknown";
				// Parent type 1 is an ESM and 2 is a minihub, resolved through the helpers below.
				// Type 3 is a controller, and any other value keeps the default text.
				switch (gbicInfo.getParentData().getGbicParentType().getValue())
				{
				case 1:
					attachedTo = getAttachedEsm(m_StorageArrayInfo.getEsmInfoFor(gbicInfo.getParentData().getParentEsm()));
					break;
				case 2:
					attachedTo = getAttachedMinihub(m_StorageArrayInfo.getMinihubInfoFor(gbicInfo.getParentData().getParentMinihub()));
					break;
				case 3:
				{
					// The controller slot name is placed in the shared m_OneArgument. The two
					// controller patterns have no placeholder, so the slot name does not show up
					// in the text. A controller GBIC type other than 1 or 2 leaves attachedTo
					// unchanged.
					ControllerGBIC controllerGBIC = gbicInfo.getParentData().getControllerGBIC();
					m_OneArgument[0] = m_StorageArrayInfo.getControllerInfoFor(controllerGBIC.getParentController()).getControllerSlotName();
					switch (controllerGBIC.getControllerGBICType().getValue())
					{
					case 1:
						attachedTo = java.text.MessageFormat.format("At controller host.", m_OneArgument);
						break;
					case 2:
						attachedTo = java.text.MessageFormat.format("At controller drive.", m_OneArgument);
						break;
					}
					break;
				}
				}
				string location;
				// Port 1 maps to "GBIC SFP In", port 2 to "GBIC SFP Out", and any other value to
				// "Location unknown".
				switch (gbicInfo.getGbicPort().getValue())
				{
				case 1:
					location = "GBIC SFP In";
					break;
				case 2:
					location = "GBIC SFP Out";
					break;
				default:
					location = "Location unknown";
					break;
				}
				insert("Attached to ", m_Bold, 1, false);
				insert(attachedTo, m_Normal, 0, true);
				insert("Location - ", m_Bold, 1, false);
				insert(location, m_Normal, 0, true);
				return;
			}
			// A host board's location is given by its controller slot, and it also gets a line for
			// the interface type.
			HostBoardInfo hostBoardInfo = m_StorageArrayInfo.getHostBoardInfoFor(componentRef);
			if (hostBoardInfo != null)
			{
				// The slot is turned into a String before formatting. "Controller A or B" has no
				// placeholder, so the same text is written for every slot.
				m_OneArgument[0] = java.lang.String.valueOf(hostBoardInfo.getHostBoardControllerSlot());
				string controllerSlot = java.text.MessageFormat.format("Controller A or B", m_OneArgument);
				insert("Location - ", m_Bold, 1, false);
				insert(controllerSlot, m_Normal, 0, true);
				insert("Host IO interface type: ", m_Bold, 1, false);
				string interfaceType;
				// Several type codes share one label: for example, codes 2, 3, 5 and 9 all print
				// "Fibre". Codes that are not listed print "Unknown " with a trailing space.
				switch (hostBoardInfo.getType().getValue())
				{
				case 2:
				case 3:
				case 5:
				case 9:
					interfaceType = "Fibre";
					break;
				case 4:
				case 7:
					interfaceType = "SAS";
					break;
				case 6:
				case 10:
					interfaceType = "iSCSI";
					break;
				case 8:
					interfaceType = "Infiniband";
					break;
				default:
					interfaceType = "Unknown ";
					break;
				}
				insert(interfaceType, m_Normal, 0, true);
				// This label uses 0 as its third argument, where most other labels use 1.
				insert("Component requiring service ", m_Bold, 0, false);
				args = new object[1];
				args[0] = hostBoardInfo.getPositionName();
				// Type 3 prints "Fibre" above and is also the only type named "Host board switch".
				// For example, a type-3 board with position name X prints "Host board switch X",
				// and every other type prints "Host IO Card X".
				if (hostBoardInfo.getType().getValue() == 3)
				{
					insert(java.text.MessageFormat.format("Host board switch {0}", args), m_Normal, 0, true);
				}
				else
				{
					insert(java.text.MessageFormat.format("Host IO Card {0}", args), m_Normal, 0, true);
				}
				return;
			}
			// SFPs are handled like GBICs, except there is no controller parent case. Any parent
			// type other than 1 or 2 falls to "Attached to unknown".
			SfpInfo sfpInfo = m_StorageArrayInfo.getSfpInfoFor(componentRef);
			if (sfpInfo != null)
			{
				string attachedTo;
				switch (sfpInfo.getParentData().getSfpParentType().getValue())
				{
				case 1:
					attachedTo = getAttachedEsm(m_StorageArrayInfo.getEsmInfoFor(sfpInfo.getParentData().getParentEsm()));
					break;
				case 2:
					attachedTo = getAttachedMinihub(m_StorageArrayInfo.getMinihubInfoFor(sfpInfo.getParentData().getParentMinihub()));
					break;
				default:
					attachedTo = "Attached to unknown";
					break;
				}
				string location;
				switch (sfpInfo.getSfpPort().getValue())
				{
				case 1:
					location = "GBIC SFP In";
					break;
				case 2:
					location = "GBIC SFP Out";
					break;
				default:
					location = "Location unknown";
					break;
				}
				insert("Attached to ", m_Bold, 1, false);
				insert(attachedTo, m_Normal, 0, true);
				insert("Location - ", m_Bold, 1, false);
				insert(location, m_Normal, 0, true);
				return;
			}
			// The drawer is fetched through the generic getComponentInfoFor with a class literal
			// and cast to DrawerInfo. It writes the tray id and then the drawer's location
			// position as its id.
			DrawerInfo drawerInfo = (DrawerInfo)m_StorageArrayInfo.getComponentInfoFor(componentRef, ClassLiteral<DrawerInfo>.Value);
			if (null != drawerInfo)
			{
				args = new object[1];
				insert("Location - ", m_Bold, 1, false);
				args[0] = new java.lang.Integer(m_StorageArrayInfo.getTrayInfoFor(drawerInfo.getPhysicalLocation().getTrayRef()).getTrayId());
				insert(java.text.MessageFormat.format("Drive enclosure id: {0}", args), m_Normal, 0, true);
				insert("Component requiring service ", m_Bold, 0, false);
				insert(java.text.MessageFormat.format("Drawer id {0}", new object[]
				{
					java.lang.Integer.valueOf(drawerInfo.getPhysicalLocation().getLocationPosition())
				}), m_Normal, 0, true);
			}
		}
		/// <summary>
		/// Returns "Already removed.", "Yes" or "No". Codes 66, 84 and 85 return early, before any
		/// lookup, so no info object is needed for those components.
		/// </summary>
		private string getComponentReadyToRemove(ComponentRef componentRef, int componentType)
		{
			switch (componentType)
			{
			case 66:
			case 84:
			case 85:
				return "Already removed.";
			}
			bool readyToRemove;
			// Each listed code reads the ready-to-remove flag from the matching info type, and
			// several ESM-like codes share one lookup. Any code that is not listed gives "No".
			switch (componentType)
			{
			case 1:
				readyToRemove = m_StorageArrayInfo.getFanInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getReadyToRemove();
				break;
			case 2:
				readyToRemove = m_StorageArrayInfo.getPowerSupplyInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getReadyToRemove();
				break;
			case 4:
			case 34:
			case 46:
			case 83:
			case 104:
				readyToRemove = m_StorageArrayInfo.getEsmInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getReadyToRemove();
				break;
			case 150:
				// A host board has no flag of its own here. The code reads the flag from the
				// controller that is its parent.
				readyToRemove = m_StorageArrayInfo.getControllerInfoFor(m_StorageArrayInfo.getHostBoardInfoFor(componentRef).getParentController()).getRtrAttributes().getRtrAttributeData().getReadyToRemove();
				break;
			case 206:
				readyToRemove = m_StorageArrayInfo.getInterconnectCRUInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getReadyToRemove();
				break;
			case 208:
				readyToRemove = m_StorageArrayInfo.getSupportCRUInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getReadyToRemove();
				break;
			default:
				readyToRemove = false;
				break;
			}
			return readyToRemove ? "Yes" : "No";
		}
		/// <summary>
		/// Uses the same code-to-lookup table as getComponentReadyToRemove, without the early
		/// "Already removed." codes. It adds drawer codes 343 and 344.
		/// </summary>
		private string getComponentRTRIndicator(ComponentRef componentRef, int componentType)
		{
			bool hasIndicator;
			switch (componentType)
			{
			case 1:
				hasIndicator = m_StorageArrayInfo.getFanInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator();
				break;
			case 2:
				hasIndicator = m_StorageArrayInfo.getPowerSupplyInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator();
				break;
			case 4:
			case 34:
			case 46:
			case 83:
			case 104:
				hasIndicator = m_StorageArrayInfo.getEsmInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator();
				break;
			case 150:
				hasIndicator = m_StorageArrayInfo.getControllerInfoFor(m_StorageArrayInfo.getHostBoardInfoFor(componentRef).getParentController()).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator();
				break;
			case 206:
				hasIndicator = m_StorageArrayInfo.getInterconnectCRUInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator();
				break;
			case 208:
				hasIndicator = m_StorageArrayInfo.getSupportCRUInfoFor(componentRef).getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator();
				break;
			// The drawer indicator comes from its repair policy's removal data rather than from
			// getRtrAttributes directly.
			case 343:
			case 344:
				hasIndicator = ((DrawerInfo)m_StorageArrayInfo.getComponentInfoFor(componentRef, ClassLiteral<DrawerInfo>.Value)).getRepairPolicy().getRemovalData().getRtrAttributes().getHasReadyToRemoveIndicator();
				break;
			default:
				hasIndicator = false;
				break;
			}
			return hasIndicator ? "Yes" : "No";
		}
		/// <summary>
		/// Turns a reference into tray text. Component codes are tried against every component
		/// kind, drives use their location info, and any other code returns " ".
		/// </summary>
		private string getTrayStringForRef(SYMbolRef symbolRef, int componentType)
		{
			TrayInfo trayInfo;
			switch (componentType)
			{
			case COMPONENT:
			case XBB_COMPONENT:
			{
				// The kinds are tried in a fixed order, and the first non-null lookup sets
				// trayInfo, so the later lookups are skipped. The fan uses the generic
				// class-literal lookup, while the others use typed getters.
				ComponentRef componentRef = (ComponentRef)symbolRef;
				FanInfo fanInfo;
				BatteryInfo batteryInfo;
				PowerSupplyInfo powerSupplyInfo;
				ThermalSensorInfo thermalSensorInfo;
				EsmInfo esmInfo;
				UpsInfo upsInfo;
				MinihubInfo minihubInfo;
				GbicInfo gbicInfo;
				HostBoardInfo hostBoardInfo;
				SfpInfo sfpInfo;
				SupportCRUInfo supportCRUInfo;
				InterconnectCRUInfo interconnectCRUInfo;
				if ((fanInfo = (FanInfo)m_StorageArrayInfo.getComponentInfoFor(componentRef, ClassLiteral<FanInfo>.Value)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(fanInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((batteryInfo = m_StorageArrayInfo.getBatteryInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(batteryInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((powerSupplyInfo = m_StorageArrayInfo.getPowerSupplyInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(powerSupplyInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((thermalSensorInfo = m_StorageArrayInfo.getThermalSensorInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(thermalSensorInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((esmInfo = m_StorageArrayInfo.getEsmInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(esmInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((upsInfo = m_StorageArrayInfo.getUpsInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(upsInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((minihubInfo = m_StorageArrayInfo.getMinihubInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(minihubInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((gbicInfo = m_StorageArrayInfo.getGbicInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(gbicInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((hostBoardInfo = m_StorageArrayInfo.getHostBoardInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(hostBoardInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((sfpInfo = m_StorageArrayInfo.getSfpInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(sfpInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((supportCRUInfo = m_StorageArrayInfo.getSupportCRUInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(supportCRUInfo.getPhysicalLocation().getTrayRef());
				}
				else if ((interconnectCRUInfo = m_StorageArrayInfo.getInterconnectCRUInfoFor(componentRef)) != null)
				{
					trayInfo = m_StorageArrayInfo.getTrayInfoFor(interconnectCRUInfo.getPhysicalLocation().getTrayRef());
				}
				else
				{
					// When no component kind matches, this returns an error sentence instead of "
					// ", which sets it apart from the other failure paths.
					return "ERROR - Unable to obtain component information.";
				}
				break;
			}
			case DRIVE:
			{
				// A drive that cannot be found yields " ", the same blank result as an unknown
				// reference type.
				DriveInfo driveInfo = m_StorageArrayInfo.getDriveInfoFor((DriveRef)symbolRef);
				if (driveInfo == null)
				{
					return " ";
				}
				trayInfo = driveInfo.getLocationInfo().getTrayInfo();
				break;
			}
			default:
				return " ";
			}
			// A tray lookup that finds nothing, on either path, gives " " rather than being passed
			// to buildTrayString.
			if (trayInfo == null)
			{
				return " ";
			}
			return buildTrayString(trayInfo);
		}
		/// <summary>
		/// Only ESMs in the left or right slot are described by their location string. Any other
		/// slot returns "Attached to unknown".
		/// </summary>
		private string getAttachedEsm(EsmInfo esmInfo)
		{
			string result = "Attached to unknown";
			if (esmInfo.getPhysicalLocation().getSlot() == ESM_LOCATION_LEFT || esmInfo.getPhysicalLocation().getSlot() == ESM_LOCATION_RIGHT)
			{
				m_OneArgument[0] = esmInfo.getPhysicalLocationString();
				result = java.text.MessageFormat.format("at ESM {0}", m_OneArgument);
			}
			return result;
		}
		/// <summary>
		/// Minihub type 1 (host) formats the parent controller's slot name and the channel as a
		/// string, giving, for example, "At host minihub A, 2" for slot A and channel 2. Type 2
		/// (drive) formats only the channel. Other types keep the default text.
		/// </summary>
		private string getAttachedMinihub(Minihub minihub)
		{
			string result = "Attached to unknown";
			int value = minihub.getMinihubData().getMinihubType().getValue();
			switch (value)
			{
			case 1:
				m_TwoArguments[0] = m_StorageArrayInfo.getControllerInfoFor(minihub.getMinihubData().getParentController()).getControllerSlotName();
				m_TwoArguments[1] = java.lang.Integer.toString(minihub.getChannel());
				result = java.text.MessageFormat.format("At host minihub {0}, {1}", m_TwoArguments);
				break;
			case 2:
				result = java.text.MessageFormat.format("At drive minihub {0} ", new object[]
				{
					java.lang.Integer.valueOf(minihub.getChannel())
				});
				break;
			}
			return result;
		}
		/// <summary>
		/// Maps an interface speed code to a display line; the codes are not in speed order. For
		/// example, 15 gives "Interface speed: 8 GB" and 6 gives "Interface speed: 1.5 GB".
		/// </summary>
		public static string getInterfaceSpeedString(int interfaceSpeedValue)
		{
			string result;
			switch (interfaceSpeedValue)
			{
			case 1:
				result = "Interface speed: Unknown";
				break;
			case 2:
				result = "Interface speed: 1 GB";
				break;
			case 3:
				result = "Interface speed: 2 GB";
				break;
			case 4:
				result = "Interface speed: 4 GB";
				break;
			case 5:
				result = "Interface speed: 10 GB";
				break;
			case 6:
				result = "Interface speed: 1.5 GB";
				break;
			case 7:
				result = "Interface speed: 3 GB";
				break;
			case 8:
				result = "Interface speed: 10 MB";
				break;
			case 9:
				result = "Interface speed: 100 MB";
				break;
			case 10:
				result = "Interface speed: 2.5 GB";
				break;
			case 11:
				result = "Interface speed: 5 GB";
				break;
			case 12:
				result = "Interface speed: 20 GB";
				break;
			case 13:
				result = "Interface speed: 30 GB";
				break;
			case 14:
				result = "Interface speed: 60 GB";
				break;
			case 15:
				result = "Interface speed: 8 GB";
				break;
			// Code 1 gives "Interface speed: Unknown", but an unlisted code gives the differently
			// worded "Interface speed unknown", so the two cases can be told apart.
			default:
				result = "Interface speed unknown";
				break;
			}
			return result;
		}
		/// <summary>
		/// Resolves the controller, then the tray from its physical location. A null at either step
		/// returns " ", the same blank result getTrayStringForRef uses.
		/// </summary>
		private string getControllerTrayAndIDString(ControllerRef controllerRef)
		{
			ControllerInfo controllerInfoFor = m_StorageArrayInfo.getControllerInfoFor(controllerRef);
			if (controllerInfoFor == null)
			{
				return " ";
			}
			TrayInfo trayInfo = m_StorageArrayInfo.getTrayInfoFor(controllerInfoFor.getPhysicalLocation().getTrayRef());
			if (trayInfo == null)
			{
				return " ";
			}
			return buildTrayString(trayInfo);
		}
		/// <summary>
		/// A controller that cannot be found returns an error sentence instead of "Yes" or "No".
		/// </summary>
		private string getControllerReadyToRemove(ControllerRef controllerRef)
		{
			ControllerInfo controllerInfoFor = m_StorageArrayInfo.getControllerInfoFor(controllerRef);
			if (controllerInfoFor == null)
			{
				return "ERROR - Unable to determine if the controller is ready to remove.";
			}
			// Status value 3 is checked first and reports "Already removed." without reading the
			// ready-to-remove attributes.
			if (controllerInfoFor.getStatus().getValue() == 3)
			{
				return "Already removed.";
			}
			return controllerInfoFor.getRtrAttributes().getRtrAttributeData().getReadyToRemove() ? "Yes" : "No";
		}
		/// <summary>
		/// Unlike getControllerReadyToRemove, this does not check status: the indicator flag is
		/// read even for a controller whose status is 3.
		/// </summary>
		private string getControllerRTRIndicator(ControllerRef controllerRef)
		{
			ControllerInfo controllerInfoFor = m_StorageArrayInfo.getControllerInfoFor(controllerRef);
			if (controllerInfoFor == null)
			{
				return "ERROR - Unable to get controller RTU infomation.";
			}
			return controllerInfoFor.getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator() ? "Yes" : "No";
		}
	}
}
