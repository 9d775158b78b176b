/*
 * Builds the plain-text Detail field of an alert from storage array state. Each build method looks
 * up a component in the shared StorageArrayInfo by the reference taken from a failure entry, then
 * writes labelled lines through insert. insert hands every piece of text to
 * buildDetailedInfoString, so the output is one string built by appending in call order. A piece
 * inserted with NO_NEWLINE joins the text inserted after it on the same line. Most builders write
 * nothing more, or a single error line, when the lookup returns null, and insertArrayName records
 * the array label in m_SystemName as it writes the header.
 */
using System;
using System.Runtime.CompilerServices;

using com.zenmetix.util;
using devmgr.versioned.symbol;
using java.text;

#pragma warning disable CS0109

namespace com.zenmetix.apps.scom
{



	/// <summary>
	/// DetailedInfo builds the string that is presented in the Detail field of an alert,
	/// from the storage array information of the failed or affected components.
	/// </summary>
	public partial class DetailedInfo : java.lang.Object
    {

		/// <summary>
		/// Scratch argument arrays for MessageFormat; the volume and controller builders overwrite
		/// slot 0 before each format call, so a value never carries over between calls.
		/// </summary>
		object[] m_OneArgument;
		object[] m_TwoArguments;
		object[] m_ThreeArguments;

		/// <summary>
		/// Style names passed to insert with each piece of text; insert does not forward the style
		/// to buildDetailedInfoString, so the built string carries no styling.
		/// </summary>
		private string m_Normal;
		private string m_Bold;
		private string m_StandardList;
		private string m_PrimaryList;
		private string m_SecondaryList;

		private bool m_IsOnlyStandardVols;
		/// <summary>
		/// Holds the accumulated Detail text that this partial class builds.
		/// </summary>
		private string m_DetailedInfoString;
		private bool m_SupportCRUErrorGrouped;
		private java.util.ArrayList m_FailedLeftSupportCRUErrors;
		private java.util.ArrayList m_FailedRightSupportCRUErrors;
		private java.util.ArrayList m_RemovedLeftSupportCRUErrors;
		private java.util.ArrayList m_RemovedRightSupportCRUErrors;
		private java.util.ArrayList m_RemovedTempSensors;
		private ObjectBundle m_Bundle;
		/// <summary>
		/// Set by insertArrayName to the array's user-assigned label.
		/// </summary>
		private string m_SystemName;
		private int m_FailureId;
		/// <summary>
		/// The array snapshot that every build method queries to resolve component references into
		/// info objects.
		/// </summary>
		private StorageArrayInfo m_StorageArrayInfo;
		private StorageArrayFacade m_Facade;
		private MirrorProxyVolumeInfo m_MirrorProxyInfo;
		private ServiceBroker m_ServiceBroker;



		/* STYLE CONSTANTS */
		internal const string NORMAL_STYLE = "NormalStyle";
		internal const string BOLD_STYLE = "BoldStyle";

		/// <summary>
		/// Values for insert's newLine and indent arguments; indent counts indentation steps, from
		/// NO_INDENT (0) to INDENT_THREE (3).
		/// </summary>
		protected internal const bool ADD_NEWLINE = true;
		protected internal const bool NO_NEWLINE = false;
		protected internal const int NO_INDENT = 0;
		protected internal const int INDENT_ONE = 1;
		protected internal const int INDENT_TWO = 2;
		protected internal const int INDENT_THREE = 3;


		/* component types */
		private const int COMPONENT = 0;
		/// <summary>
		/// Component kinds; getTrayStringForRef takes COMPONENT when it builds the enclosure label
		/// for tray alerts.
		/// </summary>
		private const int XBB_COMPONENT = 1;
		private const int DRIVE = 2;

		/// <summary>
		/// Values of buildVolumeGroupFailureInfo's type argument; FAILED_DRIVE selects drive status
		/// 2 and any other value selects status 6.
		/// </summary>
		private const int FAILED_DRIVE = 0;
		/* drive failure types 0 - 1 */
		private const int MISSING_DRIVE = 1;

		// link speed constants in MB/s
		private const int DATA_RATE_ONE_HUNDRED_MB = 100;
		/// <summary>
		/// Each data rate in MB/s pairs with the link rate string after it: 100 with "1.06", 200
		/// with "2.12", 400 with "4.125".
		/// </summary>
		private const string LINK_RATE_ONE_GB = "1.06";
		private const int DATA_RATE_TWO_HUNDRED_MB = 200;
		private const string LINK_RATE_TWO_GB = "2.12";
		private const int DATA_RATE_FOUR_HUNDRED_MB = 400;
		private const string LINK_RATE_FOUR_GB = "4.125";

		// enclosure location constants
		private const int LOCATION_TOP = 0;
		/// <summary>
		/// Enclosure positions; top and left are both 0, bottom and right are both 1.
		/// </summary>
		private const int LOCATION_BOTTOM = 1;
		private const int LOCATION_LEFT = 0;
		private const int LOCATION_RIGHT = 1;

		// EsmInfo location values, not good for another use since CRU field returns it's own values
		public const int ESM_LOCATION_LEFT = 1;
		/// <summary>
		/// These start at 1, unlike LOCATION_LEFT and LOCATION_RIGHT, which start at 0.
		/// </summary>
		public const int ESM_LOCATION_RIGHT = 2;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getUserAssignedLabel(Volume v)
		{
			// Returns the label's raw value as a hex string, not the display label that
			// VolumeInterface.getDisplayLabel gives.
			return Util.getHexString(v.getLabel().getValue());
		}

		/// <summary>
		/// Inserts String st using specific number of indentations.
		/// A new line is added only if newline is true.
		/// </summary>
		/// <param name="text"> - the String to insert </param>
		/// <param name="style"> - the style for the String to insert </param>
		/// <param name="indent"> - the number of indentations for this insertion </param>
		/// <param name="newLine"> - boolean that indicates whether a new line is to be inserted </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal virtual void insert(string text, string style, int indent, bool newLine)
		{
			// The style argument stops here, and only the text, indent and newline flag are passed
			// on.
			buildDetailedInfoString(text, indent, newLine);
		}



		/// <summary>
		/// Inserts the Storage Array label.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void insertArrayName()
		{
			string name = m_StorageArrayInfo.getUserAssignedLabel();
			m_SystemName = name;
			// No indent and a newline, so this header line comes before the component lines that
			// follow it.
			insert(MessageFormat.format("Storage Subsystem - {0}", name),m_Bold,NO_INDENT,ADD_NEWLINE);
		}


		/// <summary>
		/// Build the detailed info related to a component
		/// </summary>
		/// <param name="componentRef">
		/// @return </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildComponentInfo(ComponentRef componentRef, int type)
		{
			StorageArrayInfo arrayInfo = m_StorageArrayInfo;

			// The label is inserted without a newline, so the label and status written next finish
			// this line.
			insert("Component Reporting Error - ", m_Bold, NO_INDENT, NO_NEWLINE);
			buildComponentLabelAndStatus(componentRef);

			insertLocation(componentRef);

			// The failure type code decides which extra lines follow: the listed codes get RTR
			// lines, and codes 7 and 8 get the enclosure label.
			switch (type)
			{
			//Ready for removal and RTR status added
				case 1:
				case 2:
				case 4:
				case 5:
				case 34:
				case 37:
				case 46:
				case 60:
				case 66:
				case 83:
				case 84:
				case 85:
				case 103:
				case 104:
				case 108:
				case 121:
				case 206:
				case 208:
				case 343:
				case 344:
				{
					// Code 83 writes neither RTR line; codes 66, 84 and 85 write "Ready to remove"
					// but not the indicator line. For example, type 66 gives only the
					// ready-to-remove line.
					if (type != 83)
					{
						insert("Ready to remove: ", m_Bold, INDENT_ONE, NO_NEWLINE);
						insert(getComponentReadyToRemove(componentRef, type), m_Normal, NO_INDENT, ADD_NEWLINE, true);
					}

					if ((type != 66) && (type != 83) && (type != 84) && (type != 85))
					{
						insert("RTR indicator on: ", m_Bold, INDENT_ONE, NO_NEWLINE);
						insert(getComponentRTRIndicator(componentRef, type), m_Normal, NO_INDENT, ADD_NEWLINE);
					}
				}
				break;

			//Trays
				case 7:
				case 8:
					insert(MessageFormat.format("Enclosure Label - {0}", getTrayStringForRef(componentRef, COMPONENT)), m_Normal, NO_INDENT, ADD_NEWLINE);
					break;

				default :
					break;
			}

			// For codes 66 and 83, look for a removed temperature sensor that sits in the same ESM
			// slot and tray as the reporting component.
			if ((type == 66) || (type == 83))
			{
				EsmInfo esmInfo = m_StorageArrayInfo.getEsmInfoFor(componentRef);
				if (esmInfo != null)
				{
					TrayRef tray = esmInfo.getPhysicalLocation().getTrayRef();
					int slot = esmInfo.getPhysicalLocation().getSlot();
					// Without recorded sensor removals, nothing more is added.
					if ((m_RemovedTempSensors != null) && (m_RemovedTempSensors.size() > 0))
					{
						for (int i = 0 ; i < m_RemovedTempSensors.size() ; i++)
						{
							FailureTypeEntry ftEntry = (FailureTypeEntry)m_RemovedTempSensors.get(i);
							ThermalSensorInfo sensorInfo = arrayInfo.getThermalSensorInfoFor(ftEntry.getTempSensorRemoved());
							EsmInfo temp = m_StorageArrayInfo.getEsmInfoFor(sensorInfo.getThermalSensorRef());
							// A sensor matches when its ESM's slot equals the reporting ESM's slot
							// and the two tray ref tokens are equal byte for byte.
							if ((temp.getPhysicalLocation().getSlot() == slot) && java.util.Arrays.equals(sensorInfo.getPhysicalLocation().getTrayRef().getRefToken(), tray.getRefToken()))
							{
								insert(MessageFormat.format("Subcomponent affected: {0}", java.lang.Integer.valueOf(slot)), m_Bold, INDENT_ONE, NO_NEWLINE);
								insert("Temperature sensor removed: " + sensorInfo.getName(), m_Normal, NO_INDENT, ADD_NEWLINE);
								// Only the first matching sensor is reported.
								break;
							}
						}
					}
				}
			}
		}



		/// <summary>
		/// Builds detailed information related to a power failure (in the power-supply or fan)
		/// or a powerup failure (for the power-supply or fan).
		/// </summary>
		/// <param name="ftEntry"> - FailureTypeEntry containing cause for this call </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildPowerSupplyInfo(FailureTypeEntry ftEntry)
		{

			ComponentRef componentRef = null;

			// The failure type code chooses which FailureTypeEntry getter holds the power supply
			// reference: 2 gives the failed supply, 85 the removed one, 376 the invalid one.
			int formatId = ftEntry.getRecFailureType().getValue();

			switch (formatId)
			{

				case 2 :
				{
					componentRef = ftEntry.getPowerSupplyFail();
				}
					break;

				case 85 :
				{
					componentRef = ftEntry.getPowerSupplyRemoved();
				}
					break;

				case 376:
				{
					componentRef = ftEntry.getPowerSupplyInvalid();
				}
					break;

				default :
					break;
			}

			// An unknown code or an unresolved reference returns without writing anything, unlike
			// buildBatteryInfo, which writes an error line.
			if (componentRef == null || m_StorageArrayInfo.getPowerSupplyInfoFor(componentRef) == null)
			{
				return;
			}

			PowerSupplyInfo powerSupplyInfo = m_StorageArrayInfo.getPowerSupplyInfoFor(componentRef);

			// Fill in Power Supply/Fan related fields
			insert("Component Reporting Problem", m_Bold, NO_INDENT, NO_NEWLINE);
			string positionName = powerSupplyInfo.getPositionName();
			insert(MessageFormat.format("Power supply location: {0}", positionName), m_Normal, NO_INDENT, ADD_NEWLINE);

			insert("Status: ", m_Bold, INDENT_ONE, NO_NEWLINE);
			// Code 376 reports the status as "invalid" instead of the supply's own status string.
			if (formatId == 376)
			{
				insert("invalid", m_Normal, NO_INDENT, ADD_NEWLINE);
			}
			else
			{
				insert(powerSupplyInfo.getStatusString(), m_Normal, NO_INDENT, ADD_NEWLINE);
			}

			insert("Location - ", m_Bold, INDENT_ONE, NO_NEWLINE);
			object[] loc = new object[2];
			// The location uses the nearest ancestor that has a location. When that ancestor has a
			// name, the pattern prints the name ({1}) before the position ({0}); otherwise only
			// the position is shown.
			loc[0] = (JALUtil.getTopParentWithLocation(powerSupplyInfo)).getPositionName();
			if ((JALUtil.getTopParentWithLocation(powerSupplyInfo)).getName() != null)
			{
				loc[1] = (JALUtil.getTopParentWithLocation(powerSupplyInfo)).getName();
				insert(MessageFormat.format("Component Location Info: {1} {0}", loc), m_Normal, NO_INDENT, ADD_NEWLINE);
			}
			else
			{
				insert(MessageFormat.format("Controller at slot: {0}", loc), m_Normal, NO_INDENT, ADD_NEWLINE);
			}
			insert("Component requiring service ", m_Bold, NO_INDENT, NO_NEWLINE);
			insert(powerSupplyInfo.getPhysicalLocationString(), m_Normal, NO_INDENT, ADD_NEWLINE);
			//RTR Status
			insert("Ready to remove: ", m_Bold, INDENT_ONE, NO_NEWLINE);
			// Each flag is shown as "Yes" when set and "No" otherwise.
			insert(!powerSupplyInfo.getRtrAttributes().getRtrAttributeData().getReadyToRemove() ? "No" : "Yes", m_Normal, NO_INDENT, ADD_NEWLINE, true);

			// RTRI Indicator (On/Off)
			insert("RTR indicator on: ", m_Bold, INDENT_ONE, NO_NEWLINE);
			insert(!powerSupplyInfo.getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator() ? "No" : "Yes", m_Normal, NO_INDENT, ADD_NEWLINE);

		}


		/// <summary>
		/// Builds detailed information related to a battery failure or battery removal.
		/// </summary>
		/// <param name="ftEntry"> - FailureTypeEntry containing cause for this call</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildBatteryInfo(FailureTypeEntry ftEntry)
		{

			ComponentRef batteryRef = null;

			// Seven failure codes (5, 103, 6, 67, 176, 254, 91) each map to their own battery
			// getter; any other code leaves batteryRef null.
			int formatId = ftEntry.getRecFailureType().getValue();

			switch (formatId)
			 {
				// battery in warning
				case 5:
				{
					batteryRef = ftEntry.getBatteryWarn();
				}
				break;

				case 103 :
				{
					batteryRef = ftEntry.getBatteryConfigMismatch();
				}
				break;

				case 6 :
				{
					batteryRef = ftEntry.getBatteryFail();
				}
				break;

				case 67 :
				{
					batteryRef = ftEntry.getBatteryRemoved();
				}
				break;

				case 176 :
				{
					batteryRef = ftEntry.getBatteryCapacityWarn();
				}
				break;

				case 254 :// battery is expired and must be replaced immediately
				{
					batteryRef = ftEntry.getBatteryExpired();
				}
				break;

				case 91:
				{
					batteryRef = ftEntry.getBatteryStatUnknown();
				}
				break;

				default :
					break;
			}

			// An unresolved battery writes a single explanatory line and stops, so the alert still
			// carries some detail.
			if (batteryRef == null || m_StorageArrayInfo.getComponentInfoFor(batteryRef, ikvm.runtime.Util.getClassFromTypeHandle(typeof(BatteryInfo).TypeHandle)) == null)
			{
				insert("Cannot retrieve the component reference for the battery.", m_Normal, NO_INDENT, ADD_NEWLINE);
				return;
			}

			BatteryInfo batteryInfo = (BatteryInfo) m_StorageArrayInfo.getComponentInfoFor(batteryRef, ikvm.runtime.Util.getClassFromTypeHandle(typeof(BatteryInfo).TypeHandle));

			// Fill in Battery related fields
			insert("Component Reporting Error - ", m_Bold, NO_INDENT, NO_NEWLINE);
			string battLocationInfo;
			// With a non-empty slot name, the battery label is shown with its slot; a null or
			// empty slot name takes the "Single battery" form.
			if (batteryInfo.getLocationSlotName() != null && batteryInfo.getLocationSlotName().Length > 0)
			{
				battLocationInfo = batteryInfo.getBatteryLabel() + " - Location (slot): " + batteryInfo.getLocationSlotName();
			}
			else
			{
				battLocationInfo = "Single battery: " + batteryInfo.getLocationSlotName();
			}
			insert(battLocationInfo, m_Normal, NO_INDENT, ADD_NEWLINE);
			// Battery status
			insert(MessageFormat.format("Status: {0}", java.lang.String.valueOf(batteryInfo.getStatus().getValue())), m_Bold, INDENT_ONE, ADD_NEWLINE);

			// Battery location
			insert("Location - ", m_Bold, INDENT_ONE, NO_NEWLINE);

			string enclosureSlotNumber = java.lang.String.valueOf(JALUtil.getTopParentWithLocation(batteryInfo).getLocationInfo().getSlot());
			string batteryLocationString;
			// The battery is placed at its controller's slot only when the located ancestor has a
			// name and the battery has a parent controller; otherwise the enclosure slot number is
			// used.
			if ((JALUtil.getTopParentWithLocation(batteryInfo).getName() != null) && (batteryInfo.getParentControllerRef() != null))
			{
				string controllerSlotNumber = m_StorageArrayInfo.getControllerInfoFor(batteryInfo.getParentControllerRef()).getControllerSlotName();
				batteryLocationString = "Controller at slot: ( " + controllerSlotNumber + " )";
			}
			else
			{
				batteryLocationString = "Battery in enclosure - " + enclosureSlotNumber;
			}

			insert(batteryLocationString, m_Normal, NO_INDENT, ADD_NEWLINE);

			// is smart v1 or smart v2 technology supported?
			if ((formatId == 5) || (formatId == 6) || (formatId == 254))
			{
				insert("Smart Battery - ", m_Bold, INDENT_ONE, NO_NEWLINE);
				insert(!m_StorageArrayInfo.getFeatureParameters().getSmartBatteryTechnology() ? "No" : "Yes", m_Normal, NO_INDENT, ADD_NEWLINE);
			}

			// Get RTRI Status (Yes/No)
			insert("Ready to remove: ", m_Bold, INDENT_ONE, NO_NEWLINE);
			insert(!batteryInfo.getRtrAttributes().getRtrAttributeData().getReadyToRemove() ? "No" : "Yes", m_Normal, NO_INDENT, ADD_NEWLINE, true);

			// get Rtri Light Status (On/Off)
			insert("RTR indicator on: ", m_Bold, INDENT_ONE, NO_NEWLINE);
			insert(!batteryInfo.getRtrAttributes().getRtrAttributeData().getHasReadyToRemoveIndicator() ? "No" : "Yes", m_Normal, NO_INDENT, ADD_NEWLINE);

		}



		/// <summary>
		/// Builds detailed information related to "Volumes on Non preferred path" alert
		/// </summary>
		/// <param name="nonPreferredInfo"> - NotOnPreferredPath containing cause for this call </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildOnNonPreferredPathVolumeInfo(NotOnPreferredPath nonPreferredInfo)
		{

			// get the current and preferred controller info
			ControllerInfo preferredControllerInfo = m_StorageArrayInfo.getControllerInfoFor(nonPreferredInfo.getPreferredOwner());
			// Without the preferred controller, neither controller line can be written, so the
			// method writes an error and stops.
			if (preferredControllerInfo == null)
			{
				insert("Detailed Information Error (component not found)  ", m_Normal, NO_INDENT, NO_NEWLINE);
				return;
			}

			// The preferred controller's slot name goes first, followed by the current
			// controller's.
			m_OneArgument[0] = preferredControllerInfo.getControllerSlotName();
			insert(MessageFormat.format("Preferred controller: {0}", m_OneArgument), m_Bold, NO_INDENT, ADD_NEWLINE);

			// The current owner is taken to be the other controller: preferred slot 1 gives
			// current slot 2, and any other preferred slot gives 1.
			int currentSlot = preferredControllerInfo.getLocationInfo().getSlot() == 1 ? 2 : 1;

			m_OneArgument[0] = ControllerInfo.getControllerSlotName(currentSlot);
			insert(MessageFormat.format("Current controller: {0}", m_OneArgument), m_Bold, NO_INDENT, ADD_NEWLINE);

			// format volume information
			java.util.TreeMap map = new java.util.TreeMap();
			// Volumes are grouped by volume group in a TreeMap, so the groups are printed in the
			// order set by VolumeGroupInfo.compareTo, one line pair each.
			AbstractVolRef[] vRefs = nonPreferredInfo.getVolumes();
			// The grouping is seeded with the group of the first volume that resolves.
			VolumeGroupInfo lastVolGroup = null;
			// names collects labels for the run of consecutive volumes in lastVolGroup; it is
			// flushed into the map whenever the group changes.
			java.lang.StringBuffer names = new java.lang.StringBuffer();

			for (int i = 0 ; i < vRefs.Length ; i++)
			{
				VolumeInterface vol = m_StorageArrayInfo.getVolumeInterfaceFor(vRefs[i]);
				if (vol == null)
				{
					// Volumes that cannot be resolved are skipped and take no part in grouping.
					continue;
				}
				if (lastVolGroup == null)
				{
					lastVolGroup = vol.getVolumeGroupInfo();
				}

				// When the group changes, the pending run is stored or appended under the previous
				// group. For example, A and B in g1, C in g2, then D in g1 give g1 "A, B", then g2
				// "C", and finally g1 "A, B, D".
				if (vol.getVolumeGroupInfo().compareTo(lastVolGroup) != 0)
				{
					if (names.length() > 0)
					{
						if ((map.size() > 0) && map.containsKey(lastVolGroup))
						{
							string tmp = System.Convert.ToString(map.get(lastVolGroup));
							m_OneArgument[0] = names;
							map.put(lastVolGroup, tmp + MessageFormat.format(", {0}", m_OneArgument));
						}
						else
						{
							map.put(lastVolGroup, names.ToString());
						}

						names = new java.lang.StringBuffer();
					}
					lastVolGroup = vol.getVolumeGroupInfo();
				}

				string label = vol.getDisplayLabel();
				// An empty display label is replaced so the list never shows an empty entry
				// between commas.
				if (label.Length == 0)
				{
					label = "Unnamed logical drive";
				}
				if (names.length() == 0)
				{
					names.append(label);
				}
				else
				{
					m_OneArgument[0] = label;
					names.append(MessageFormat.format(", {0}", m_OneArgument));
				}
			}

			// The final run is flushed after the loop, since no group change follows it.
			if (names.length() > 0)
			{
				if ((map.size() > 0) && map.containsKey(lastVolGroup))
				{
					string temp = System.Convert.ToString(map.get(lastVolGroup));
					m_OneArgument[0] = names;
					map.put(lastVolGroup, temp + MessageFormat.format(", {0}", m_OneArgument));
				}
				else
				{
					map.put(lastVolGroup, names.ToString());
				}
			}

			// Create alert message
			java.util.Iterator iter = map.entrySet().iterator();

			// Each group writes an "Affected array" line with its label, then an indented line
			// listing its logical disks.
			while (iter.hasNext())
			{
				java.util.Map.Entry mapEntry = (java.util.Map.Entry) iter.next();
				insert("Affected array - ", m_Bold, NO_INDENT, NO_NEWLINE);

				insert(((VolumeGroupInfo)mapEntry.getKey()).getUserAssignedLabel(), m_Normal, NO_INDENT, ADD_NEWLINE);
				insert("Logical Disk - ", m_Bold, INDENT_ONE, NO_NEWLINE);
				insert((string) mapEntry.getValue(), m_Normal, NO_INDENT, ADD_NEWLINE);
			}
		}
		
		/// <summary>
		/// Builds detailed information related to a controller failure
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildControllerInfo(ControllerRef controllerRef, bool rtrSupported)
		{
			ControllerInfo controllerInfo = m_StorageArrayInfo.getControllerInfoFor(controllerRef);

			// An unknown controller writes an error piece without a newline and stops.
			if (controllerInfo == null)
			{
				insert("Detailed Information Error (component not found)  ", m_Normal, NO_INDENT, NO_NEWLINE);
				return;
			}

			// Fill in Controller related fields
			insert("Component Reporting Error - ", m_Bold, NO_INDENT, NO_NEWLINE);
			// get and insert the controller serial number
			string controllerSerialNumber = controllerInfo.getSerialNumber();

			// The slot line is kept in controllerSlot because it is written again under "Component
			// requiring service".
			m_OneArgument[0] = m_StorageArrayInfo.getControllerInfoFor(controllerInfo.getControllerRef()).getControllerSlotName();
			string controllerSlot = MessageFormat.format("Controller in slot: {0}", m_OneArgument);
			insert(controllerSlot, m_Normal, NO_INDENT, ADD_NEWLINE);

			// getControllerStatusString supplies the status text for the indented Status line.
			string controllerStatusString = getControllerStatusString(controllerInfo);

			insert(MessageFormat.format("Status: {0}", controllerStatusString), m_Bold, INDENT_ONE, ADD_NEWLINE);

			insert("Location - ", m_Bold, INDENT_ONE, NO_NEWLINE);
			object[] location = new object[2];
			location[0] = getControllerTrayAndIDString(controllerRef);
			// The pattern references only {0}, so both branches write the tray-and-ID string and
			// location[1] does not appear.
			if (JALUtil.getTopParentWithLocation(controllerInfo).getName() != null)
			{
				location[1] = controllerSlot;
				insert(MessageFormat.format("Enclosure id {0} ", location), m_Normal, NO_INDENT, ADD_NEWLINE);
			}
			else
			{
				insert(getControllerTrayAndIDString(controllerRef), m_Normal, NO_INDENT, ADD_NEWLINE);
			}
			insert(MessageFormat.format("Replacement part number: {0} ", controllerInfo.getOemPartNumber()), m_Bold, INDENT_ONE, ADD_NEWLINE);

			insert("Board id: ", m_Bold, INDENT_ONE, NO_NEWLINE);
			insert(controllerInfo.getBoardID(), m_Normal, NO_INDENT, ADD_NEWLINE);
			// The submodel line is written only when the controller reports submodel support.
			if (controllerInfo.getSubmodelSupported())
			{
				insert("Submodel id - ", m_Bold, INDENT_ONE, NO_NEWLINE);
				insert(controllerInfo.getBoardSubmodelID(), m_Normal, NO_INDENT, ADD_NEWLINE);
			}

			insert("Serial number - ", m_Bold, INDENT_ONE, NO_NEWLINE);
			insert(controllerSerialNumber, m_Normal, NO_INDENT, ADD_NEWLINE);

			insert("Component requiring service ", m_Bold, NO_INDENT, NO_NEWLINE);
			insert(controllerSlot, m_Normal, NO_INDENT, ADD_NEWLINE);

			// RTR lines appear only when the caller passes rtrSupported; a controller whose status
			// value is 3 gets "Ready to remove" but no indicator line.
			if (rtrSupported)
			{
				insert("Ready to remove: ", m_Bold, INDENT_ONE, NO_NEWLINE);
				insert(getControllerReadyToRemove(controllerRef), m_Normal, NO_INDENT, ADD_NEWLINE, true);

				if ((controllerInfo.getStatus().getValue() != 3))
				{
					insert("RTR indicator on: ", m_Bold, INDENT_ONE, NO_NEWLINE);
					insert(getControllerRTRIndicator(controllerRef), m_Normal, NO_INDENT, ADD_NEWLINE);
				}
			}
		}




		/// <summary>
		/// Builds detailed information related to a volume group with failed or missing drives
		/// </summary>
		/// <param name="volGroupRef">
		/// @return </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildVolumeGroupFailureInfo(VolumeGroupRef volGroupRef, int type, string state)
		{
			VolumeGroupInfo volGroupInfo = m_StorageArrayInfo.getVolumeGroupInfoFor(volGroupRef);

			// An unresolved volume group writes a single message without a newline and stops.
			if (volGroupInfo == null)
			{
				insert("Exiting from buildArrayInfo because the arrayInfo was not found.", m_Normal, NO_INDENT, NO_NEWLINE);
				return;
			}

			string volGroupName = volGroupInfo.getUserAssignedLabel();
			int status = volGroupInfo.getState().getValue();
			bool offline = volGroupInfo.getOffline();
			// The stored state is shown as a numeric code, then the state text the caller passed
			// in, then the offline flag.
			string volGroupStatus = volGroupInfo.getVolumeGroupStateString(volGroupInfo.getState().getValue());

			insert("Component Reporting Error - ", m_Normal, NO_INDENT, NO_NEWLINE);
			insert("Detail - " + volGroupName, m_Normal, NO_INDENT, ADD_NEWLINE);

			insert("Detail - Status code: " + status, m_Normal, NO_INDENT, ADD_NEWLINE);
			insert("Detail - Status: " + state, m_Normal, NO_INDENT, ADD_NEWLINE);
			insert("Detail - Offline: " + java.lang.String.valueOf(offline), m_Normal, NO_INDENT, ADD_NEWLINE);


			int neededDriveStatus;

			string listLabel;
			// FAILED_DRIVE looks for drives with status 2; MISSING_DRIVE and any other type look
			// for status 6.
			switch (type)
			{
				case FAILED_DRIVE :
				{
					neededDriveStatus = 2;
					listLabel = "Failed drive(s): ";
				}
					break;

				case MISSING_DRIVE :
				default :
				{
					neededDriveStatus = 6;
					listLabel = "Missing drives: ";
				}
					break;
			}

			java.util.ArrayList drivesWithNeededStatus = new java.util.ArrayList();

			// get the drives in the volume group
			DriveInfo[] driveInfos = m_StorageArrayInfo.getDriveInfosInVolGroup(volGroupRef);

			// A null or empty drive list leaves the match list empty, so the service section below
			// is left out.
			if ((driveInfos != null) && (driveInfos.Length > 0))
			{
				foreach (DriveInfo driveInfo in driveInfos)
				{
					int driveStatus = driveInfo.getStatus().getValue();
					if (driveStatus == neededDriveStatus)
					{
						drivesWithNeededStatus.add(driveInfo);
					}
				}
			}

			int length = drivesWithNeededStatus.size();

			// The service header and list label share one line, and the drive locations are
			// appended to it.
			if (length > 0)
			{
				insert("Component requiring service ", m_Normal, NO_INDENT, NO_NEWLINE);
				insert(listLabel, m_Bold, INDENT_ONE, NO_NEWLINE);

				bool firstTime = true;

				java.util.Iterator iterator = drivesWithNeededStatus.iterator();

				while (iterator.hasNext())
				{
					Drive driveInfo = (Drive) iterator.next();

					string locationString = buildDriveLocationString(driveInfo.getDriveRef());

					// A drive without a location string is skipped before the separator, so no
					// stray comma appears.
					if (locationString == null)
					{
						continue;
					}

					// A comma goes before every drive after the first one written; for example,
					// three located drives give "a, b, c".
					if (firstTime)
					{
						firstTime = false;
					}
					else
					{
						insert(", ", m_Normal, NO_INDENT, NO_NEWLINE);
					}

					insert(locationString, m_Normal, NO_INDENT, NO_NEWLINE);
				}

				// An empty insert with a newline ends the comma-separated drive line.
				insert("", m_Normal, NO_INDENT, ADD_NEWLINE);
			}
		}

		/// <summary>
		/// Builds detailed information related to a degraded storage pool
		/// </summary>
		/// <param name="volGroupRef">
		/// @return </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void buildDegradedStoragePoolInfo(FailureTypeEntry ftEntry, VolumeGroupRef volGroupRef)
		{
			// An unresolved group writes an error piece and stops before any pool lines.
			VolumeGroupInfo volGroupInfo = m_StorageArrayInfo.getVolumeGroupInfoFor(volGroupRef);

			if (volGroupInfo == null)
			{
				insert("Detailed Information Error (component not found)  ", m_Normal, NO_INDENT, NO_NEWLINE);
				return;
			}

			insert("Drive group - ", m_Bold, INDENT_ONE, NO_NEWLINE);

			// The group label and state string are read from a new VolumeGroupInfo built from the
			// looked-up one.
			insert((new VolumeGroupInfo(volGroupInfo)).getUserAssignedLabel(), m_Normal, NO_INDENT, ADD_NEWLINE);
			insert("Drive group statistics: ", m_Bold, INDENT_TWO, NO_NEWLINE);

			insert((new VolumeGroupInfo(volGroupInfo)).getVolumeGroupStateString(volGroupInfo.getState().getValue()), m_Normal, NO_INDENT, ADD_NEWLINE);
			insert("Problem reason: ", m_Bold, INDENT_ONE, NO_NEWLINE);

			int formatID = ftEntry.getRecFailureType().getValue();
			string problemReason ; 

			// Failure codes 14 and 15 have fixed reason texts; any other code is reported as
			// "Unknown ".
			switch(formatID)
			{
				case 14:
					problemReason = "Unrecoverable interupted write";
					break;
				case 15:
					problemReason = "Modification failure";
					break;
					
				default:
					problemReason = "Unknown " ;
					break;
			}
			insert( problemReason, m_Normal, NO_INDENT, ADD_NEWLINE);
		}
	}
}
