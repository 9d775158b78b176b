/*
 * Holds the program's fixed English display text as public string constants on a class that cannot
 * be instantiated. The text covers labels for hardware parts and their states, numbered
 * placeholder templates such as {0}, location sequence tokens, and long error messages named
 * JAL_RETCODE_*. No member here formats or picks a value: callers read the fields directly and put
 * their own arguments into the templates. Each member is a C# const, so its value is copied into
 * calling code when that code is compiled, and an edit reaches callers only after they are
 * rebuilt.
 */
using System;
using System.Reflection;

namespace com.zenmetix.apps.scom
{
    /// <summary>
    /// The IKVM ImplementsAttribute lists, by fully qualified name, the Java interface this class
    /// implements, matching the ResourceConstants entry in the base list. The name is a plain
    /// string that the C# compiler does not check against the declaration. If the interface is
    /// renamed or dropped from the base list, this array has to be edited to match.
    /// </summary>
    [IKVM.Attributes.ImplementsAttribute(new string[]
    {
        "com.zenmetix.apps.scom.ResourceConstants"
    })]
    public class Resource : java.lang.Object, com.zenmetix.apps.scom.ResourceConstants
    {
        // Generic fallback text with no placeholder, so it reads the same whatever failed. When a
        // message has to carry a return code, the JAL_RETCODE_* templates further down are the
        // forms that take one as {0}.
        public const string ERROR_STRING = "An internal error occurred.";

        // The angle brackets are part of the value, so a label shown with this text cannot be
        // mistaken for a plain word. SA_UNNAMED_NAME just below is a separate value without
        // brackets. Editing one constant leaves the other as it is.
        public const string UNNAMED = "<unnamed>";

        // Bracket-free counterpart of UNNAMED. The two constants do not compare equal, so code
        // that tests a label against one of them will not match text produced from the other.
        public const string SA_UNNAMED_NAME = "Unnamed";

        // Fixed status word with no placeholder. It states only that expiry is near, so any day
        // count has to come from a separate field such as one formatted with
        // BATTERY_LIFE_REMAINING.
        public const string NEAR_EXPIRATION = "Near expiration";

        // NOINPUT and NO_INPUT differ in their names only by an underscore, but they hold
        // different text: this one says power input and the other names AC power input. A caller
        // that picks the wrong one shows the other wording, so check the value and not just the
        // name when choosing.
        public const string NOINPUT = "No power input";

        // Short state word. MIRROR_STATUS_SYNCHRONIZING and the BATTERY_*_CHARGING constants are
        // longer, separate texts, so a battery row and a generic charging state read differently.
        public const string CHARGING = "Charging";

        // Longer form of the no-input message that names AC power. See NOINPUT above for the
        // shorter wording held in a separate constant.
        public const string NO_INPUT = "No AC power input";

        // State word with no placeholder. It holds the same capitalized single word pattern as
        // IMPAIRED below, so the two can sit in the same status column without extra formatting.
        public const string UNSUPPORTED = "Unsupported";

        public const string IMPAIRED = "Impaired";

        // The six canister labels come in left and right pairs, each ending with the side in
        // parentheses. The token constants that follow hold only the lowercase side word, without
        // the part name, for places where the short form is needed.
        public const string LEFT_SUPPORT_CANISTER = "Power-fan canister (left)";

        public const string RIGHT_SUPPORT_CANISTER = "Power-fan canister (right)";

        // Fan canister pair. The text is shorter than the power-fan pair above, and the generic
        // FAN_CANISTER_NAME further down holds the same words without the side in parentheses.
        public const string LEFT_FAN_CANISTER = "Fan canister (left)";

        public const string RIGHT_FAN_CANISTER = "Fan canister (right)";

        // Power supply canister pair. POWER_SUPPLY_NAME further down holds the bare part name with
        // a lowercase s and no side.
        public const string LEFT_POWERSUPPLY_CANISTER = "Power supply canister (left)";

        public const string RIGHT_POWERSUPPLY_CANISTER = "Power supply canister (right)";

        // These four side tokens hold just the two values left and right. ESM_TOKEN_LEFT,
        // ESM_TOKEN_RIGHT, BATTERY_LOCATION_LEFT_NAME and BATTERY_LOCATION_RIGHT_NAME hold the
        // same two values. Comparisons against any of them give the same result while the values
        // match, but each is a separate constant, so an edit to one leaves the others unchanged.
        public const string LEFT_SUPPORT_TOKEN = "left";

        public const string RIGHT_SUPPORT_TOKEN = "right";

        // The power-supply tokens repeat the support tokens' values exactly. Code comparing
        // against LEFT_SUPPORT_TOKEN or LEFT_POWERSUPPLY_TOKEN gets the same answer for the input
        // left.
        public const string LEFT_POWERSUPPLY_TOKEN = "left";

        public const string RIGHT_POWERSUPPLY_TOKEN = "right";

        // Template with one placeholder for the controller's label. For example, filling {0} with
        // CTL_A_LABEL gives Controller A. PORT_LOCATION_CONTROLLER holds the identical text, so
        // either yields the same output for the same argument.
        public const string CONTROLLER = "Controller {0}";

        // Plain Disabled, the same text as VOLUME_COPY_READ_ONLY_DISABLED. It differs from the
        // constant named DISABLED, whose value also says a feature key is required.
        public const string ALARM_DISABLED = "Disabled";

        // Fixed state text with no placeholder. It is used as a value on its own, not as a suffix,
        // since it has no leading space or slash.
        public const string NOT_MANAGEABLE = "Not manageable";

        public const string ALARM_NAME = "Alarm";

        // BATTERY_AGE and BATTERY_LIFE_REMAINING hold the same template. An age of 120 and a
        // remaining life of 120 both come out as 120 days. Only the field label a caller places
        // beside the value tells the two apart.
        public const string BATTERY_AGE = "{0} days";

        // Same text as BATTERY_AGE, so changing one of the two templates does not change the
        // other, and the outputs drift apart unless both are edited.
        public const string BATTERY_LIFE_REMAINING = "{0} days";

        // Fixed text, with no day count, stating that end-of-life has been reached. Unlike the {0}
        // days templates above it has no placeholder, so any argument passed along with it is not
        // shown.
        public const string BATTERY_0_DAYS_LEFT = "Battery end-of-life reached";

        // Shown in place of a day count when none applies. It holds no placeholder and carries the
        // same words with different capitals as the SFP and mirror Not available values.
        public const string BATTERY_DAYS_LEFT_NOT_APPLICABLE = "Not applicable";

        // The left and right pack labels share the prefix that BATTERY_LOCATION_ICC_UNKNOWN holds
        // on its own. INTERCONNECT_CRU_NAME holds that prefix too. The prefix-only form carries no
        // side.
        public const string BATTERY_LOCATION_LEFT = "Interconnect-battery canister (left pack)";

        public const string BATTERY_LOCATION_RIGHT = "Interconnect-battery canister (right pack)";

        // Lowercase side words for battery locations. They have the same values as the side tokens
        // declared earlier and ESM_TOKEN_LEFT and ESM_TOKEN_RIGHT.
        public const string BATTERY_LOCATION_LEFT_NAME = "left";

        public const string BATTERY_LOCATION_RIGHT_NAME = "right";

        // Holds the same text as INTERCONNECT_CRU_NAME: the canister label without any pack side,
        // shown when the side is not given.
        public const string BATTERY_LOCATION_ICC_UNKNOWN = "Interconnect-battery canister";

        // Fixed text with no placeholder, unlike the CONTROLLER template. No slot label can be put
        // into it, and Unknown is part of the value.
        public const string BATTERY_LOCATION_CRU_FRU_UNKNOWN = "Controller Unknown";

        // The battery names in this group are separate constants. BATTERY_IN_CONTROLLER,
        // BATTERY_NAME and SUPPORT_CRU_BATTERY all hold plain Battery, while this one and
        // BATTERY_CANISTER add a second word.
        public const string BATTERY_PACK = "Battery pack";

        public const string BATTERY_IN_CONTROLLER = "Battery";

        public const string BATTERY_CANISTER = "Battery canister";

        public const string BATTERY_NAME = "Battery";

        // The value says Not authorized rather than repeating the constant's name. A search of the
        // displayed text will find this wording, not the identifier.
        public const string BATTERY_NOT_IN_CONFIG = "Not authorized";

        // Battery condition texts with no placeholders, each a short phrase starting with Battery
        // so they sort together when listed alphabetically.
        public const string BATTERY_CONFIG_MISMATCH = "Battery settings mismatch";

        public const string BATTERY_LEARNING = "Battery learning";

        public const string BATTERY_OVERTEMP = "Battery over temperature";

        public const string BATTERY_EXPIRED = "Battery expired";

        public const string BATTERY_FULL_CHARGING = "Battery full charging";

        public const string BATTERY_MAINTENANCE_CHARGING = "Battery maintenance charging";

        public const string BATTERY_REPLACEMENT_REQUIRED = "Battery replacement required";

        // The unit is a plain letter C after a space, with no degree sign. A reading of 35 put
        // into {0} gives 35 C. The value goes in as the caller supplies it, so any rounding or
        // unit conversion has to happen before formatting.
        public const string BATTERY_TEMPERATURE = "{0} C";

        // Part names for memory and backup devices. CACHE_MEMORY_DIMM_NAME and
        // PROCESSOR_MEMORY_DIMM_NAME further down are the two module labels, and DIMM_STATUS_EMPTY
        // is the status for a slot with no module.
        public const string CACHE_BACKUP_DEVICE_NAME = "Cache Backup Device";

        public const string CACHE_MEMORY_DIMM_NAME = "Data Cache Module";

        // Bare part name with no placeholder. It differs from the CONTROLLER template, which
        // appends a label after a space.
        public const string CONTROLLER_NAME = "Controller";

        // Status word for an empty slot. It is a capitalized single word like OPEN below, and
        // neither has a placeholder.
        public const string DIMM_STATUS_EMPTY = "Empty";

        public const string DRAWER_NAME = "Drawer";

        public const string OPEN = "Open";

        // Bare part name. DRIVE_TRAY and the drive enclosure labels use different words (Drive
        // Enclosure), so this constant does not appear inside them.
        public const string DRIVE_NAME = "Drive";

        // First of the GBIC type labels. Unlike the rest of the group it reports absence rather
        // than a module kind. HOSTBOARD_NOT_PRESENT holds Not Present with a capital P, so the two
        // values do not compare equal.
        public const string GBIC_TYPE_NOT_PRESENT = "Not present";

        // CS12 Active and CS12 Passive differ only in the second word, so code that matches on a
        // prefix of the displayed text cannot tell them apart by the first five characters.
        public const string GBIC_TYPE_CS12_ACTIVE = "CS12 Active";

        public const string GBIC_TYPE_CS12_PASSIVE = "CS12 Passive";

        // Optical GBIC labels in two families, longwave and shortwave. Each family has a plain
        // form and a longer one that adds LX Single Mode or SX.
        public const string GBIC_TYPE_OPTICAL_LW = "Optical Longwave";

        public const string GBIC_TYPE_SERIAL_MODULE = "Serial Module";

        public const string GBIC_TYPE_OPTICAL_SW = "Optical Shortwave";

        public const string GBIC_TYPE_OPTICAL_LW_LX_SINGLE_MODE = "Optical Longwave LX Single Mode";

        public const string GBIC_TYPE_OPTICAL_SW_SX = "Optical Shortwave SX";

        // In and out connection texts. SFP_LOCATION_IN and SFP_LOCATION_OUT hold the same two
        // values, while ESM_PORT_1 and ESM_PORT_2 hold only the short words In and Out.
        public const string ESM_GBIC_IN = "In connection";

        public const string ESM_GBIC_OUT = "Out connection";

        public const string GBIC_NAME = "GBIC";

        // Same value as BATTERY_LOCATION_ICC_UNKNOWN and the shared prefix of the two battery pack
        // labels.
        public const string INTERCONNECT_CRU_NAME = "Interconnect-battery canister";

        public const string PROCESSOR_MEMORY_DIMM_NAME = "Processor Cache Module";

        // The three TRAY_NAME_* constants hold the same texts as CONTROLLER_TRAY, DRIVE_TRAY and
        // CONTROLLER_DRIVE_TRAY below. The two sets are independent constants, so keeping the
        // labels consistent means editing both.
        public const string TRAY_NAME_CONTROLLER = "Controller Tray";

        public const string TRAY_NAME_DRIVE = "Drive Enclosure";

        public const string TRAY_NAME_CONTROLLER_DRIVE = "Controller/Drive Enclosure";

        // Second set of tray labels, matching the TRAY_NAME_* values above. The *_TRAY_ID
        // templates further down add a placeholder after the same words.
        public const string CONTROLLER_TRAY = "Controller Tray";

        public const string DRIVE_TRAY = "Drive Enclosure";

        public const string CONTROLLER_DRIVE_TRAY = "Controller/Drive Enclosure";

        // Display form with a space. TRAY_TYPE_4 holds the uppercase identifier without the space,
        // so comparing one against the other gives false.
        public const string PCI_RAID = "PCI RAID";

        // Tray ID templates with one placeholder for the number. For example, filling
        // DRIVE_TRAY_ID with 2 gives Drive Enclosure 2, and the controller/drive form with 0 gives
        // Controller/Drive Enclosure 0.
        public const string DRIVE_TRAY_ID = "Drive Enclosure {0}";

        public const string CONTROLLER_TRAY_ID = "Controller Tray {0}";

        public const string CONTROLLER_DRIVE_TRAY_ID = "Controller/Drive Enclosure {0}";

        // Fixed text with no placeholder, shown in place of a value that could not be read.
        public const string UNABLE_TO_OBTAIN_INFO = "Unable to obtain information";

        // Drive interface labels. Their values spell the acronyms out or add them in parentheses,
        // so they differ from the short model identifiers in the TRAY_TYPE_* group.
        public const string TRAY_DRIVE_TYPE_FC = "Fibre channel";

        public const string TRAY_DRIVE_TYPE_SERIAL_ATA = "Serial ATA (SATA)";

        public const string TRAY_DRIVE_TYPE_PARALLEL_ATA = "Parallel ATA (PATA)";

        public const string TRAY_DRIVE_TYPE_SCSI = "SCSI";

        public const string TRAY_DRIVE_TYPE_SAS = "SAS";

        // Tray model identifiers keyed by the number in the constant name. The values are
        // uppercase words without spaces, unlike the display labels above. For example,
        // TRAY_TYPE_4 reads PCIRAID where PCI_RAID reads PCI RAID.
        public const string TRAY_TYPE_1 = "SYM1000";

        public const string TRAY_TYPE_2 = "SYM2000";

        public const string TRAY_TYPE_3 = "SYM2772";

        public const string TRAY_TYPE_4 = "PCIRAID";

        // Word-valued entries sit among the model identifiers in the same numbered series. The
        // series is a set of separate constants, not an array, so the numbers in the names are not
        // indexes into anything declared here.
        public const string TRAY_TYPE_5 = "GENERIC";

        public const string TRAY_TYPE_6 = "SYM2200";

        public const string TRAY_TYPE_7 = "SYM1200";

        public const string TRAY_TYPE_8 = "SYM2882";

        public const string TRAY_TYPE_9 = "SYM1500";

        public const string TRAY_TYPE_10 = "FC4600";

        public const string TRAY_TYPE_11 = "SS3600";

        public const string TRAY_TYPE_12 = "MD1000";

        public const string TRAY_TYPE_13 = "MD3000";

        // The numbered series goes on with these two identifiers. Each value is independent, so
        // any lookup by number has to be written by the caller.
        public const string TRAY_TYPE_15 = "XBB2";

        public const string TRAY_TYPE_16 = "FC6900";

        // First of the SFP connector labels. Its value Unknown matches UNKNOWN, SFP_SPEED_UNKNOWN,
        // SFP_TRANSMISSION_TYPE_UNKNOWN and VG_STATE_UNKNOWN, so a displayed Unknown does not
        // reveal which constant produced it.
        public const string SFP_CONNECTOR_UNKNOWN = "Unknown";

        public const string SFP_CONNECTOR_SC = "SC";

        // Connector labels are full phrases, except the short standard acronyms such as SC, LC, MU
        // and SG, which are kept as they are.
        public const string SFP_CONNECTOR_FCS1CC = "Fibre Channel Style 1 Copper Connector";

        public const string SFP_CONNECTOR_FCS2CC = "Fibre Channel Style 2 Copper Connector";

        public const string SFP_CONNECTOR_BNCORTNC = "BNC/TNC";

        public const string SFP_CONNECTOR_FC_COAX = "Fibre Channel Coaxial Headers";

        public const string SFP_CONNECTOR_F_JACK = "Fiber Jack";

        public const string SFP_CONNECTOR_LC = "LC";

        public const string SFP_CONNECTOR_MT_RJ = "MT-RJ";

        public const string SFP_CONNECTOR_MU = "MU";

        public const string SFP_CONNECTOR_SG = "SG";

        public const string SFP_CONNECTOR_OPT_PIGTAIL = "Optical Pigtail";

        public const string SFP_CONNECTOR_HSSDCII = "HSSDC II";

        public const string SFP_CONNECTOR_COPPER_PIGTAIL = "Copper Pigtail";

        // Link length labels run from Very Long to Short. The values carry no units or distances,
        // only words.
        public const string SFP_LINK_LENGTH_VLONG = "Very Long";

        public const string SFP_LINK_LENGTH_SHORT = "Short";

        public const string SFP_LINK_LENGTH_INTERMEDIATE = "Intermediate";

        public const string SFP_LINK_LENGTH_LONG = "Long";

        // SFP_LOCATION_IN and SFP_LOCATION_OUT hold the same texts as ESM_GBIC_IN and
        // ESM_GBIC_OUT. SFP_LOCATION_UNKNOWN holds Not available, the same as
        // MIRROR_SYNCHRONIZATION_UNKNOWN.
        public const string SFP_LOCATION_IN = "In connection";

        public const string SFP_LOCATION_OUT = "Out connection";

        public const string SFP_LOCATION_UNKNOWN = "Not available";

        // Speed labels carry the unit Gbps after a space. They are complete strings with no
        // placeholder, so a speed not listed here has no matching label apart from
        // SFP_SPEED_UNKNOWN.
        public const string SFP_SPEED_8GIG = "8 Gbps";

        public const string SFP_SPEED_4GIG = "4 Gbps";

        public const string SFP_SPEED_2GIG = "2 Gbps";

        public const string SFP_SPEED_1GIG = "1 Gbps";

        public const string SFP_SPEED_UNKNOWN = "Unknown";

        // Transmission type labels. Most begin with TM, but the single-mode entry holds just
        // Single Mode, so code that checks the TM prefix would not match that value.
        public const string SFP_TRANSMISSION_TYPE_TWIN_AXIAL_PAIR = "Twin Axial Pair";

        public const string SFP_TRANSMISSION_TYPE_TM_SHIELDED_TWISTED_PAIR = "TM Shielded Twisted Pair";

        public const string SFP_TRANSMISSION_TYPE_TM_MINIATURE_COAX = "TM Miniature Coax";

        public const string SFP_TRANSMISSION_TYPE_TM_VIDEO_COAX = "TM Video Coax";

        // The multi-mode labels embed their sizes and a code in parentheses directly in the text.
        // These are literal characters, not placeholders, so no formatting is applied to them.
        public const string SFP_TRANSMISSION_TYPE_TM_MULTI_MODE_M6 = "TM Multi-mode 62.5m(M6)";

        public const string SFP_TRANSMISSION_TYPE_TM_MULTI_MODE_M5 = "TM Multi-mode 50m(M5)";

        public const string SFP_TRANSMISSION_TM_SINGLE_MODE = "Single Mode";

        public const string SFP_TRANSMISSION_TYPE_UNKNOWN = "Unknown";

        // LWL_LC holds Long Wave Laser and LWL_LL holds Longwave Laser, so the two are distinct
        // strings even though the words are close. The shortwave pair differs only in w/o versus
        // w/ before OFC.
        public const string SFP_TRANSMITTER_TYPE_LWL_LC = "Long Wave Laser";

        public const string SFP_TRANSMITTER_TYPE_EIEE = "Electrical Inter-Enclosure";

        public const string SFP_TRANSMITTER_TYPE_SWLWOOFC = "Shortwave Laser w/o OFC";

        public const string SFP_TRANSMITTER_TYPE_SWLWOFC = "Shortwave Laser w/ OFC";

        public const string SFP_TRANSMITTER_TYPE_LWL_LL = "Longwave Laser";

        // Bare part name. SFP labels elsewhere in this class are built from the type, connector
        // and speed constants above, not from this one.
        public const string SFP_NAME = "SFP";

        // Temperature condition texts with no placeholder. BATTERY_OVERTEMP is a separate message
        // that names the battery.
        public const string NOMINAL_TEMP_EXCEED = "Nominal temperature exceeded";

        public const string MAX_TEMP_EXCEED = "Maximum temperature exceeded";

        // Template with one placeholder for the canister's position. For example, filling {0} with
        // ESM_LOCATION_LEFT gives ESM Canister A (left).
        public const string LOCATION_ESM = "ESM Canister {0}";

        // Part names for the sensor and the UPS. UPS_INUSE holds parenthetical text that is part
        // of the value, not a placeholder.
        public const string THERMAL_SENSOR_NAME = "Temperature sensor";

        public const string UPS_INUSE = "In use (lost power)";

        public const string UPS_STANDBY = "Standby";

        public const string UPS_NAME = "UPS module";

        // The five modification priorities run from MODIFICATION_PRIORITY_0 = Highest to
        // MODIFICATION_PRIORITY_4 = Lowest. The MIRROR_SYNCHRONIZATION_PRIORITY_* series further
        // down runs the other way, 0 = Lowest to 4 = Highest. A number that selects a word
        // therefore picks opposite ends in the two series, and they cannot be swapped for each
        // other.
        public const string MODIFICATION_PRIORITY_0 = "Highest";

        public const string MODIFICATION_PRIORITY_1 = "High";

        public const string MODIFICATION_PRIORITY_2 = "Medium";

        public const string MODIFICATION_PRIORITY_3 = "Low";

        public const string MODIFICATION_PRIORITY_4 = "Lowest";

        // Fixed word with no placeholder. The longer error texts refer to this kind of drive as
        // the Access Logical drive, spelled out.
        public const string ACCESS_VOLUME = "Access";

        // The two repository-full policy labels. Each names which logical drive is failed, and
        // neither has a placeholder.
        public const string REPOSITORY_FAIL_SNAPSHOT = "Fail flashcopy logical drive";

        public const string REPOSITORY_FAIL_BASE = "Fail writes to base logical drive";

        // Template whose placeholder is followed by a literal percent sign. Filling {0} with 80
        // gives 80% full. The caller supplies the number already scaled to 0 to 100, since no
        // scaling happens here.
        public const string THRESHOLD_WARNING = "{0}% full";

        // Fixed text with no placeholder, with each word capitalized, unlike most labels here.
        public const string NO_VALID_HOSTTYPES = "No Valid Host Types";

        // The mirror status values are Synchronized, Synchronizing, Unsynchronized and Suspended.
        // The value for MIRROR_STATUS_OPTIMAL is Synchronized and does not contain the word in its
        // name.
        public const string MIRROR_STATUS_OPTIMAL = "Synchronized";

        public const string MIRROR_STATUS_SYNCHRONIZING = "Synchronizing";

        public const string MIRROR_STATUS_UNSYNCHRONIZED = "Unsynchronized";

        public const string MIRROR_STATUS_SUSPENDED = "Suspended";

        // Write-mode labels. The two asynchronous ones differ only by the word not inside the
        // parentheses.
        public const string MIRROR_SYN_WRITE_MODE = "Synchronous";

        public const string MIRROR_ASYN_WRITE_MODE_NOT_PRESERVE = "Asynchronous (not write-consistent)";

        public const string MIRROR_ASYN_WRITE_MODE_PRESERVE = "Asynchronous (write-consistent)";

        public const string MIRROR_RESYNCHRONIZATION_AUTO = "Auto";

        public const string MIRROR_RESYNCHRONIZATION_MANUAL = "Manual";

        // Mirror role labels. Invalid is a separate value and not the same text as UNKNOWN.
        public const string MIRROR_ROLE_PRIMARY = "Primary";

        public const string MIRROR_ROLE_SECONDARY = "Secondary";

        public const string MIRROR_ROLE_INVALID = "Invalid";

        // Template with one placeholder for the repository's number or name. Filling {0} with 1
        // gives Mirror Repository 1.
        public const string MIRROR_REPOSITORY_VOLUME_LABEL = "Mirror Repository {0}";

        // Synchronization priorities run from _0 = Lowest to _4 = Highest, the reverse of the
        // MODIFICATION_PRIORITY_* series above. For example, index 0 renders as Lowest here and as
        // Highest there.
        public const string MIRROR_SYNCHRONIZATION_PRIORITY_0 = "Lowest";

        public const string MIRROR_SYNCHRONIZATION_PRIORITY_1 = "Low";

        public const string MIRROR_SYNCHRONIZATION_PRIORITY_2 = "Medium";

        public const string MIRROR_SYNCHRONIZATION_PRIORITY_3 = "High";

        public const string MIRROR_SYNCHRONIZATION_PRIORITY_4 = "Highest";

        // Holds Not available, the same text as SFP_LOCATION_UNKNOWN. It is shown in place of a
        // priority word when none applies.
        public const string MIRROR_SYNCHRONIZATION_UNKNOWN = "Not available";

        // Copy status words. VOLUME_COPY_STATUS_STOPPED and VOLUME_COPY_STATUS_COMPLETED are the
        // two states that the COPY_INACTIVE error message further down names.
        public const string VOLUME_COPY_STATUS_PENDING = "Pending";

        public const string VOLUME_COPY_STATUS_IN_PROGRESS = "In progress";

        public const string VOLUME_COPY_STATUS_COMPLETED = "Completed";

        public const string VOLUME_COPY_STATUS_STOPPED = "Stopped";

        public const string VOLUME_COPY_STATUS_FAILED = "Failed";

        // The copy priorities are keyed by word rather than by number, so they do not depend on
        // which direction the two numbered priority series run. COPY_PRIORITY errors list the same
        // five words.
        public const string VOLUME_COPY_PRIORITY_LOWEST = "Lowest";

        public const string VOLUME_COPY_PRIORITY_LOW = "Low";

        public const string VOLUME_COPY_PRIORITY_MEDIUM = "Medium";

        public const string VOLUME_COPY_PRIORITY_HIGH = "High";

        public const string VOLUME_COPY_PRIORITY_HIGHEST = "Highest";

        // Read-only setting words. The Disabled value here matches ALARM_DISABLED, and the Enabled
        // value matches ENABLED.
        public const string VOLUME_COPY_READ_ONLY_ENABLED = "Enabled";

        public const string VOLUME_COPY_READ_ONLY_DISABLED = "Disabled";

        // Template with one placeholder for the slot label. For example, CTL_B_LABEL gives
        // Controller in slot B.
        public const string SNAPSHOT_CONTROLLER_IN_SLOT = "Controller in slot {0}";

        public const string ESM_NAME = "ESM";

        public const string ESM_LOST_REDUNDANCY = "Lost Redundancy";

        // ESM positions combine a letter with the side in parentheses. The bare letters are held
        // separately in CTL_A_LABEL and CTL_B_LABEL, and the lowercase sides in ESM_TOKEN_LEFT and
        // ESM_TOKEN_RIGHT.
        public const string ESM_LOCATION_LEFT = "A (left)";

        public const string ESM_LOCATION_RIGHT = "B (right)";

        public const string ESM_TOKEN_LEFT = "left";

        public const string ESM_TOKEN_RIGHT = "right";

        // Fixed status word with no placeholder.
        public const string ESM_UNCERTIFIED = "Uncertified";

        // Part names for fans, host cards and interfaces. Each is a bare name without a side or
        // number, so callers add any position themselves.
        public const string FAN_NAME = "Fan";

        public const string FAN_CANISTER_NAME = "Fan canister";

        public const string HOSTBOARD_NAME = "Host card";

        // Host card states. The first uses Not Present with capital letters, which does not
        // compare equal to GBIC_TYPE_NOT_PRESENT.
        public const string HOSTBOARD_NOT_PRESENT = "Not Present";

        public const string HOSTBOARD_DIAGNOSTIC_IN_PROGRESS = "Diagnostics in Progress";

        public const string IBINTERFACE_NAME = "InfiniBand interface";

        public const string ISCSIINTERFACE_NAME = "ISCSI interface";

        public const string MINIHUB_NAME = "Minihub";

        public const string POWER_SUPPLY_NAME = "Power supply";

        // Single-digit port labels whose values equal the digit in the name. The pair labels after
        // them join two digits with or, so 1 or 2 is one whole value and not built from
        // DRIVE_CHANNEL_PORT_1 and DRIVE_CHANNEL_PORT_2.
        public const string DRIVE_CHANNEL_PORT_1 = "1";

        public const string DRIVE_CHANNEL_PORT_2 = "2";

        public const string DRIVE_CHANNEL_PORT_3 = "3";

        public const string DRIVE_CHANNEL_PORT_4 = "4";

        public const string DRIVE_CHANNEL_PORT_1_2 = "1 or 2";

        public const string DRIVE_CHANNEL_PORT_3_4 = "3 or 4";

        // Non-numeric port labels. Combined forms such as In, Out and Expansion, Internal are
        // single values with a comma and a space inside them, not lists built at run time.
        public const string DRIVE_CHANNEL_PORT_INTERNAL = "Internal";

        public const string DRIVE_CHANNEL_PORT_MINIHUB_INOUT = "In, Out";

        public const string DRIVE_CHANNEL_PORT_EXPANSION_ONLY = "Expansion";

        public const string DRIVE_CHANNEL_PORT_EXPANSION_AND_INTERNAL = "Expansion, Internal";

        // Port location templates. Only the minihub and ESM forms put parentheses around the
        // placeholder. For example, the minihub form filled with 2 gives Minihub (2), while the
        // controller form filled with A gives Controller A.
        public const string PORT_LOCATION_CONTROLLER = "Controller {0}";

        public const string PORT_LOCATION_MINIHUB = "Minihub ({0})";

        public const string PORT_LOCATION_ESM = "ESM ({0})";

        // Despite the short name, the value adds a key requirement after a dash, so it differs
        // from ALARM_DISABLED and VOLUME_COPY_READ_ONLY_DISABLED, which hold only Disabled.
        public const string DISABLED = "Disabled - Feature Key Required";

        // Fixed state text with no placeholder.
        public const string NONCOMPLIANT = "Out of Compliance";

        // ENABLED_AND_SUPERCEDED is a complete state value. SUPERCEDED_IN_PARENTHESIS starts with
        // a space so it can be appended right after another word. For example, ENABLED followed by
        // it gives Enabled (superceded), the same text as ENABLED_AND_SUPERCEDED.
        public const string ENABLED_AND_SUPERCEDED = "Enabled (superceded)";

        public const string SUPERCEDED_IN_PARENTHESIS = " (superceded)";

        // Two-placeholder template joining a description and a status with a colon and a space.
        // Filling it with FEATURE_SNAPSHOT and ENABLED gives Flashcopy Logical Drives: Enabled.
        public const string DESCRIPTION_WITH_STATUS = "{0}: {1}";

        // Starts with a slash and no space, so it is built to follow a state word directly. For
        // example, ENABLED followed by this gives Enabled/Deactivated.
        public const string FEATURE_DEACTIVATED = "/Deactivated";

        // Starts with a space and takes two numbers. Filling {0} with 3 and {1} with 8 gives (3 of
        // 8 used) with a leading space, ready to follow a label.
        public const string FEATURE_X_OF_Y_USED = " ({0} of {1} used)";

        // Slash-prefixed counterpart of FEATURE_X_OF_Y_USED. For example, ENABLED followed by this
        // with 3 and 8 gives Enabled/Activated (3 of 8 used).
        public const string FEATURE_ACTIVATED_X_OF_Y_USED = "/Activated ({0} of {1} used)";

        // The singular and plural forms are separate templates, and the caller chooses between
        // them by count. A count of 1 fits the singular, giving (1 existing flashcopy), while 3
        // fits the plural, giving (3 existing flashcopys). Both start with a space.
        public const string PREMIUM_FEATURE_SNAPSHOT_EXISTING = " ({0} existing flashcopy)";

        public const string PREMIUM_FEATURE_SNAPSHOTS_EXISTING = " ({0} existing flashcopys)";

        // Singular and plural copy-count suffixes, chosen by the caller by count in the same way
        // as the flashcopy pair above. Both start with a space.
        public const string PREMIUM_FEATURE_VOLUME_COPY_EXISTING = " ({0} existing copy)";

        public const string PREMIUM_FEATURE_VOLUME_COPIES_EXISTING = " ({0} existing copies)";

        // Full state values for remote mirroring that combine the disabled state with activation
        // status and the key requirement. They are not built from DISABLED and the slash suffixes.
        public const string REMOTE_MIRRORING_DISABLED_ACTIVATED = "Disabled/Activated - Feature Key Required";

        public const string REMOTE_MIRRORING_DISABLED_DEACTIVATED = "Disabled/Deactivated - Feature Key Required";

        // Premium feature display names. DESCRIPTION_WITH_STATUS and the GOLD_KEY error template
        // with {1} are the templates that take one of these names as an argument.
        public const string FEATURE_STORAGE_PARTITIONING = "SANshare Storage Partitioning";

        public const string FEATURE_SNAPSHOT = "Flashcopy Logical Drives";

        public const string FEATURE_VOLUME_COPY = "Logical Drive Copy";

        public const string FEATURE_REMOTE_MIRRORING = "Enhanced Remote Mirroring";

        public const string FEATURE_MIXED_DRIVE_TYPES = "Mixed Drive Types";

        public const string FEATURE_GOLD_KEY = "Gold Key";

        // Names for licensed limits. Each is a label only, so the count shown beside it comes from
        // the caller, for example through FEATURE_X_OF_Y_USED.
        public const string FEATURE_MANAGEMENT_APP = "Management application client";

        public const string FEATURE_SUPPORTED_DRIVE_TRAYS = "Drive enclosures supported";

        public const string FEATURE_SUPPORTED_DRIVES = "Drives supported";

        public const string FEATURE_TOTAL_VOLUMES = "Total logical drives allowed";

        public const string FEATURE_VOLUMES_PER_PARTITION = "Total logical drives allowed per partition";

        public const string FEATURE_SNAPSHOTS_PER_VOLUME = "Flashcopys allowed per logical drive";

        public const string FEATURE_TOTAL_NUMBER_OF_MIRRORS = "Total mirrors allowed";

        public const string FEATURE_TOTAL_NUMBER_OF_COPIES = "Total copies allowed";

        public const string FEATURE_TOTAL_NUMBER_OF_SNAPSHOTS = "Total flashcopys allowed";

        public const string FEATURE_DRIVE_TRAY_EXPANSION = "Drive enclosure expansion";

        // Further feature names. FEATURE_ID_SECURE_VOLUME holds Drive Security, wording that does
        // not appear in the constant's name.
        public const string FEATURE_PERFORMANCE_TIER = "High Performance Tier";

        public const string FEATURE_RAID6 = "RAID 6 Logical drives";

        public const string FEATURE_ID_SECURE_VOLUME = "Drive Security";

        // Fallback feature name with no placeholder, so the identity of the unrecognized feature
        // is not shown in the text.
        public const string FEATURE_UNKNOWN = "Unknown Feature";

        // Array state labels. Several carry an explanation after a dash, so the whole value, not
        // just the first word, has to match when comparing displayed text.
        public const string VG_STATE_OPTIMAL = "Optimal";

        public const string VG_STATE_FORCED = "Forced";

        public const string VG_STATE_DEGRADED = "Degraded - partially complete array";

        public const string VG_STATE_FAILED = "Failed - incomplete array";

        public const string VG_STATE_MISSING = "Missing array";

        public const string VG_STATE_CONTINGENT = "Contingent - preparing for import";

        public const string VG_STATE_EXPORTED = "Exported - ready for import";

        public const string VG_STATE_UNKNOWN = "Unknown";

        // Single-letter controller labels, suited as arguments to the CONTROLLER,
        // PORT_LOCATION_CONTROLLER and SNAPSHOT_CONTROLLER_IN_SLOT templates.
        public const string CTL_A_LABEL = "A";

        public const string CTL_B_LABEL = "B";

        // ESM port words, keyed 1 for In and 2 for Out. The _588X group below pairs them the other
        // way around, Out then In.
        public const string ESM_PORT_1 = "In";

        public const string ESM_PORT_2 = "Out";

        // Host channel port labels whose values equal the digit in each name, from 1 to 8.
        public const string HOST_CHANNEL_PORT_NUMBER_1 = "1";

        public const string HOST_CHANNEL_PORT_NUMBER_2 = "2";

        public const string HOST_CHANNEL_PORT_NUMBER_3 = "3";

        public const string HOST_CHANNEL_PORT_NUMBER_4 = "4";

        public const string HOST_CHANNEL_PORT_NUMBER_5 = "5";

        public const string HOST_CHANNEL_PORT_NUMBER_6 = "6";

        public const string HOST_CHANNEL_PORT_NUMBER_7 = "7";

        public const string HOST_CHANNEL_PORT_NUMBER_8 = "8";

        // Drive channel port labels with the same digit values as the host channel series. Being
        // separate constants, the two series can be edited independently.
        public const string DRIVE_CHANNEL_PORT_NUMBER_1 = "1";

        public const string DRIVE_CHANNEL_PORT_NUMBER_2 = "2";

        public const string DRIVE_CHANNEL_PORT_NUMBER_3 = "3";

        public const string DRIVE_CHANNEL_PORT_NUMBER_4 = "4";

        public const string DRIVE_CHANNEL_PORT_NUMBER_5 = "5";

        public const string DRIVE_CHANNEL_PORT_NUMBER_6 = "6";

        public const string DRIVE_CHANNEL_PORT_NUMBER_7 = "7";

        public const string DRIVE_CHANNEL_PORT_NUMBER_8 = "8";

        // iSCSI port labels, holding the digits 1 and 2.
        public const string ISCSI_PORT_NUMBER_1 = "1";

        public const string ISCSI_PORT_NUMBER_2 = "2";

        // The _1XXX and _2XXX port labels all hold Expansion. This matches the SEQUENCE_EXPANSION
        // token given to those two families further down.
        public const string _1XXX_D1_1 = "Expansion";

        public const string _1XXX_D2_2 = "Expansion";

        public const string _2XXX_D1 = "Expansion";

        public const string _2XXX_D2 = "Expansion";

        // The _399X labels hold the digits 1 to 4 in order across D1 and D2. This matches the
        // SEQUENCE_NUMBERS token given to the 399X family further down.
        public const string _399X_D1_1 = "1";

        public const string _399X_D1_2 = "2";

        public const string _399X_D2_3 = "3";

        public const string _399X_D2_4 = "4";

        // The _588X labels alternate Out then In within each D group, running from D4 down to D1.
        // This matches the SEQUENCE_OUT_IN token given to 588X further down. Two of the names use
        // a lowercase x.
        public const string _588X_D4_1 = "Out";

        public const string _588X_D4_2 = "In";

        public const string _588X_D3_3 = "Out";

        public const string _588x_D3_4 = "In";

        public const string _588X_D2_5 = "Out";

        public const string _588X_D2_6 = "In";

        public const string _588X_D1_7 = "Out";

        public const string _588x_D1_8 = "In";

        // The _6XXX labels number 1 to 4 across D1 and D2, then start again at 1 to 4 for D3 and
        // D4. For example, _6XXX_D3_5 holds 1, not 5, so the digit at the end of each name is not
        // the displayed value.
        public const string _6XXX_D1_1 = "1";

        public const string _6XXX_D1_2 = "2";

        public const string _6XXX_D2_3 = "3";

        public const string _6XXX_D2_4 = "4";

        public const string _6XXX_D3_5 = "1";

        public const string _6XXX_D3_6 = "2";

        public const string _6XXX_D4_7 = "3";

        public const string _6XXX_D4_8 = "4";

        // Bare word Port, with the same text as TOPOLOGY_COLUMN_LEFT_PORT and
        // TOPOLOGY_COLUMN_RIGHT_PORT.
        public const string CHANNEL_PORT_NAME = "Port";

        // The NULL_PARAMETERS_* messages name their parameters inside the text. If those
        // parameters are renamed, the names have to be changed here by hand, since nothing ties
        // the string to the code.
        public const string NULL_PARAMETERS_CREATE_INITIATOR = "Null is not allowed for parameters, host, authenticationBundle, userLabelString, iSCSINameString.";

        public const string NULL_PARAMETERS_SET_INITIATOR_PROPERTIES = "Null is not allowed for parameters, initiator, host, authenticationMethods, userLabelString, scsiNodeNameString.";

        public const string NULL_PARAMETERS_SET_HOST_PROPERTIES = "Null is not allowed for parameters, host, label, and cluster.";

        // Unlike the other null-argument messages, this one states a condition: the address may
        // not be null only when the configuration method is DHCP.
        public const string NULL_PARAMETERS_SET_ISCSI_ENTITY_PROPERTIES = "Null is not allowed for parameter ipV4isnsServerIpAddress when ipV4isnsServerAddressConfigMethod is set to DHCP.";

        public const string NULL_PARAMETERS_SET_TARGET_PROPERTIES = "Null is not allowed for parameters, target, scsiAliasString, and authenticationMethods.";

        public const string NULL_PARAMETERS_SET_ISCSI_INTERFACE_PROPERTIES = "Null is not allowed for parameters, gatewayIpAddress, ipAddress, and ipSubnetMask.";

        // The two session-filter messages make the null rule depend on the filter type. One covers
        // the initiator filter and the other the target filter.
        public const string NULL_PARAMETERS_SHOW_ISCSI_SESSIONS_INITIATOR = "Null is not allowed for the initiator when the filter type is set to initiator.";

        public const string NULL_PARAMETERS_SHOW_ISCSI_SESSIONS_TARGET = "Null is not allowed for the target when the filter type is set to target.";

        // Topology column headers come in left and right sets with matching texts. For example,
        // both ESM columns hold ESM and both connection columns hold Connected to, so a header
        // string alone does not tell which side it belongs to.
        public const string TOPOLOGY_COLUMN_LEFT_CONNECTION = "Connected to";

        public const string TOPOLOGY_COLUMN_LEFT_CHANNEL = "Channel";

        public const string TOPOLOGY_COLUMN_LEFT_PORT = "Port";

        public const string TOPOLOGY_COLUMN_LEFT_ESM = "ESM";

        public const string TOPOLOGY_COLUMN_DRIVE_TRAY_ID = "Drive Enclosure ID";

        public const string TOPOLOGY_COLUMN_RIGHT_ESM = "ESM";

        public const string TOPOLOGY_COLUMN_RIGHT_CONNECTION = "Connected to";

        public const string TOPOLOGY_COLUMN_RIGHT_CHANNEL = "Channel";

        public const string TOPOLOGY_COLUMN_RIGHT_PORT = "Port";

        // Holds Not Available with a capital A. It does not compare equal to SFP_LOCATION_UNKNOWN
        // or MIRROR_SYNCHRONIZATION_UNKNOWN, which use a lowercase a.
        public const string TOPOLOGY_NOT_AVAILABLE = "Not Available";

        // Full sentence shown in place of the topology table when there is nothing to list.
        public const string TOPOLOGY_NO_CONNECTIONS = "No external connections to view";

        // Support CRU names. SUPPORT_CRU_BATTERY holds the same text as BATTERY_NAME, and the
        // SYM1500 fan name matches the power-fan canister wording without a side.
        public const string SUPPORT_CRU_BATTERY = "Battery";

        public const string SUPPORT_CRU_POWER_FAN = "Power Fan";

        public const string SUPPORT_CRU_NAME_SYM1500_FAN = "Power-fan canister";

        // Two-placeholder message: {0} is the supported limit and {1} the number passed in. For
        // example, filling them with 4 and 6 gives Only 4 flashcopy logical drives are supported
        // with a single invocation, but 6 were passed in.
        public const string SNAPSHOT_COLLECTION_OVERFLOW = "Only {0} flashcopy logical drives are supported with a single invocation, but {1} were passed in.";

        // Status and device labels for removable media.
        public const string WRITE_PROTECTED = "Write protected";

        public const string USB_FLASH_DRIVE = "USB flash drive";

        // Template with no space before the placeholder. Filling {0} with 1 gives USB1.
        public const string USB_CONNECTOR = "USB{0}";

        // First of the JAL_RETCODE_* messages. Most start with Error {0} followed by a dash, where
        // {0} takes the return code. Paragraphs inside a message are split by \n\n. This text is
        // identical to JAL_RETCODE_ERROR, and the two constants are edited separately.
        public const string JAL_RETCODE_UNINITIALIZED = "Error {0} - The operation cannot complete because either (1) the current state of a component does not allow the operation to be completed, (2) the operation has been disabled in NVSRAM (example, you are modifying media scan parameters when that option (offset 0x31, bit 5) is disabled), or (3) there is a problem with the storage subsystem.\n\nPlease check your storage subsystem and its various components for possible problems and then retry the operation.";

        // Identical text to JAL_RETCODE_RETCODE_TOO_MANY_PARTITIONS further down. Changing one
        // message leaves the other as it was.
        public const string JAL_RETCODE_TOO_MANY_PARTITIONS = "Error {0} - Cannot create or change a logical drive-to-LUN mapping because either you have not enabled SANshare Storage Partitioning or the storage subsystem has reached its maximum number of allowable partitions.\n\nSANshare Storage Partitioning is a feature that must be specifically enabled through the user interface. If you have not previously obtained a feature key file for SANshare Storage Partitioning, contact your storage supplier.";

        // This and the next eight messages match the JAL_RETCODE_PDFD_* messages further down word
        // for word, so each pair has to be kept in step by hand.
        public const string JAL_RETCODE_INVALID_SETID = "Error {0} - The operation cannot complete because a download set identifier was incorrect.";

        public const string JAL_RETCODE_INVALID_SETSIZE = "Error {0} - The operation cannot complete because the number of download sets exceeds the maximum allowed.";

        public const string JAL_RETCODE_MISSING_DATA = "Error {0} - The operation cannot complete because not all the data for all download sets was received.";

        public const string JAL_RETCODE_QUIESCENCE_FAILED = "Error {0} - The operation cannot complete because request to quiesce the system failed. ";

        public const string JAL_RETCODE_VALIDATION_ERROR = "Error {0} - The operation cannot complete because file validation failed.";

        public const string JAL_RETCODE_DOWNLOAD_HALTED = "Error {0} - The operation cannot complete because the drive firmware download was halted by the user.";

        public const string JAL_RETCODE_ALL_FAILED = "Error {0} - The drive firmware download operation failed for all drives.";

        public const string JAL_RETCODE_PARTIAL_OK = "Error {0} - The drive firmware download operation completed. The operation failed for some drives.";

        public const string JAL_RETCODE_OBSOLETE = "Error {0} - This type of drive firmware download operation is no longer supported.";

        // Same text as JAL_RETCODE_OPERATION_PRHIBITED_DUE_TO_GOLD_KEY_GENERIC. The non-generic
        // form takes the feature name as {1}.
        public const string JAL_RETCODE_PROHIBITED_BY_GOLD_KEY_RESTRICTIONS = "Error {0} - You have selected a key to enable a Gold Key-dependent premium feature. You must enable the Gold Key premium feature on this storage subsystem before you can enable a Gold Key-dependent premium feature.";

        // The CNTLR1 and CNTLR2 timeout messages differ only in the words first and second. They
        // match the CNTRL1 and CNTRL2 constants further down, which are spelled differently but
        // hold the same texts.
        public const string JAL_RETCODE_CLEAR_SA_CFG_TIMEOUT_CNTLR1 = "Error {0} - The reset configuration operation may not have completed because the first controller experienced a problem (time-out).\n\nVerify the reset configuration operation was successful by viewing the configuration displayed in the user interface. The configuration should have either no logical drives or a small (about 1 MB) logical drive. If the reset was not successful, retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_CLEAR_SA_CFG_TIMEOUT_CNTLR2 = "Error {0} - The reset configuration operation may not have completed because the second controller experienced a problem (time-out).\n\nVerify the reset configuration operation was successful by viewing the configuration displayed in the user interface. The configuration should have either no logical drives or a small (about 1 MB) logical drive. If the reset was not successful, retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_OK = "Error {0} - The operation completed successfully.";

        // Same text as JAL_RETCODE_UNINITIALIZED, a general message with three numbered causes and
        // a second paragraph after \n\n.
        public const string JAL_RETCODE_ERROR = "Error {0} - The operation cannot complete because either (1) the current state of a component does not allow the operation to be completed, (2) the operation has been disabled in NVSRAM (example, you are modifying media scan parameters when that option (offset 0x31, bit 5) is disabled), or (3) there is a problem with the storage subsystem.\n\nPlease check your storage subsystem and its various components for possible problems and then retry the operation.";

        // Two-paragraph message. The second paragraph, after \n\n, tells the user to wait, retry,
        // or power-cycle the controller tray.
        public const string JAL_RETCODE_BUSY = "Error {0} - The operation cannot complete because a controller resource is being used by another process.\n\nIf there are other array management operations in progress, wait for them to complete, and then retry the operation. If this message persists, turn the power to the controller tray off and then on.";

        // Retry-then-contact messages like this one share a closing sentence. That sentence is
        // repeated in full in each constant rather than appended from a shared value.
        public const string JAL_RETCODE_ILLEGAL_PARAM = "Error {0} - The operation cannot complete because of an incorrect parameter in the command sent to the controller.\n\nPlease retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_NO_HEAP = "Error {0} - An out of memory error occurred on one of the controllers in the storage subsystem. Contact your Technical Support Representative about the memory requirements for this storage subsystem.";

        public const string JAL_RETCODE_DRIVE_NOT_EXIST = "Error {0} - The operation cannot complete because one or more specified drives do not exist.\n\nPlease specify only drives currently installed in the storage subsystem and then retry the operation.";

        public const string JAL_RETCODE_DRIVE_NOT_UNASSIGNED = "Error {0} - The operation cannot complete because one or more specified drives do not have an unassigned status.\n\nPlease specify only drives with an unassigned status and then retry the operation.";

        // Message listing four numbered causes. It refers the user to the Drives tab of the
        // Profile to check capacities.
        public const string JAL_RETCODE_NO_SPARES_ASSIGNED = "Error {0} - No hot spare drives were assigned.\n\nPossible causes                                include (1) the maximum number of hot spare drives that can be assigned automatically have already been assigned, (2) the maximum number of hot spares for the entire storage subsystem have been assigned, (3) there are no more unassigned drives available, or (4) any remaining unassigned drives have capacities that are smaller than all other drives in the storage subsystem. If you suspect the first cause, you can attempt to manually assign more hot spare drives. If you suspect the fourth cause, refer to the Drives tab in the storage subsystem Profile to obtain the unassigned drives' capacity.";

        // Starts with Error/Warning rather than Error, like JAL_RETCODE_SOME_SPARES_DEASSIGNED and
        // JAL_RETCODE_SOME_SPARES_TOO_SMALL. Code that looks for the leading word Error still
        // matches these by prefix.
        public const string JAL_RETCODE_SOME_SPARES_ASSIGNED = "Error/Warning {0} - Not all of the requested unassigned drives were assigned as hot spares.\n\n Possible causes include (1) the maximum number of hot spares have been assigned or (2) some of the unassigned drives have capacities that are smaller than all other drives in the storage subsystem. If you suspect the second cause, refer to the Drives tab in the storage subsystem Profile to obtain the unassigned drives' capacity.";

        public const string JAL_RETCODE_VOLUME_NOT_EXIST = "Error {0} - The specified logical drive does not exist. The logical drive may have been deleted by a user on another storage management station accessing this storage subsystem.";

        public const string JAL_RETCODE_VOLUME_RECONFIGURING = "Error {0} - The operation cannot complete because a logical drive is performing a modification operation.\n\nPlease wait until the modification completes and then retry the operation. For more information about viewing the status of operations in progress, refer to the online help.";

        public const string JAL_RETCODE_NOT_DUAL_ACTIVE = "Error {0} - The operation cannot complete because the controllers in the storage subsystem must be Online.";

        public const string JAL_RETCODE_TRY_ALTERNATE = "Error {0} - This operation must be performed by the alternate controller.";

        public const string JAL_RETCODE_BACKGROUND = "Error {0} - An operation is running in the background.";

        public const string JAL_RETCODE_NOT_IMPLEMENTED = "Error {0} - This option is currently not implemented.";

        public const string JAL_RETCODE_RESERVATION_CONFLICT = "Error {0} - The operation cannot complete because an application has reserved the selected logical drive.\n\nPlease wait until the logical drive has been released and then retry the operation.";

        public const string JAL_RETCODE_VOLUME_DEAD = "Error {0} - The operation cannot complete because either the logical drive remains failed or has transitioned to failed.\n\nPlease use the Recovery Guru in the Array Management Window to resolve the problem.";

        public const string JAL_RETCODE_INTERNAL_ERROR = "Error {0} - The operation cannot complete because of an internal target error.\n\nPlease retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_INVALID_REQUEST = "Error {0} - The operation cannot complete because of a general configuration request error.\n\nPlease retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_ICON_FAILURE = "Error {0} - The operation cannot complete because there is a communications failure between the controllers.\n\nPlease turn the power to the controller tray off and then on and then retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_VOLUME_FORMATTING = "Error {0} - The operation cannot complete because a logical drive initialization is in progress.\n\nPlease wait until the initialization completes and then retry the operation. For more information about viewing the status of operations in progress, refer to the online help.";

        public const string JAL_RETCODE_ALT_REMOVED = "Error {0} - The operation cannot complete because the other controller is not present.\n\nPlease insert the other controller and retry the operation.";

        // One-paragraph message that mentions the start-of-day routine. No \n\n split appears in
        // it.
        public const string JAL_RETCODE_CACHE_SYNC_FAILURE = "Error {0} - The operation cannot complete because the cache between the controllers could not be synchronized. This normally occurs if the controller's alternate pair has not completed its start-of-day routine. Please wait at least                                two minutes and then retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_INVALID_FILE = "Error {0} - The download cannot complete because a file is not valid. Replace the file and retry the operation.";

        public const string JAL_RETCODE_RECONFIG_SMALL_DACSTORE = "Error {0} - The modification operation cannot complete because the controller configuration area (DACStore) is too small. Contact your Technical Support Representative.";

        // The message quotes a segment size of 128 KB. A change to that limit in the controller
        // would need a matching edit to this text.
        public const string JAL_RETCODE_RECONFIG_FAILURE = "Error {0} - The modification operation cannot complete because of the number of drives in the array and the segment size of the associated logical drives.\n\nReduce the segment size of all logical drives in the array to 128 KB or below using the Change Segment Size option. Then, retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_NVRAM_ERROR = "Error {0} - Unable to read or write NVSRAM.";

        public const string JAL_RETCODE_FLASH_ERROR = "Error {0} - There was a failure in transferring the firmware to flash memory during a download operation.\n\nPlease retry the operation.";

        public const string JAL_RETCODE_AUTH_FAIL_PARAM = "Error {0} - This operation cannot complete because there was a security authentication failure on a parameter in the command sent to the controller.\n\nPlease retry the operation.                             If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_AUTH_FAIL_PASSWORD = "Error {0} - The operation cannot complete because you did not provide a valid password.";

        public const string JAL_RETCODE_MEM_PARITY_ERROR = "Error {0} - There is a memory parity error on the controller.";

        public const string JAL_RETCODE_INVALID_CONTROLLERREF = "Error {0} - The operation cannot complete because the controller specified in the request is not valid (unknown controller reference).";

        public const string JAL_RETCODE_INVALID_VOLUMEGROUPREF = "Error {0} - The operation cannot complete because the array specified in the request is not valid (unknown array reference). The array may have been deleted or modified by a user on another storage management station accessing this storage subsystem.";

        public const string JAL_RETCODE_INVALID_VOLUMEREF = "Error {0} - The operation cannot complete because the logical drive specified in the request is not valid (unknown logical drive reference). The logical drive may have been deleted or modified by a user on another storage management station accessing this storage subsystem.";

        public const string JAL_RETCODE_INVALID_DRIVEREF = "Error {0} - The operation cannot complete because the drive specified in the request is not valid (unknown drive reference). The drive may have been used or modified by a user on another storage management station accessing this storage subsystem.";

        public const string JAL_RETCODE_INVALID_FREEEXTENTREF = "Error {0} - The operation cannot complete because the free capacity specified in the request is not valid (unknown free capacity reference). The free capacity may have been used or modified by a user on another storage management station accessing this storage subsystem.";

        public const string JAL_RETCODE_VOLUME_OFFLINE = "Error {0} - The operation cannot complete because the array is offline.\n\nPlease place the array online by using the Place array Online option.";

        public const string JAL_RETCODE_VOLUME_NOT_OPTIMAL = "Error {0} - The operation cannot complete because some logical drives are not optimal.\n\nPlease correct the problem causing the non-optimal logical drives using the Recovery Guru and then retry the operation.";

        public const string JAL_RETCODE_MODESENSE_ERROR = "Error {0} - The operation cannot complete because state information could not be retrieved from one or more controllers in the storage subsystem.";

        // Message listing three numbered reasons. It quotes the rule that a new segment size may
        // not be more than twice or less than half the current one.
        public const string JAL_RETCODE_INVALID_SEGMENTSIZE = "Error {0} - The operation cannot complete for one of the following reasons: (1) The requested segment size is not valid, (2) The requested segment size is not allowed because it is more than twice or less than half the current segment size, or (3) The requested segment size is not allowed because this logical drive has an odd number of segments. If case (3) applies, you may only decrease the segment size for this logical drive to a smaller number.";

        public const string JAL_RETCODE_INVALID_CACHEBLKSIZE = "Error {0} - The operation cannot complete because the cache block size requested is not valid.";

        public const string JAL_RETCODE_INVALID_FLUSH_THRESHOLD = "Error {0} - The operation cannot complete because the start cache flush value requested is not valid.";

        public const string JAL_RETCODE_INVALID_FLUSH_AMOUNT = "Error {0} - The operation cannot complete because the stop cache flush value requested is not valid.";

        public const string JAL_RETCODE_INVALID_LABEL = "Error {0} - The name you have provided cannot be used.\n\nThe most likely cause is that the name is already used by another logical drive. Please provide another name.";

        public const string JAL_RETCODE_INVALID_CACHE_MODIFIER = "Error {0} - The operation cannot complete because the cache flush modifier requested is not valid.";

        public const string JAL_RETCODE_INVALID_READAHEAD = "Error {0} - The operation cannot complete because the cache read ahead requested is not valid.";

        public const string JAL_RETCODE_INVALID_RECONPRIORITY = "Error {0} - The operation cannot complete because the modification priority requested is not valid.";

        public const string JAL_RETCODE_INVALID_SCANPERIOD = "Error {0} - The operation cannot complete because the media scan duration requested is not valid.";

        public const string JAL_RETCODE_INVALID_TRAYPOS_LENGTH = "Error {0} - The number of enclosures requested has exceeded the maximum value.";

        public const string JAL_RETCODE_INVALID_REGIONID = "Error {0} - The operation cannot complete because the requested NVSRAM region is not valid.";

        // The message states the accepted range of 0 to 127. This is text only, and no check here
        // enforces that range.
        public const string JAL_RETCODE_INVALID_FIBREID = "Error {0} - The operation cannot complete because the preferred loop ID requested is not valid.\n\nPlease specify an ID between 0 and 127.";

        public const string JAL_RETCODE_INVALID_ENCRYPTION = "Error {0} - The operation cannot complete because the encryption routine requested is not valid.";

        public const string JAL_RETCODE_INVALID_RAIDLEVEL = "Error {0} - The operation cannot complete because of the current RAID level of the array. Remember that some operations cannot be performed on certain RAID levels because of redundancy or drive requirements.";

        public const string JAL_RETCODE_INVALID_EXPANSION_LIST = "Error {0} - The operation cannot complete because the number of drives selected is not valid.";

        // Shares its four numbered causes with JAL_RETCODE_SOME_SPARES_DEASSIGNED. That one is the
        // partial-result form, starting with Error/Warning.
        public const string JAL_RETCODE_NO_SPARES_DEASSIGNED = "Error {0} - No hot spare drives were unassigned.\n\nPossible causes include (1) the drives are not hot spares, (2) the hot spares are removed, (3) the hot spares are failed, or (4) the hot spares are In Use (integrated into a array). Check these possible causes and then retry the operation.";

        public const string JAL_RETCODE_SOME_SPARES_DEASSIGNED = "Error/Warning {0} - Not all of the requested hot spare drives were unassigned.\n\nPossible causes include (1) the drives are not hot spares, (2) the hot spares are removed, (3) the hot spares are failed, or (4) the hot spares are In Use (integrated into a array). Check these possible causes and then retry the operation.";

        public const string JAL_RETCODE_PART_DUP_ID = "Error {0} - The operation cannot complete because the identifier or name you provided already exists. Please provide another identifier or name and then retry the operation.";

        public const string JAL_RETCODE_PART_LABEL_INVALID = "Error {0} - The operation cannot complete because the name you provided is not valid. Please provide a non-blank name and then retry the operation.";

        public const string JAL_RETCODE_PART_NODE_NONEXISTENT = "Error {0} - The operation cannot complete because the host group, host, or host port you have selected no longer exists. The object may have been deleted or modified by a user on another storage management station accessing this storage subsystem.\n\nPlease close and re-open the dialog box to refresh the information.";

        // The message states the allowed identifier characters as 0-9 and A-F. It describes a rule
        // applied elsewhere and does not enforce it.
        public const string JAL_RETCODE_PART_PORT_ID_INVALID = "Error {0} - The creation of the host port cannot complete because the host port identifier is not valid. Either the identifier is empty or has characters other than 0-9 and A-F.\n\nPlease enter a valid host port identifier and then retry the operation.";

        public const string JAL_RETCODE_PART_VOLUME_NONEXISTENT = "Error {0} - The creation of a new logical drive-to-LUN mapping cannot complete because the logical drive you have selected no longer exists. The logical drive may have been deleted or modified by a user on another storage management station accessing this storage subsystem.\n\nPlease close and re-open the dialog box to refresh the information.";

        public const string JAL_RETCODE_PART_LUN_COLLISION = "Error {0} - The operation cannot complete because the logical unit number (LUN) is already in use.\n\nPlease enter another LUN.";

        public const string JAL_RETCODE_MAX_VOL_MAPPING_EXCEEDED = "Error {0} - The operation cannot complete because the maximum number of mappings has already been defined for this logical drive. The mapping may have defined by a user on another management station accessing this storage subsystem.";

        public const string JAL_RETCODE_PART_MAPPING_NONEXISTENT = "Error {0} - The operation cannot complete because the logical drive-to-LUN mapping you have selected no longer exists. The mapping may have been deleted by a user on another management station accessing this storage subsystem.\n\nPlease close and re-open the dialog box to refresh the information.";

        public const string JAL_RETCODE_PART_NO_HOSTPORTS = "Error {0} - The operation cannot complete because there are no host ports defined.\n\nPlease define a host port for each host and then retry the operation.";

        public const string JAL_RETCODE_IMAGE_TRANSFERRED = "Error {0} - The image was successfully transferred.";

        public const string JAL_RETCODE_FILE_TOO_LARGE = "Error {0} - The download cannot complete because a file is not valid. Replace the file and retry the operation.";

        public const string JAL_RETCODE_INVALID_OFFSET = "Error {0} - A problem has occurred during the download. Please retry the operation.";

        public const string JAL_RETCODE_OVERRUN = "Error {0} - The download cannot complete because a file is not valid. Replace the file and retry the operation.";

        public const string JAL_RETCODE_INVALID_CHUNKSIZE = "Error {0} - A problem has occurred during the download. Please retry the operation.";

        public const string JAL_RETCODE_INVALID_TOTALSIZE = "Error {0} - The download cannot complete because a file is not valid. Replace the file and retry the operation.";

        public const string JAL_RETCODE_DOWNLOAD_NOT_PERMITTED = "Error {0} - Unable to perform the requested download because the NVSRAM option to support this download type is disabled. Contact your Technical Support Representative.";

        public const string JAL_RETCODE_SPAWN_ERROR = "Error {0} - A resource allocation error (unable to spawn a task) occurred on one of the controllers in the storage subsystem.";

        public const string JAL_RETCODE_VOLTRANSFER_ERROR = "Error {0} - The operation cannot complete because the controller was unable to transfer the logical drives to its alternate controller.\n\nPlease check the alternate controller for problems                               and then retry the operation.";

        public const string JAL_RETCODE_INVALID_DLSTATE = "Error {0} - The operation cannot complete because the controller pair is in Service mode.\n\nPlease set the status of the controller in Service mode to Online and then retry the operation.";

        public const string JAL_RETCODE_CACHECONFIG_ERROR = "Error {0} - The operation cannot complete because the controller cache synchronization failed. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_DOWNLOAD_IN_PROGRESS = "Error {0} - The operation cannot complete because a download is in progress. \n\nPlease wait for the download to complete and, if necessary, retry the operation.";

        public const string JAL_RETCODE_DRIVE_NOT_OPTIMAL = "Error {0} - The operation cannot complete because a drive in the array is not optimal.\n\nPlease correct the problem causing the non-optimal drive using the Recovery Guru and then retry the operation.";

        public const string JAL_RETCODE_DRIVE_REMOVED = "Error {0} - The operation cannot complete because a drive in the array is removed. \n\nPlease insert a drive and then retry the operation.";

        public const string JAL_RETCODE_DUPLICATE_DRIVES = "Error {0} - The operation cannot complete because the selected drive is already part of the array.\n\nPlease select another drive and retry the operation.";

        public const string JAL_RETCODE_NUMDRIVES_ADDITIONAL = "Error {0} - The operation cannot complete because the number of drives selected exceeds the maximum additional drives allowed.\n\nPlease select a smaller number of drives and then retry the operation.";

        public const string JAL_RETCODE_NUMDRIVES_GROUP = "Error {0} - The operation cannot complete because either (1) the number of drives selected is not valid for the RAID level of the array, (2) the number of drives in the array is not valid for the proposed RAID level, or (3) the number of drives added will cause the array's capacity to exceed the maximum capacity limit allowed.";

        public const string JAL_RETCODE_DRIVE_TOO_SMALL = "Error {0} - The operation cannot complete because at least one of the drives selected has a capacity that is not large enough to hold the existing data of the array. \n\nPlease select another drive and retry the operation.";

        public const string JAL_RETCODE_CAPACITY_CONSTRAINED = "Error {0} - The operation cannot complete because there is no free capacity or not enough free capacity on the array to accommodate the new RAID level.";

        public const string JAL_RETCODE_MAX_VOLUMES_EXCEEDED = "Error {0} - The operation cannot complete because the maximum number of logical drives for this storage subsystem has been reached.";

        // Refers to the Access Logical drive, the kind of drive whose short label is
        // ACCESS_VOLUME.
        public const string JAL_RETCODE_PART_IS_UTM_LUN = "Error {0} - The operation cannot complete because the logical unit number (LUN) is already in use by the Access Logical drive.\n\nPlease select another LUN.";

        public const string JAL_RETCODE_SOME_SPARES_TOO_SMALL = "Error/Warning {0} - One or more drives were assigned as hot spares. However, some of the drives do not have a capacity large enough to cover all of the drives in the storage subsystem.\n\nIf a drive fails that has a capacity larger than these hot spares drive(s), it will not be covered by these drives.\n\nYou may want to use the appropriate option to unassign the smaller-capacity hot spare drives.";

        public const string JAL_RETCODE_SPARES_SMALL_UNASSIGNED = "Error {0} - Not all of the requested drives were assigned as hot spares. In addition, one or more drives that were assigned as hot spares do not have a capacity large enough to cover all of the drives in the storage subsystem.\n\nIf a drive fails that has a capacity larger than these hot spares drive(s), it will not be covered by these drives.\n\nYou may want to unassign the smaller-capacity hot spare drives.";

        // Same text as JAL_RETCODE_TOO_MANY_PARTITIONS near the start of the JAL series, held as a
        // separate constant.
        public const string JAL_RETCODE_RETCODE_TOO_MANY_PARTITIONS = "Error {0} - Cannot create or change a logical drive-to-LUN mapping because either you have not enabled SANshare Storage Partitioning or the storage subsystem has reached its maximum number of allowable partitions.\n\nSANshare Storage Partitioning is a feature that must be specifically enabled through the user interface. If you have not previously obtained a feature key file for SANshare Storage Partitioning, contact your storage supplier.";

        // The message quotes a time-out period of 1 to 2 minutes. This is text only, and no timer
        // here relates to it.
        public const string JAL_RETCODE_PARITY_SCAN_IN_PROGRESS = "Error {0} - A redundancy check is already in progress. Either a redundancy check is currently being performed or it was cancelled but the time-out period (1 to 2 minutes) has not been reached. Please wait until the check has completed or timed out and then retry the operation.";

        public const string JAL_RETCODE_INVALID_SAFE_ID = "Error {0} - The feature enable identifier contained in the feature key file you have selected does not match the identifier for this storage subsystem.\n\nPlease select another feature key file or obtain a feature key file using the correct identifier. You can determine the feature enable identifier for this storage subsystem by selecting the Summary tab in the storage subsystem Profile.";

        public const string JAL_RETCODE_INVALID_SAFE_KEY = "Error {0} - The feature key file you have selected is not valid. The security (digest) information contained in the file does not match what was expected from the controller.\n\nPlease contact your Technical Support Representative.";

        public const string JAL_RETCODE_INVALID_SAFE_CAPABILITY = "Error {0} - The Premium Feature you are attempting to enable with this Feature Key File is not supported on the current configuration of this storage subsystem.\n\nPlease determine the configuration (such as appropriate level of firmware and hardware) necessary to support this feature. Contact your Technical Support Representative if necessary.";

        public const string JAL_RETCODE_INVALID_SAFE_VERSION = "Error {0} - The feature key file you have selected is not valid. The version information contained in the file does not match what was expected from the controller.\n\nPlease contact your Technical Support Representative.";

        public const string JAL_RETCODE_PARTITIONS_DISABLED = "Error {0} - You cannot use the Mapping=None parameter because SANshare Storage Partitioning is disabled or is out-of-compliance.";

        public const string JAL_RETCODE_DRIVE_DOWNLOAD_FAILED = "Error {0} - A firmware download to a drive failed. Please retry the download operation.";

        public const string JAL_RETCODE_ESM_DOWNLOAD_FAILED = "Error {0} - A firmware download to an ESM failed. If your storage subsystem is not optimal, please correct any problems using the Recovery Guru and then retry the download operation.";

        public const string JAL_RETCODE_ESM_PARTIAL_UPDATE = "Error {0} - The firmware versions on the ESM cards do not match. Please retry the download operation.";

        // The \" escapes put literal double quotes around the quoted command name inside the
        // message.
        public const string JAL_RETCODE_UTM_CONFLICT = "Error {0} - The operation could not complete because the NVSRAM offset 0x32 is attempting to enable a logical unit number (LUN) for an access logical drive that conflicts with a LUN for a logical drive that already exists on the storage subsystem.\n\nIf you are downloading a new NVSRAM file, you will need to obtain a new file with the offset set to a LUN that does not conflict. If you are setting this NVSRAM offset using the Script Editor \"set controller nvsramByte\" command, you must choose a different LUN that does not conflict.";

        public const string JAL_RETCODE_NO_VOLUMES = "Error {0} - The operation cannot complete because a logical drive must exist to perform the operation.";

        public const string JAL_RETCODE_AUTH_FAIL_READPASSWORD = "Error {0} - The operation cannot complete because either there is a problem communicating with any of the drives in the storage subsystem or there are currently no drives connected.\n\nPlease correct the problem and then retry the operation.";

        public const string JAL_RETCODE_PART_CRTE_FAIL_TBL_FULL = "Error {0} - The operation cannot complete because the maximum number of host groups, hosts, and host ports have been created for this storage subsystem.";

        public const string JAL_RETCODE_ATTEMPT_TO_SET_LOCAL = "Error {0} - The operation cannot complete because you are attempting to modify host-dependent values for region ID 0xF1. You must change host-dependent values in one of the host index areas.";

        // The message quotes the valid host index range of 0 to 15. The text and any check made
        // elsewhere are not linked.
        public const string JAL_RETCODE_INVALID_HOST_TYPE_INDEX = "Error {0} - The operation cannot complete because the host index must be between 0 and 15.";

        public const string JAL_RETCODE_FAIL_VOLUME_VISIBLE = "Error {0} - The operation cannot complete because the logical drive you are trying to map is already accessible by a host group or host in this partition.";

        public const string JAL_RETCODE_NO_DELETE_UTM_IN_USE = "Error {0} - The operation cannot complete because you are attempting to delete the access logical drive-to-LUN mapping that you are currently using to communicate with this storage subsystem.";

        public const string JAL_RETCODE_INVALID_LUN = "Error {0} - The operation cannot complete because the logical unit number (LUN) is not valid.";

        public const string JAL_RETCODE_UTM_TOO_MANY_MAPS = "Error {0} - The operation cannot complete because the logical unit number you are attempting to map to this access logical drive is outside the allowable range.\n\nPlease select one of the logical unit numbers (LUN) that have already been mapped to one of the other access logical drives.";

        public const string JAL_RETCODE_DIAG_TIMEOUT = "Error {0} - The diagnostics operation failed because the controller did not respond within the allotted time. The controller has been placed offline. Use the Recovery Guru to recover from the offline controller.";

        public const string JAL_RETCODE_DIAG_IN_PROGRESS = "Error {0} - The diagnostics request failed because an internal controller or user initiated diagnostics is already in progress.";

        public const string JAL_RETCODE_DIAG_NO_ALT = "Error {0} - The diagnostics request failed because the operation requires two Online controllers.";

        public const string JAL_RETCODE_DIAG_ICON_SEND_ERR = "Error {0} - The diagnostics failed because of an ICON communication error between controllers.";

        public const string JAL_RETCODE_DIAG_INIT_ERR = "Error {0} - The diagnostics request failed because of an internal initialization error.";

        public const string JAL_RETCODE_DIAG_MODE_ERR = "Error {0} - Diagnostics cannot run because both controllers are not in Online mode.";

        public const string JAL_RETCODE_DIAG_INVALID_TEST_ID = "Error {0} - The diagnostics request failed because the controller does not support one or more selected diagnostic tests.";

        public const string JAL_RETCODE_DIAG_DRIVE_ERR = "Error {0} - The diagnostics request failed because the controller was unable to obtain the location (drive number) of the diagnostics data repository.";

        public const string JAL_RETCODE_DIAG_LOCK_ERR = "Error {0} - The diagnostics request failed because the controller was unable to obtain a mode select lock.";

        public const string JAL_RETCODE_DIAG_CONFIG_ERR = "Error {0} - The diagnostics request failed because a diagnostic logical drive cannot be created.";

        public const string JAL_RETCODE_DIAG_NO_CACHE_MEM = "Error {0} - The diagnostics request failed because there was not enough memory available to run the operation.";

        public const string JAL_RETCODE_DIAG_NOT_QUIESCED = "Error {0} - The diagnostics request failed because the operation cannot disable data transfer.";

        public const string JAL_RETCODE_DIAG_UTM_NOT_ENABLED = "Error {0} - The diagnostics request failed because an Access Logical drive is not defined.";

        // The escaped quotes put literal double quotes around a help topic title inside the
        // message.
        public const string JAL_RETCODE_INVALID_MODE_SWITCH = "Error {0} - The controller status change to Service mode failed because the controller has Auto-Logical drive Transfer mode enabled. For more information about AVT, see \"Learn about Auto-Logical drive Transfer and Multi-Path Drivers\" in the Learn More section of the online help.";

        public const string JAL_RETCODE_INVALID_PORTNAME = "Error {0} - The operation cannot complete because the I/O interface specified in the request is not valid (unknown port name).";

        public const string JAL_RETCODE_DUPLICATE_VOL_MAPPING = "Error {0} - The operation cannot complete because the logical drive-to-LUN mapping has already been assigned to this storage partition (host group or host). A storage partition cannot have duplicate logical drive-to-LUN mappings.";

        public const string JAL_RETCODE_MAX_SNAPS_PER_BASE_EXCEEDED = "Error {0} - The operation cannot complete because the maximum number of snapshot logical drives have been created for this base logical drive.";

        public const string JAL_RETCODE_MAX_SNAPS_EXCEEDED = "Error {0} - The operation cannot complete because the maximum number of flashcopy logical drives have been created for this storage subsystem.";

        public const string JAL_RETCODE_INVALID_BASEVOL = "Error {0} - The operation cannot complete because of one of the following reasons: (1) you attempted to create a flashcopy logical drive from a flashcopy repository logical drive, another flashcopy logical drive, a mirror repository logical drive, a secondary logical drive in a Enhanced Remote Mirror pair, or a target logical drive in a Logical Disk Copy pair. (2) the base logical drive contains unreadable sectors. Check the Recovery Guru for an unreadable sectors problem and follow the recommended procedure.";

        public const string JAL_RETCODE_SNAP_NOT_AVAILABLE = "Error {0} - The operation cannot complete because the flashcopy logical drive's associated base logical drive or flashcopy repository logical drive is missing.";

        public const string JAL_RETCODE_NOT_DISABLED = "Error {0} - The re-create operation cannot complete because the flashcopy logical drive must be in the disabled state.";

        public const string JAL_RETCODE_SNAPSHOT_FEATURE_DISABLED = "Error {0} - The operation cannot complete because the Flashcopy Logical Disk Premium Feature is disabled or unauthorized.";

        public const string JAL_RETCODE_REPOSITORY_OFFLINE = "Error {0} - The operation cannot complete because the flashcopy logical drive's associated flashcopy repository logical drive is in an offline state.";

        public const string JAL_RETCODE_REPOSITORY_RECONFIGURING = "Error {0} - The delete operation cannot complete because the flashcopy logical drive's associated flashcopy repository logical drive is currently performing a modification operation.\n\nPlease wait until the modification completes and then retry the operation. For more information about viewing the status of operations in progress, refer to the online help.";

        public const string JAL_RETCODE_ROLLBACK_IN_PROGRESS = "Error {0} - The delete operation cannot complete because there is a rollback operation in progress.";

        public const string JAL_RETCODE_NUM_VOLUMES_GROUP = "Error {0} - The operation cannot complete because the maximum number of logical drives has been created on this array.";

        public const string JAL_RETCODE_GHOST_VOLUME = "Error {0} - The operation cannot complete because the logical drive on which you are attempting to perform the operation is missing. The only action that can be performed on a missing logical drive is deletion.";

        public const string JAL_RETCODE_REPOSITORY_MISSING = "Error {0} - The delete operation cannot complete because the flashcopy logical drive's associated flashcopy repository logical drive is missing.";

        public const string JAL_RETCODE_INVALID_REPOSITORY_LABEL = "Error {0} - The operation cannot complete because the name you provided for the flashcopy repository logical drive already exists. Please provide another name and then retry the operation.";

        public const string JAL_RETCODE_INVALID_SNAP_LABEL = "Error {0} - The operation cannot complete because the name you provided for the flashcopy logical drive already exists. Please provide another name and then retry the operation.";

        // The message states a rollback priority range of 0 to 4. It matches the five
        // MODIFICATION_PRIORITY_* words, indexed 0 to 4.
        public const string JAL_RETCODE_INVALID_ROLLBACK_PRIORITY = "Error {0} - The operation cannot complete because the rollback priority you specified is not between 0 and 4. Please specify a value in this range and then retry the operation.";

        // The message states a warning threshold range of 0 to 100, the same scale the
        // THRESHOLD_WARNING template shows as a percent.
        public const string JAL_RETCODE_INVALID_WARN_THRESHOLD = "Error {0} - The operation cannot complete because the warning threshold you specified is not between 0 and 100. Please specify a value in this range and then retry the operation.";

        public const string JAL_RETCODE_CANNOT_MAP_VOLUME = "Error {0} - The operation cannot complete because the logical drive you specified is a flashcopy repository logical drive. You cannot map a logical unit number (LUN) or host to a flashcopy repository logical drive.";

        public const string JAL_RETCODE_CANNOT_FORMAT_VOLUME = "Error {0} - The initialization operation cannot complete because the logical drive you specified is either a flashcopy logical drive, a standard logical drive that has associated flashcopy logical drives, a repository logical drive (flashcopy or mirror), a mirror logical drive (primary or secondary), a read-only target logical drive, or a logical drive that is a source or a target in a copy operation that is currently Pending, In Progress, or Failed. You cannot initialize these types of logical drives.";

        public const string JAL_RETCODE_DST_NOT_FIBRE = "Error {0} - The operation cannot complete because the drive-side interface is SCSI, not Fibre Channel.";

        public const string JAL_RETCODE_REPOSITORY_TOO_SMALL = "Error {0} - The operation cannot complete because the capacity you specified for the flashcopy repository logical drive is less than the minimum size required.";

        public const string JAL_RETCODE_METADATA_VOL_NONEXISTENT = "Error {0} - The operation cannot complete because the command to create the mirror repository logical drives was unsuccessful. Please retry the operation. ";

        public const string JAL_RETCODE_RVM_FEATURE_DISABLED = "Error {0} - The operation cannot complete because the Enhanced Remote Mirroring premium feature is disabled.";

        public const string JAL_RETCODE_MIRRORS_PRESENT = "Error {0} - The operation cannot complete because there are mirror logical drives (primary or secondary) present on the storage subsystem.";

        public const string JAL_RETCODE_RVM_FEATURE_DEACTIVATED = "Error {0} - The operation cannot complete because the Enhanced Remote Mirroring feature has not been activated.";

        public const string JAL_RETCODE_MAX_MIRRORS_EXCEEDED = "Error {0} - The operation cannot complete because the maximum number of mirror logical drives have been created on the local storage subsystem.";

        public const string JAL_RETCODE_INVALID_MIRROR_CANDIDATE_VOL = "Error {0} - The operation cannot complete because the selected logical drive is not a valid candidate for remote logical drive mirroring.";

        public const string JAL_RETCODE_INVALID_MIRRORVOL = "Error {0} - The operation cannot complete because the selected logical drive is not a mirror logical drive.";

        public const string JAL_RETCODE_METADATA_ALREADY_EXISTS = "Error {0} - The operation cannot complete because at least one mirror repository logical drive exists on the local storage subsystem. Please deactivate the Enhanced Remote Mirroring feature and then retry the operation.";

        public const string JAL_RETCODE_METADATA_MISSING = "Error {0} - The operation cannot complete because at least one mirror repository logical drive is missing.";

        public const string JAL_RETCODE_METADATA_OFFLINE = "Error {0} - The operation cannot complete because at least one mirror repository logical drive is offline.";

        public const string JAL_RETCODE_METADATA_RECONFIGURING = "Error {0} - The operation cannot complete because the array containing at least one of the mirror repository logical drives is in the process of completing a reconfiguration operation. Please retry the operation.";

        public const string JAL_RETCODE_LOCAL_ROLE_CHANGE_FAILED = "Error {0} - The operation cannot complete because the role of the local logical drive was unable to be changed.\n\nPlease retry the operation.\n\nIf the operation still cannot complete, please use the Recovery Guru to correct this condition or contact your Technical Support Representative. ";

        public const string JAL_RETCODE_REMOTE_ROLE_CHANGE_FAILED = "JAL_RETCODE_REMOTE_ROLE_CHANGE_FAILED ";

        public const string JAL_RETCODE_LOCAL_ROLE_CHANGE_SUCCESSFUL = "JAL_RETCODE_LOCAL_ROLE_CHANGE_SUCCESSFUL ";

        // This message takes three placeholders: {0} the code, {1} the remote storage subsystem,
        // and {2} the remote volume. All three have to be supplied for the text to read fully.
        public const string JAL_RETCODE_ONLY_LOCAL_MIRROR_DELETED = "Error {0} - The mirror relationship was successfully removed fromsthe local logical drive, but a communication error preventedsthe mirror relationship from being removed from the associatedsremote logical drive in the mirrored pair. Please open an ArraysManagement Window for Remote storage subsystem {1}, select RemotesVolume {2} and remove the mirror relationship to correct this condition.";

        public const string JAL_RETCODE_NO_VALID_MIRROR_CANDIDATE = "Error {0} - The operation cannot complete because there are no valid mirror candidate logical drives on the remote storage subsystem.";

        public const string JAL_RETCODE_REMOTE_MAX_MIRRORS_EXCEEDED = "Error {0} - The operation cannot complete because the maximum number of mirror logical drives has been created on the remote storage subsystem.";

        public const string JAL_RETCODE_REMOTE_RVM_FEATURE_DISABLED = "Error {0} - The operation cannot complete because the Enhanced Remote Mirroring premium feature is disabled on the remote storage subsystem.";

        public const string JAL_RETCODE_REMOTE_METADATA_VOL_NONEXISTENT = "Error {0} - The operation cannot complete because at least one of the mirror repository logical drives is not present on the remote storage subsystem. Please activate the Enhanced Remote Mirroring feature on the remote storage subsystem and retry the operation. For more information, refer to the online help.";

        public const string JAL_RETCODE_NOT_REGISTERED = "Error {0} - The operation cannot complete because of an internal error. Please contact your Technical Support Representative. ";

        public const string JAL_RETCODE_REMOTE_INVALID_CFG_GEN = "Error {0} - The operation cannot complete because the configuration number on the remote storage subsystem is invalid.";

        // The two dual-secondary messages mirror each other: one describes a local demotion with a
        // failed remote promotion, the other the reverse.
        public const string JAL_RETCODE_LOCAL_ROLE_CHANGED_NOT_FORCED = "Error {0} - The local primary logical drive was successfully demoted to a secondary role, but the command to promote the remote secondary logical drive to a primary role did not complete successfully.\n\nPlease use the Recovery Guru to correct this dual secondary condition.";

        public const string JAL_RETCODE_REMOTE_ROLE_CHANGED_LOCAL_FAILED = "Error {0} - The remote primary logical drive was successfully demoted to a secondary role, but the command to promote the local secondary logical drive to a primary role did not complete successfully.\n\nPlease use the Recovery Guru to correct this dual secondary condition.";

        public const string JAL_RETCODE_REMOTE_AUTH_FAIL_PASSWORD = "Error {0} - The operation cannot complete because the password authentication failed on the remote storage subsystem.";

        public const string JAL_RETCODE_RVM_VERSION_MISMATCH = "Error {0} - The selected remote storage subsystem does not support the version of Enhanced Remote Mirroring currently running on the local storage subsystem. Therefore, the operation you were attempting was unsuccessful. Please upgrade the remote storage subsystem's firmware to the same version as the local storage subsystem and retry the operation.";

        public const string JAL_RETCODE_RVM_REMOTE_ARRAY_ERROR = "Error {0} - The operation cannot complete due to an unknown failure at the remote storage subsystem.\n\nPlease retry the operation at a later time.";

        public const string JAL_RETCODE_RVM_COMMUNICATION_ERROR = "Error {0} - Could not communicate with the remote storage subsystem to complete this request.\n\nPossible causes include network or connection problems, or no power to the storage subsystem. Check these possible causes and then retry the operation.";

        public const string JAL_RETCODE_MIRROR_VOL_NOT_PRIMARY = "Error {0} - The operation cannot complete because the local logical drive is not a primary logical drive.";

        // Same text as JAL_RETCODE_PRI_NOT_DEMOTEABLE, so the user sees identical wording for the
        // promote and demote cases.
        public const string JAL_RETCODE_SEC_NOT_PROMOTEABLE = "Error {0} - The operation cannot complete because the selected logical drive is not in a synchronized mirror state. Please wait until the mirrored pair is synchronized and then retry the operation.";

        public const string JAL_RETCODE_PRI_NOT_DEMOTEABLE = "Error {0} - The operation cannot complete because the selected logical drive is not in a synchronized mirror state. Please wait until the mirrored pair is synchronized and then retry the operation.";

        public const string JAL_RETCODE_METADATA_CHILD_DELETION = "Error {0} - The operation cannot complete because the selected logical drive is a mirror repository logical drive. To delete a mirror repository logical drive, deactivate the Enhanced Remote Mirroring premium feature.";

        public const string JAL_RETCODE_RMTVOL_ORPHAN_DELETION = "Error {0} - The operation cannot complete because the selected logical drive is in a mirror relationship. Please remove the mirror relationship and then retry the operation.";

        public const string JAL_RETCODE_RVM_ACTIVATE_DISALLOWED = "Error {0} - The operation cannot complete because the Enhanced Remote Mirroring premium feature is not supported on this controller platform.";

        public const string JAL_RETCODE_INVALID_TRAYREF = "Error {0} - The operation cannot complete because the Enclosure ID number entered is invalid. Please enter a valid Enclosure ID number and retry the operation. If you are unsure of the Enclosure ID number, use the option to locate the drive enclosure. For more information, refer to the online help.";

        public const string JAL_RETCODE_PARTIAL_DELETION = "Error {0} - The operation cannot complete because a selected logical drive is the last one belonging to its controller owner and could not be successfully deleted. You must manually delete the logical drive.";

        public const string JAL_RETCODE_DEFAULT_UTM_COLLISION = "Error {0} - The operation cannot complete because the logical unit number (LUN) is already in use by the Access Logical Disk.\n\nPlease select another LUN.";

        // The message lists the valid copy priorities as the same five words held by the
        // VOLUME_COPY_PRIORITY_* constants.
        public const string JAL_RETCODE_INVALID_COPY_PRIORITY = "Error {0} - The operation cannot complete because the copy priority entered was not valid. Please enter a valid priority and retry the operation. Valid copy priorities include Lowest, Low, Medium, High and Highest. ";

        public const string JAL_RETCODE_INVALID_VOLUMECOPYREF = "Error {0} - The operation cannot complete because the logical drives entered are not a valid copy pair. Please enter a valid copy pair and retry the operation.";

        public const string JAL_RETCODE_COPY_CHANGE_FAILED = "Error {0} - The attempt to change the parameters of the selected copy pair cannot complete because of an internal controller error. Please retry the operation.";

        public const string JAL_RETCODE_COPY_ACTIVE = "Error {0} - The operation cannot complete because the selected copy pair is currently in a Pending, In Progress, or Failed state. Please (1) wait for the copy operation to complete if it is Pending or In Progress, or (2) use the option to stop the copy pair to clear the Failed state. Then, retry the operation. For more information, refer to the online help.";

        public const string JAL_RETCODE_COPY_INACTIVE = "Error {0} - The operation cannot complete because the selected copy pair is currently in a Stopped or Completed state. ";

        // Many copy errors from here on end with the same NOTE paragraph about Re-Copy and Copy
        // Priority. That paragraph is repeated inside each constant rather than shared.
        public const string JAL_RETCODE_COPY_INCOMPATIBLE_SOURCE = "Error {0} - The operation cannot complete because the logical drive entered is not a valid source logical drive candidate.\n\nPossible causes include: the logical drive is a secondary logical drive in a mirrored pair, a mirror repository logical drive, a flashcopy repository logical drive, or is a target logical drive in a copy pair that is currently Pending, In Progress, or Failed.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_INCOMPATIBLE_TARGET = "Error {0} - The operation cannot complete because the logical drive entered is not a valid target logical drive candidate.\n\nPossible causes include: the logical drive is a secondary logical drive in a mirrored pair, a mirror repository logical drive, a flashcopy repository logical drive, a flashcopy logical drive, a base logical drive of an active flashcopy logical drive, a source logical drive in a copy pair that is currently Pending, In Progress, or Failed, or is the same logical drive that you entered as the source logical drive for this copy pair.\n\nPlease select a different target logical drive and then retry the operation.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_GHOST_SOURCE = "Error {0} - The operation cannot complete because the source logical drive entered is missing.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_GHOST_TARGET = "Error {0} - The operation cannot complete because the target logical drive entered is missing.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_INVALID_SOURCE_REF = "Error {0} - The operation cannot complete because the source logical drive entered does not exist. The source logical drive may have been deleted by a user on another storage management station accessing this storage subsystem.";

        public const string JAL_RETCODE_COPY_INVALID_TARGET_REF = "Error {0} - The operation cannot complete because the target logical drive entered does not exist. The target logical drive may have been deleted by a user on another storage management station accessing this storage subsystem.";

        public const string JAL_RETCODE_COPY_INVALID_SOURCE_STATE = "Error {0} - The operation cannot complete because the source logical drive entered is not in an Optimal or Degraded state.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed. ";

        public const string JAL_RETCODE_COPY_INVALID_TARGET_STATE = "Error {0} - The operation cannot complete because the target logical drive entered is not in an Optimal state.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed. ";

        public const string JAL_RETCODE_COPY_SOURCE_RECONFIG = "Error {0} - The operation cannot complete because the source logical drive entered is currently undergoing a reconfiguration operation. Please wait until the reconfiguration operation completes and then retry the operation.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_TARGET_RECONFIG = "Error {0} - The operation cannot complete because the target logical drive entered is currently undergoing a reconfiguration operation. Please wait until the reconfiguration operation completes and then retry the operation.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_TARGET_TOO_SMALL = "Error {0} - The operation cannot complete because the target logical drive must be of equal or larger capacity than the source logical drive. Please select a different target logical drive or increase the capacity of the target logical drive entered and then retry the operation.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_TARGET_LIMIT = "Error {0} - The operation cannot complete because the target logical drive entered is already a target logical drive for another source logical drive. Please select a different target logical drive or use the option to remove the copy pair where this target logical drive currently resides. Then, retry the operation. For more information, refer to the online help.";

        public const string JAL_RETCODE_MAX_VOLUME_COPYS_EXCEEDED = "Error {0} - The operation cannot complete because the maximum number of copy pairs have been created for this storage subsystem.";

        public const string JAL_RETCODE_COPY_SOURCE_RESERVATION = "Error {0} - The operation cannot complete because the source logical drive you selected has a reservation placed on it. Please release the reservation by stopping the application(s) that are accessing this logical drive and then retry the operation.\"\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_TARGET_RESERVATION = "Error {0} - The operation cannot complete because the target logical drive entered has a SCSI-2 or persistent reservation placed on it. Please release the reservation at the host and then retry the operation.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_SOURCE_FORMAT = "Error {0} - The operation cannot complete because the source logical drive entered is currently initializing. Please wait for the initialization to complete and then retry the operation.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_TARGET_FORMAT = "Error {0} - The operation cannot complete because the target logical drive entered is currently initializing. Please wait for the initialization to complete and then retry the operation.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_START_FAILED = "Error {0} - The attempt to start the copy operation failed because of an internal controller error. Please retry the operation.\n\nNOTE: If you received this error after attempting a Re-Copy operation, even though the Re-Copy command failed, any changes you made to the Copy Priority as a result of that command were successfully completed.";

        public const string JAL_RETCODE_COPY_STOP_FAILED = "Error {0} - The attempt to stop the copy operation failed because of an internal controller error. Please retry the operation.";

        public const string JAL_RETCODE_VOLCOPY_FEATURE_DISABLED = "Error {0} - The operation cannot complete because the Logical Disk Copy premium feature is disabled.";

        // Uses a single \n before its second sentence, not the \n\n paragraph break most messages
        // use.
        public const string JAL_RETCODE_WRITE_LOCK = "Error {0} - The operation cannot complete because either the logical drive entered is a read-only target logical drive or it is a mirror secondary logical drive.\n Please either (1) use the option to disable read-only on the target logical drive or (2) use the option to remove the mirror relationship and then retry the operation.";

        // Long message with three numbered reasons. Each reason is a separate paragraph split by
        // \n\n.
        public const string JAL_RETCODE_CANNOT_RECONFIGURE = "Error {0} - The reconfiguration operation cannot complete because of one of the following reasons:\n\n(1) The logical drive contains unreadable sectors. Check the Recovery Guru for an unreadable sectors problem and follow the recommended procedure.\n\n(2) The logical drive, or another logical drive that resides in the same array, is a source or target logical drive in a copy pair that is currently in a Pending, In Progress or Failed state. Please either wait for the copy operation to complete if it is Pending or In Progress, or use the option to stop the copy to clear the Failed state.\n\n(3) The logical drive is a primary or secondary logical drive in a mirrored pair and the mirror is in an unsynchronized state. Correct the problem causing the unsynchronized mirror using the Recovery Guru.\n\n Once you have corrected the problem with the logical drive, retry the reconfiguration operation.";

        // The message states a 10-minute lockout window. This is text only, and no timing in this
        // class relates to it.
        public const string JAL_RETCODE_AUTH_FAIL_CONT_LOCKOUT = "Error {0} - The operation cannot complete because the storage subsystem is currently in a locked out mode.\n\nThis mode occurs when too many incorrect passwords have been attempted over a 10-minute interval. This could be a result of an unauthorized attempt to access the storage subsystem. The storage subsystem will remain in the locked out mode for 10 minutes. During the lockout period, any operations that require a password will fail.\n\nPlease wait and then retry the operation.";

        public const string JAL_RETCODE_PR_RESERVATION_CONFLICT = "Error {0} - The operation cannot complete because the logical drive has a persistent reservation placed on it. Please release the reservation at the host and then retry the operation.\n\nIf you still have problems, contact your Technical Support Representative. ";

        public const string JAL_RETCODE_REG_DELETE_FAILED = "Error {0} - The operation cannot complete because a logical drive registration could not be cleared.\n\nPlease retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_BATTERY_NOT_IN_CONFIG = "Error {0} - The operation cannot complete because an NVSRAM configuration setting indicates that batteries should not be part of this storage subsystem. However, if you have batteries in this storage subsystem, contact your Technical Support Representative to fix the NVSRAM setting to match your configuration. \n\nIf you were attempting to reset the battery age, wait until the battery becomes fully charged and then try the operation again.";

        public const string JAL_RETCODE_BATTERY_MISSING = "Error {0} - The operation cannot complete because the battery was removed.";

        public const string JAL_RETCODE_NO_CHANNEL = "Error {0} - The operation cannot complete because a cable is improperly connected to the specified drive channel or the drive channel is unavailable. Please specify a different drive channel.";

        public const string JAL_RETCODE_RVM_OPER_NOT_ALLOWED_ON_SEC = "Error {0} - The operation cannot complete because the selected logical drive is a secondary logical drive. Please select a primary logical drive and then retry the operation.";

        public const string JAL_RETCODE_DATA_REDUNDANCY_REQUIRED = "Error {0} - Unable to change the array to RAID 0 because it contains the mirror repository logical drives. Mirror repository logical drives must be either RAID 1, 3, or 5 to ensure data redundancy on these logical drives.";

        public const string JAL_RETCODE_COPY_SOURCE_ZERO_CAPACITY = "Error {0} - The operation cannot complete because the source logical drive entered is also a primary logical drive in a mirrored pair, and there is currently an error preventing mirror communication with the remote storage subsystem.\n\n This error may be intermittent. Please retry the operation.\n\n If the operation still cannot complete, please use the Recovery Guru to correct the mirror communication error and then retry the operation.";

        // The LUN messages that follow quote the limit of 31 and the range 0 to 31 in several
        // places. A change to that limit would need edits across all four constants.
        public const string JAL_RETCODE_INV_HOSTLUN_DEFINE_MAPPING = "Error {0} - The operation cannot complete because you attempted to define a logical drive-to-LUN mapping with a LUN greater than 31 and at least one host type defined for the selected host/host ports is limited to accessing logical drives with LUNs 0 to 31.\n\nPlease retry the operation using LUN 0 to 31.";

        public const string JAL_RETCODE_INV_HOSTLUN_MOVE_MAPPING = "Error {0} - The operation cannot complete because you attempted to do one of the following operations. (1) change a logical drive-to-LUN mapping with a LUN greater than 31 and at least one host type defined for the selected host/host ports is limited to accessing logical drives with LUNs 0 to 31. (2) move a logical drive-to-LUN mapping to a host that contains at least one defined host type that is limited to accessing logical drives with LUNs 0 to 31.\n\nPlease retry the operation and use LUN 0 to 31 or select a different host.";

        public const string JAL_RETCODE_INV_HOSTLUN_DEFINE_HOSTTYPE = "Error {0} - The operation cannot complete because you attempted to define or change a host type to one that can only access logical drives with LUNs 0 to 31 and there is already at least one logical drive mapped to the selected host or host port using a LUN greater than 31.\n\nPlease either select a host type that can access LUNs greater than 31 or change the existing logical drive mappings to LUNs 0 to 31, and then retry the operation.";

        public const string JAL_RETCODE_INV_HOSTLUN_MOVE_HOSTPORT = "Error {0} - The operation cannot complete because you attempted to move a host or host port to an existing partition that has at least one logical drive defined with a LUN greater than 31 and the defined host type is limited to accessing logical drives with LUNs 0 to 31.\n\nPlease either change the host type of the host port to one that can access LUNs greater than 31 or change the existing logical drive mappings for that partition to LUNs 0 to 31, and then retry the operation.\n\nIMPORTANT\nIf you want to change the host type of the host port, you must first change it on the existing host using the Change Host Port option and then move it to the new partition using the Move Mappings option.";

        public const string JAL_RETCODE_FW_INCOMPATIBLE = "Error {0} - The operation cannot complete because you attempted to download incompatible firmware. Contact your Technical Support Representative for downgrade and compatible firmware support information.";

        public const string JAL_RETCODE_MIRROR_ALREADY_SUSPENDED = "Error {0} - The operation cannot complete because you attempted to suspend an already suspended mirror.";

        public const string JAL_RETCODE_INSUFF_LOCAL_MIR_REP_RESOURCES = "Error {0} - The operation cannot complete because the existing mirror repositories are not large enough to accomodate more mirrors. Please upgrade the mirror repositories and retry the operation.";

        public const string JAL_RETCODE_INSUFF_REMT_MIR_REP_RESOURCES = "Error {0} - The operation cannot complete because the remote array's mirror repositories are not large enough to accomodate more mirrors. Please upgrade the remote array's mirror repositories and retry the operation.";

        public const string JAL_RETCODE_GHOST_HAS_UNREADABLE_SECTORS = "Error {0} - Unable to delete the following missing logical drives because they currently have unreadable sectors. You must clear the unreadable sectors on these logical drives using the Unreadable Sectors option before deleting them. Contact your technical support representative for assistance.";

        public const string JAL_RETCODE_RVM_COMM_STAT_RECOVERED_TIMEOUT = "Error {0} - The communication test passed. Some pings timed out, but their retries succeeded.";

        public const string JAL_RETCODE_RVM_COMM_STAT_RECOVERED_DELAY = "Error {0} - The communication test passed, although some pings had delayed response.";

        public const string JAL_RETCODE_RVM_COMM_STAT_NOT_READY = "Error {0} - The operation failed because the communication test could not start.";

        public const string JAL_RETCODE_RVM_COMM_STAT_TIMEOUT = "Error {0} - The operation failed because a command to the remote logical drive timed out.";

        public const string JAL_RETCODE_RVM_COMM_STAT_CHANNEL_FAILURE = "Error {0} - The operation failed because the channel to the remote array or logical drive is failed.";

        public const string JAL_RETCODE_RVM_COMM_STAT_NETWORK_FAILURE = "Error {0} - The operation failed because the RVM network could not be accessed.";

        public const string JAL_RETCODE_RVM_COMM_STAT_DEVICE_MISSING = "Error {0} - The operation failed because the remote logical drive was not found.";

        public const string JAL_RETCODE_RVM_COMM_STAT_LOGIN_REJECTED = "Error {0} - The operation failed because the remote logical drive did not permit login.";

        public const string JAL_RETCODE_RVM_COMM_STAT_LOGIN_FAILURE = "Error {0} - The operation failed because the remote logical drive login failed.";

        public const string JAL_RETCODE_RVM_COMM_STAT_INV_NUM_SAMPLES_REQD = "Error {0} - The operation failed because the number of sample times exceeds the maximum.";

        public const string JAL_RETCODE_RVM_QUIESCENCE_IN_PROGRESS = "Error {0} - The operation failed because a quiescence or suspension is in progress.";

        public const string JAL_RETCODE_RVM_INVALID_REMOTEVOL = "Error {0} - The operation failed because the logical drive reference is not of a RemoteVolume object";

        public const string JAL_RETCODE_SOD_IN_PROGRESS = "Error {0} - The drive firmware download operation failed because one or both of the controllers are currently performing a start-of-day operation. Please wait until the start-of-day operation completes, and then retry the drive firmware download operation.";

        public const string JAL_RETCODE_INVALID_DRIVES = "Error {0} - The drive firmware download operation failed because one or more of the drives you selected has a Bypassed or Offline status and is inaccessible. Please make sure the drives you selected do not have a status of Bypassed or Offline, and then retry the operation.";

        // The PDFD messages match the earlier JAL_RETCODE_INVALID_SETID through
        // JAL_RETCODE_OBSOLETE messages word for word, held as separate constants.
        public const string JAL_RETCODE_PDFD_INVALID_SETID = "Error {0} - The operation cannot complete because a download set identifier was incorrect.";

        public const string JAL_RETCODE_PDFD_INVALID_SETSIZE = "Error {0} - The operation cannot complete because the number of download sets exceeds the maximum allowed.";

        public const string JAL_RETCODE_PDFD_MISSING_DATA = "Error {0} - The operation cannot complete because not all the data for all download sets was received.";

        public const string JAL_RETCODE_PDFD_QUIESCENCE_FAILED = "Error {0} - The operation cannot complete because request to quiesce the system failed. ";

        public const string JAL_RETCODE_PDFD_VALIDATION_ERROR = "Error {0} - The operation cannot complete because file validation failed.";

        public const string JAL_RETCODE_PDFD_DOWNLOAD_HALTED = "Error {0} - The operation cannot complete because the drive firmware download was halted by the user.";

        public const string JAL_RETCODE_PDFD_ALL_FAILED = "Error {0} - The drive firmware download operation failed for all drives.";

        public const string JAL_RETCODE_PDFD_PARTIAL_OK = "Error {0} - The drive firmware download operation completed. The operation failed for some drives.";

        public const string JAL_RETCODE_PDFD_OBSOLETE = "Error {0} - This type of drive firmware download operation is no longer supported.";

        public const string JAL_RETCODE_USM_CLEAR_FAILED = "Error {0} - Unable to clear the unreadable sectors on the drives associated with the selected logical drives. There was a problem writing a known data pattern to these drives.\n\nPlease retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_CONTROLLER_IN_SERVICE_MODE = "Error {0} - The operation cannot complete because the controller was placed in Service Mode at the request of a Technical Support Representative. A possible reason for this is that a problem with the storage subsystem required diagnostic tests on this controller.\n\nCheck to make sure the problem has been resolved, and then use the Place Controller Online option. For more information, refer to the online help.";

        public const string JAL_RETCODE_INVALID_DRIVE = "Error {0} - The array could not be created because one or more of the drives specified are not in a valid state to be included in the array.";

        public const string JAL_RETCODE_DATABASE_ERROR = "Error {0} - Unable to save to the database manager.\n\nPlease retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_AUTOCFG_INPROGRESS = "Error {0} - An automatic configuration is already in progress. Please wait until the active request finishes before submitting another automatic configuration.\n\nThe time it takes to complete the request depends on the number of logical drives being created. A large configuration will take a long time to complete. Check the Event Log to determine the success or failure of the automatic creation.";

        public const string JAL_RETCODE_UNSUPPORTED_LHA_SATA_ESM = "Error {0} - A firmware download to an ESM failed. The failure occurred because the ESM firmware you were attempting to download is not compatible with the version of controller firmware you have on the storage subsystem.\n\nPlease contact your Technical Support Representative to resolve this problem.";

        public const string JAL_RETCODE_MIRROR_DEGRADED = "Error {0} - Unable to change the role because the data between the mirrored pair is unsynchronized. Please stop I/Os and then retry the operation.";

        public const string JAL_RETCODE_PROHIBITED_BY_MDT_RESTRICTIONS = "Error {0} - The Command or option you are attempting to execute is restricted because your storage subsystem contains mixed drive types and the Mixed Drive Types premium feature is not enabled. For procedures about how to correct this condition, refer to the Recovery Guru.";

        // Takes the feature name as {1}, placed between blank lines. For example, passing
        // FEATURE_SNAPSHOT as {1} puts Flashcopy Logical Drives on its own line. The generic form
        // has no {1}.
        public const string JAL_RETCODE_OPERATION_PRHIBITED_DUE_TO_GOLD_KEY = "Error {0} - You have selected a key to enable the following premium feature: \n\n{1} \n\n You must enable the Gold Key premium feature on this storage subsystem before you can enable the premium feature listed above.";

        public const string JAL_RETCODE_OPERATION_PRHIBITED_DUE_TO_GOLD_KEY_GENERIC = "Error {0} - You have selected a key to enable a Gold Key-dependent premium feature. You must enable the Gold Key premium feature on this storage subsystem before you can enable a Gold Key-dependent premium feature.";

        // The two not-required messages name their feature inside the fixed text instead of using
        // {1}.
        public const string JAL_RETCODE_SAFE_CONTROLLER_NOT_SUBJECT_TO_GOLD_KEY = "Error {0} - You have selected a key to enable the following premium feature: \n\nGold Key\n\n A feature key is not required to use this feature on this storage subsystem.";

        public const string JAL_RETCODE_SAFE_MDT_NOT_PREMIUM_FEATURE = "Error {0} - You have selected a key to enable the following premium feature: \n\nMixed Drive Types\n\n A feature key is not required to use this feature on this storage subsystem.";

        public const string JAL_RETCODE_ALARM_NOT_PRESENT = "Error {0} - No alarm is available for this device.";

        public const string JAL_RETCODE_DLT_NOT_COMPLETED = "Error {0} - The Discrete Lines diagnostic was unable to complete. Refer to the Recovery Guru and complete the recovery steps for any failed components.";

        // Starts with Code rather than Error, so code that looks for the Error prefix does not
        // match this message.
        public const string JAL_RETCODE_DEPENDANCY_ERROR = "Code {0} - You CANNOT safely remove this component at this time. \n\nThere are one or more components that you must service before you service this component. Refer to the Recovery Guru and complete all the appropriate recovery steps for any component in the same enclosure for which the details area shows that the Service Action Allowed = YES.";

        public const string JAL_RETCODE_CDM_DATABASE_FULL = "Error {0} - The CDM database is full. Free up space in the database and retry the operation.";

        public const string JAL_RETCODE_REQUIRED_CONDITION_NOT_PRESENT = "Error {0} - The operation cannot complete because the required pre-conditions for this operation were not present. Please verify that all components are in the required state, and then retry the operation.";

        public const string JAL_RETCODE_DDC_UNAVAIL = "Error {0} - Diagnostic data is not available or has been reset.";

        public const string JAL_RETCODE_DDC_ILLEGAL_PARAM = "Error {0} - Illegal parameter in diagnostic data capture command.";

        public const string JAL_RETCODE_INVALID_DDC_TAG = "Error {0} - Invalid diagnostic data capture tag. Retry the operation or manually reset the diagnostic data.";

        public const string JAL_RETCODE_HOSTTYPE_CONFLICT = "Error {0} - A host type (operating system) conflict was detected for a host defined in the storage management software. The reported host type is different than the configured host type. Select the proper host type for the host in the storage management software to correct the error.";

        public const string JAL_RETCODE_PORT_CONFLICT = "Error {0} - A host port conflict was detected while configuring a pending host. Use the Resolve Topology Conflict option to correct this problem.";

        public const string JAL_RETCODE_INVALID_HOSTTYPE_STRING = "Error {0} - An invalid host type (operating system) was detected while configuring a pending host. All hosts connected to the storage subsystem must use a supported operating system. You should also make sure that you have downloaded the appropriate version of NVSRAM to both controllers.";

        public const string JAL_RETCODE_INVALID_PROTOCOL = "Error {0} - An invalid port protocol was detected while configuring a pending host. Correct this error by ensuring that all host ports connected to the storage subsystem are using a supported protocol.";

        public const string JAL_RETCODE_PORT_REMOVED = "Error {0} - A host port defined in the storage management software was removed from the host. Use the Resolve Topology Conflict option to correct this problem.";

        public const string JAL_RETCODE_DISABLE_NOT_PERMITTED = "Error {0} - You cannot disable this feature because it is enabled by default on this storage subsystem.";

        public const string JAL_RETCODE_PROHIBITED_BY_DRIVE_TRAY_LIMIT = "Error {0} - The command or option you are attempting to execute is restricted because your storage subsystem has exceeded the expansion drive enclosure limit. Refer to the Recovery Guru for procedures to correct this problem.";

        public const string JAL_RETCODE_INVALID_ESMREF = "Error {0} - An error occurred while trying to communicate with an ESM. Please contact your Technical Support Representative to resolve this problem.";

        public const string JAL_RETCODE_INVALID_BUNDLE_MIGRATION = "Error {0} - The feature pack you are attempting to enable is not supported by the storage subsystem.\n\nSelect another feature pack key file and try again or contact your technical support representative if necessary.                 ";

        public const string JAL_RETCODE_INVALID_BUNDLE_KEY = "Error {0} - The feature pack key file you selected is not valid.\n\n Select another feature pack key file and try again or contact your technical support representative if necessary.";

        public const string JAL_RETCODE_NO_SPARES_NEEDED = "Error {0} - The autoAssignHotspares procedure did not assign any hot spares because the array already had adequate hot spare coverage.";

        public const string JAL_RETCODE_PROHIBITED_BY_FEATURE_BUNDLE_VIOLATION = "Error {0} - An attempt was made to perform an operation that is not allowed under the current feature bundle.";

        public const string JAL_RETCODE_INVALID_AUTH_METHOD = "Error {0} - A SYMbol procedure requested the controller to assign an unknown authentication method for a target.";

        public const string JAL_RETCODE_INVALID_SECRET = "Error {0} - A SYMbol procedure requested the setting of an authentication method secret, but the secret that was passed does not conform to the formatting rules for that type of secret.";

        public const string JAL_RETCODE_SECRET_ALREADY_IN_USE = "Error {0} - An attempt was made to set an initiator secret to one that was already set for a target, or vice-versa.";

        public const string JAL_RETCODE_MANUAL_CONFIG_MODE_SET = "Error {0} - An attempt was made to automatically refresh network parameter information, but the configuration method was set for manual update.";

        public const string JAL_RETCODE_NO_ISCSI_SESSIONS = "Error {0} - The procedure getIscsiSessions was called when there were no active iSCSI sessions.";

        public const string JAL_RETCODE_INVALID_INTERFACEREF = "Error {0} - An InterfaceRef passed as input to a procedure is invalid.";

        public const string JAL_RETCODE_INITIATOR_CONFLICT = "Error {0} - The procedure configurePendingHost could not carry out its actions because of iSCSI initiator topology conflicts.";

        public const string JAL_RETCODE_INITIATOR_REMOVED = "Error {0} - The procedure configurePendingHost could not carry out its actions because the pending host is missing iSCSI initiators compared to the corresponding configured host.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_HOTSPARE = "Error {0} - A array state transition could not be performed because the group is using a hot spare drive in place of a failed drive.";

        public const string JAL_RETCODE_VOLUME_GROUP_RECONFIGURING = "Error {0} - A array state transition could not be performed because the group is being reconfigured.";

        public const string JAL_RETCODE_CONTROLLER_NOT_OPTIMAL = "Error {0} - An attempt was made to quiesce a controller that was not in the optimal state.";

        public const string JAL_RETCODE_VOLUME_GROUP_EXPORTED = "Error {0} - A procedure could not complete successfully because a array was in the exported state.";

        public const string JAL_RETCODE_VOLUME_NOT_CONFIGURABLE = "Error {0} - A procedure that configures some aspect of a logical drive could not be performed because a logical drive was not in a configurable state.";

        public const string JAL_RETCODE_INVALID_DRIVE_STATE = "Error {0} - A drive operation cannot be performed because the state of the drive is inappropriate for the requested operation.";

        public const string JAL_RETCODE_BASEVOL_SIZE_CHANGED = "Error {0} - The recreateFlashcopy procedure cannot be performed because certain internal parameters of the flashcopy are no longer valid. This condition arises because the base logical drive was resized between setting up the flashcopy and recreating it. Instead of recreating the flashcopy, the user should delete the flashcopy, then create another one.";

        public const string JAL_RETCODE_VOLUME_GROUP_RECONSTRUCTING = "Error {0} - An operation on a array is requested, but cannot be carried out because the array is undergoing reconstruction.";

        public const string JAL_RETCODE_VOLUME_GROUP_UNDERGOING_COPYBACK = "Error {0} - An operation on a array is requested, but cannot be carried out because the array is undergoing copyback.";

        public const string JAL_RETCODE_VOLUME_GROUP_NOT_COMPLETE = "Error {0} - A array state transition could not be performed because the group is not in the COMPLETE state, i.e, at least one drive is absent, unassigned, or offline.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_FAILED_DRIVES = "Error {0} - A array state transition could not be performed because the group has failed drives.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_NON_OPTIMAL_VOLS = "Error {0} - A array state transition could not be performed because the group has non-optimal logical drives.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_MIRROR_RELATIONSHIP = "Error {0} - A array state transition could not be performed because the group is part of a remote mirror relationship.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_VOLCOPY_RELATIONSHIP = "Error {0} - A array state transition could not be performed because the group is part of a logical drive copy relationship.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_MIRRORING_METADATA = "Error {0} - A array state transition could not be performed because the group contains metadata logical drives for support of the remote mirroring feature.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_MAPPED_VOLS = "Error {0} - A array state transition could not be performed because the group has logical drives that are mapped into storage partition.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_RESERVATIONS = "Error {0} - A array state transition could not be performed because the group has logical drives that have persistent reservations.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_INCOMPATIBLE_DACSTORES = "Error {0} - A array state transition could not be performed because the group's drives have incompatible DACSTOREs.";

        public const string JAL_RETCODE_VOLUME_LIMIT_EXCEEDED = "Error {0} - A array state transition could not be performed because it would cause the array logical drive limit to be exceeded.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_UNKNOWN_RAID_LEVEL = "Error {0} - A array state transition could not be performed because the group has a RAID level that is unknown to the firmware.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_UNSUPPORTED_RAID_LEVEL = "Error {0} - A array state transition could not be performed because the group has a RAID level that is known to the firmware, but is not supported.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_CLONE_OPPORTUNITY = "Error {0} - A array state transition could not be performed because the group has a clone opportunity.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_INSUFFICIENT_DRIVES = "Error {0} - A array state transition could not be performed because the group is missing some drives.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_FAILED_VOLS = "Error {0} - A array state transition could not be performed because there are failed logical drives in the group.";

        public const string JAL_RETCODE_PERF_TIER_SAFE_UPGRADE_DISABLED = "Error {0} - The enableFeature procedure did not enable the performance tiering feature because the array feature bundle settings do not allow performance level upgrade via feature key.";

        public const string JAL_RETCODE_RAID6_FEATURE_UNSUPPORTED = "Error {0} - A RAID-6-related procecure call was performed against firmware that does not support RAID 6.";

        public const string JAL_RETCODE_RAID6_FEATURE_DISABLED = "Error {0} - A RAID-6-related procedure call was performed against an array that can support RAID 6, but which does not have that feature enabled.";

        public const string JAL_RETCODE_SAFE_CONTROLLER_NOT_SUBJECT_TO_RAID6 = "Error {0} - An attempt was made to install the RAID 6 feature on a controller where RAID 6 SAFE KEY upgrades are not enabled.";

        public const string JAL_RETCODE_VOLUME_GROUP_NOT_CONTINGENT = "Error {0} - An attempt was made to place a array in a forced state, but the array was not in the contingent state, as required.";

        public const string JAL_RETCODE_CHANNEL_DIAGS_RUNNING = "Error {0} - An attempt was made to retrieve the results of a drive channel fault isolation diagnost test (using getChannelDiagnosticsResults procedure) before the test completed.";

        public const string JAL_RETCODE_CHANNEL_DIAGS_RESULTS_PARTIAL = "Error {0} - The diagnostics returned by getChannelDiagnosticsResults are incomplete because the diagnostics terminated prematurely due to timer expiration, cancellation, etc..";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_SNAPSHOT_RELATIONSHIP = "Error {0} - A array state transition could not be performed because the group has a non-portable flashcopy relationship.";

        public const string JAL_RETCODE_PROHIBITED_BY_SAFE_VIOLATION = "Error {0} - The requested operation was rejected because the current configuration of the array violates SAFE limitations/compliance.";

        public const string JAL_RETCODE_LEGACY_VG = "Error {0} - A array could not be transitioned to forced state because it is a legacy array.";

        public const string JAL_RETCODE_VG_NOT_FORCEABLE = "Error {0} - A array could not be transitioned to forced state because it has failed pieces, or does not have enough drives, or has an opportunity for cloning.";

        public const string JAL_RETCODE_CHANNEL_DIAGS_LOCK_ERR = "Error {0} - The drive channel fault isolation diagnostics function could not continue because of inability to acquire a lock.";

        public const string JAL_RETCODE_CHANNEL_DIAGS_NOT_QUIESCED = "Error {0} - The drive channel fault isolation diagnostics function could not continue because of inability to quiesce I/Os.";

        public const string JAL_RETCODE_CHANNEL_DIAGS_ALT_COMM_FAILED = "Error {0} - The drive channel fault isolation diagnostics function could not continue because of inability to communicate with the alternate controller.";

        public const string JAL_RETCODE_CHANNEL_DIAGS_CHAN_SETUP_FAILED = "Error {0} - The drive channel fault isolation diagnostics function could not continue because of inability to prepare the channel for testing.";

        public const string JAL_RETCODE_CHANNEL_DIAGS_DEVICE_BYPASS_FAILED = "Error {0} - The drive channel fault isolation diagnostics function could not continue because of inability to bypass a device.";

        public const string JAL_RETCODE_CHANNEL_DIAGS_RESULTS_NOT_AVAILABLE = "Error {0} - A call to getChannelDiagnosticsResults was made, but there are not diagnostics results to report - most likely because startChannelDiagnostics was not called.";

        public const string JAL_RETCODE_DRIVE_SPIN_UP_ERROR = "Error {0} - A drive in the storage subsystem could not be spun up.";

        public const string JAL_RETCODE_DRIVE_TYPE_MISMATCH = "Error {0} - A new drive does not match the type of the drive it is replacing.";

        public const string JAL_RETCODE_LOCAL_REMOTE_ARRAY_HAS_SAME_WWN = "Error {0} - The remote array node WWN and the local array node WWN are the same.";

        public const string JAL_RETCODE_VOLUME_GROUP_HAS_INCOMPATIBLE_DRIVE = "Error {0} - A array being imported has incompatible drive(s).";

        public const string JAL_RETCODE_DEFAULT = "Error {0} - Command failed.";

        // Two-paragraph message, with a third paragraph about rebooting hosts after an access
        // drive LUN change.
        public const string JAL_RETCODE_SYMBOL_SERVER_UNREACHABLE = "Error {0} - Could not communicate with the storage subsystem to complete this request. \n\nPossible causes include network or connection problems, controller problems, or no power to the Host or storage subsystem. Check these possible causes and then retry the operation.\n\nIf you just changed the logical unit number (LUN) mapping for an access logical drive, you must reboot the affected Host(s) for the change to take effect.";

        public const string JAL_RETCODE_INVALID_REFERENCE = "Error {0} - A reference to a component in the storage subsystem is not valid.\n\nPlease exit and restart the storage management software.";

        public const string JAL_RETCODE_ENCRYPTION_ALGORITHM_ERROR = "Error {0} - Problem with the encryption algorithm associated with the password.\n\nPlease contact your Technical Support Representative.";

        public const string JAL_RETCODE_MANAGEMENT_CLASS_MISMATCH = "Error {0} - The current Array Management software is not compatible with the controller firmware that was just downloaded.\n\nPlease install the appropriate (matching) version of the Array Management software.";

        public const string JAL_RETCODE_CLOCKS_OUT_OF_SYNC = "Error {0} - There was a problem communicating with one of the controllers to perform the synchronization.\n\nPlease fix the communication problem and then retry the operation.";

        // The controller A and B messages take the slot label from different arguments: {1} for A
        // and {2} for B. Given arguments (code, A, B), both messages can be filled from the same
        // list, and each names its own slot.
        public const string JAL_RETCODE_CNTLR_A_UNREACHABLE = "Error {0} - Could not communicate with the controller in slot {1} to complete this request.\n\n Possible causes include network or connection problems, controller problems, or no power to the host or storage subsystem. Check these possible causes and then retry the operation. If you suspect a controller problem, use the Recovery Guru to resolve the problem.";

        public const string JAL_RETCODE_CNTLR_B_UNREACHABLE = "Error {0} - Could not communicate with the controller in slot {2} to complete this request.\n\n Possible causes include network or connection problems, controller problems, or no power to the host or storage subsystem. Check these possible causes and then retry the operation. If you suspect a controller problem, use the Recovery Guru to resolve the problem.";

        public const string JAL_RETCODE_MGMT_PATH_NOT_PROVIDED = "Error {0} - A management connection to all controllers in the storage subsystem must be accessible to complete this operation.\n\nIf you are managing this storage subsystem directly through the Ethernet (out-of-band), a management connection to at least one controller still needs to be defined. Use the Add storage subsystem option to define a management connection (IP address or DNS/Network name).\n\nIf you are managing this storage subsystem through the host agent (in-band), verify that all physical paths to the storage subsystem are connected and operational. Then run the hot_add utility on the affected host, and then Refresh or Rescan the Host.";

        // The no-path pair follows the same rule: {1} is used for controller A and {2} for
        // controller B.
        public const string JAL_RETCODE_NO_PATH_TO_CNTLR_A = "Error {0} - A management connection to the controller in slot {1} must be defined to complete this operation.\n\nIf you are managing this controller directly through the Ethernet (out-of-band), you must define its management connection (IP address or DNS/Network name) using the Add storage subsystem option.\n\n If you are managing this controller through a host agent (in-band), verify that all physical paths to the controller are connected and operational. Then run the hot_add utility on the affected host, and then Refresh or Rescan the Host.";

        public const string JAL_RETCODE_NO_PATH_TO_CNTLR_B = "Error {0} - A management connection to the controller in slot {2} must be defined to complete this operation.\n\nIf you are managing this controller directly through the Ethernet (out-of-band), you must define its management connection (IP address or DNS/Network name) using the Add storage subsystem option.\n\n If you are managing this controller through a host agent (in-band), verify that all physical paths to the controller are connected and operational. Then run the hot_add utility on the affected host, and then Refresh or Rescan the Host.";

        // Same texts as the CNTLR1 and CNTLR2 timeout messages near the start of the JAL series.
        public const string JAL_RETCODE_CLEAR_SA_CFG_TIMEOUT_CNTRL1 = "Error {0} - The reset configuration operation may not have completed because the first controller experienced a problem (time-out).\n\nVerify the reset configuration operation was successful by viewing the configuration displayed in the user interface. The configuration should have either no logical drives or a small (about 1 MB) logical drive. If the reset was not successful, retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_CLEAR_SA_CFG_TIMEOUT_CNTRL2 = "Error {0} - The reset configuration operation may not have completed because the second controller experienced a problem (time-out).\n\nVerify the reset configuration operation was successful by viewing the configuration displayed in the user interface. The configuration should have either no logical drives or a small (about 1 MB) logical drive. If the reset was not successful, retry the operation. If this message persists, contact your Technical Support Representative.";

        // Each download message uses both slot arguments: one controller succeeded and the other
        // could not be checked. In the A form, {2} is the succeeded slot and {1} the unreachable
        // one. The B form swaps them.
        public const string JAL_RETCODE_DOWNLOAD_CNTLR_A_UNREACHABLE = "Error {0} - The download activation operation to the controller in slot {2} was successful. However, we could not communicate with the controller in slot {1} to verify its completion status.\n\nPossible causes include network, connection, or controller problems.\n\nPlease check these possible causes and correct them if necessary. Then, refer to the Controllers tab in the storage subsystem Profile to verify that the controller firmware matches. If the firmware versions do not match, retry the operation.";

        public const string JAL_RETCODE_DOWNLOAD_CNTLR_B_UNREACHABLE = "Error {0} - The download activation operation to the controller in slot {1} was successful. However, we could not communicate with the controller in slot {2} to verify its completion status.\n\nPossible causes include network, connection, or controller problems.\n\nPlease check these possible causes and correct them if necessary. Then, refer to the Controllers tab in the storage subsystem Profile to verify that the controller firmware matches. If the firmware versions do not match, retry the operation.";

        // The no-path download pair uses {1} and {2} in the same swapped way as the unreachable
        // pair. Here the unreachable slot's argument appears twice.
        public const string JAL_RETCODE_DOWNLOAD_NO_PATH_TO_CNTLR_A = "Error {0} - The download activation operation to the controller in slot {2} was successful. However, we could not communicate with the controller in slot {1} to verify its completion status because a network management connection to the controller has not been defined.\n\n Please define a management connection to the controller in slot {1} using the Add storage subsystem option. Then, refer to the Controllers tab in the storage subsystem Profile to verify that the controller firmware matches. If the firmware versions do not match, retry the operation.";

        public const string JAL_RETCODE_DOWNLOAD_NO_PATH_TO_CNTLR_B = " Error {0} - The download activation operation to the controller in slot {1} was successful. However, we could not communicate with the controller in slot {2} to verify its completion status because a network management connection to the controller has not been defined.\n\n Please define a management connection to the controller in slot {2} using the Add storage subsystem option. Then, refer to the Controllers tab in the storage subsystem Profile to verify that the controller firmware matches. If the firmware versions do not match, retry the operation.";

        public const string JAL_RETCODE_REPOSITORY_FAILED = "Error {0} - The operation cannot complete because the flashcopy repository logical drive is failed.\n\n Use the Recovery Guru to resolve the problem.";

        public const string JAL_RETCODE_BASE_VOLUME_FAILED = "Error {0} - The operation cannot complete because the base logical drive associated with this flashcopy logical drive is failed.\n\nUse the Recovery Guru to resolve the problem.";

        public const string JAL_RETCODE_BASE_VOLUME_OFFLINE = "Error {0} - The operation cannot complete because the base logical drive associated with this flashcopy logical drive is offline.\n\nUse the Recovery Guru to resolve the problem.";

        public const string JAL_RETCODE_BASE_VOLUME_FORMATTING = "Error {0} - The create flashcopy operation cannot complete because a base logical drive initialization is in progress.\n\nPlease wait until the initialization completes and then retry the operation. For more information about viewing the status of operations in progress, refer to the online help.";

        // Holds no placeholder and does not start with Error, so any return code passed with it is
        // not shown.
        public const string JAL_RETCODE_UNKNOWN_EXCEPTION = "The operation cannot complete because of an unknown exception.\n\nPlease retry the operation. If this message persists, contact your Technical Support Representative.";

        // Each of these timeout messages comes as a CNTLR1 and CNTLR2 pair that differs only in
        // the words first and second.
        public const string JAL_RETCODE_REBOOT_WAIT_TIMEOUT_CNTLR1 = "Error {0} - The first controller has experienced a problem (time-out) while waiting to reboot.";

        public const string JAL_RETCODE_REBOOT_WAIT_TIMEOUT_CNTLR2 = "Error {0} - The second controller has experienced a problem (time-out) while waiting to reboot.";

        public const string JAL_RETCODE_DOWNLOAD_TIMEOUT_CNTLR1 = "Error {0} - The download may not have completed because the first controller in the download sequence has experienced a problem (time-out).\n\nIf you were downloading new NVSRAM, retry the download. If you were downloading new firmware, refer to the Controllers tab in the storage subsystem Profile to verify that the controller firmware matches. If the firmware versions do not match, retry the download. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_DOWNLOAD_TIMEOUT_CNTLR2 = "Error {0} - The download may not have completed because the second controller in the download sequence has experienced a problem (time-out).\n\nIf you were downloading new NVSRAM, retry the download. If you were downloading new firmware, refer to the Controllers tab in the storage subsystem Profile to verify that the controller firmware matches. If the firmware versions do not match, retry the download. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_RESET_CONTROLLER_TIMEOUT_CNTLR1 = "Error {0} - The Reset Controller operation was unable to establish communication with the first controller in the sequence to verify the reset operation completed successfully. Possible causes include network or connection problems, or a controller initialization error.\nCheck these possible causes and then retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_RESET_CONTROLLER_TIMEOUT_CNTLR2 = "Error {0} - The Reset Controller operation was unable to establish communication with the second controller in the sequence to verify the reset operation completed successfully. Possible causes include network or connection problems, or a controller initialization error.\nCheck these possible causes and then retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_SET_CTLR_OPTIMAL_TIMEOUT_CNTLR1 = "Error {0} - The Place Controller Online operation was unable to establish communication with the first controller in the sequence to verify the operation completed successfully. Possible causes include network or connection problems, or a controller initialization error. Verify that the controller is online. If it is not online, retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_SET_CTLR_OPTIMAL_TIMEOUT_CNTLR2 = "Error {0} - The Place Controller Online operation was unable to establish communication with the second controller in the sequence to verify the operation completed successfully. Possible causes include network or connection problems, or a controller initialization error. Verify that the controller is online. If it is not online, retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_ACTIVATE_FIRMWARE_TIMEOUT_CNTLR1 = "Error {0} - The activate firmware command may not have completed because the first controller in the activate sequence has experienced a problem (time-out).\n\nRefer to the storage subsystem Profile to verify that the controller firmware was activated. If the intended firmware did not get activated, retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_ACTIVATE_FIRMWARE_TIMEOUT_CNTLR2 = "Error {0} - The activate firmware command may not have completed because the second controller in the activate sequence has experienced a problem (time-out).\n\nRefer to the storage subsystem Profile to verify that the controller firmware was activated. If the intended firmware did not get activated, retry the operation. If this message persists, contact your Technical Support Representative.";

        public const string JAL_RETCODE_VOLUME_INACCESSIBLE = "Error {0} - An operation cannot be performed because a logical drive is inaccessible.";

        public const string JAL_RETCODE_VOLUME_GROUP_NOT_CONFIGURABLE = "Error {0} - A SYMbol procedure that changes the configuration of a array cannot be carried out because the array is not in a configurable state.";

        // Uses single \n breaks inside sentences, so the line breaks fall mid-sentence when
        // displayed.
        public const string JAL_RETCODE_DIAG_WRITE_FAILURE = "Error {0} - Diagnostics Write test failed.\nThe controller has been placed offline. Use the Recovery Guru to\nreplace the faulty controller. For information on write test failures,\nrefer to online Help.";

        public const string JAL_RETCODE_PARITY_SCAN_FAILED = "Error {0} - Parity Scan Failed.";

        // Names the procedures getImportDependencies and importArray inside the text. It uses
        // single \n breaks to wrap lines.
        public const string JAL_RETCODE_DRIVES_NEED_TO_BE_SPUN_UP = "Error {0} - An attempt was made to import a\narray where the corresponding drives aren’t spun up. To\nspin up the drives, it is necessary to invoke getImportDependencies\nprior to invoking importArray.";

        public const string JAL_RETCODE_NO_NATIVE_SSTOR = "Error {0} - An attempt was made to import or\nexport a array when there are no native stable storage drives\non the system.";

        public const string JAL_RETCODE_INSUFFICIENT_CACHE = "Error {0} - A SYMbol procedure could not be carried out because the firmware could not allocate sufficient cache memory.";

        public const string JAL_RETCODE_VOLUME_INITIALIZING = "Error {0} - An export of a array cannot be performed because a logical drive in the group is being initialized.";

        public const string JAL_RETCODE_DRIVES_DACSTORES_OVERLAP = "Error {0} - A logical drive/logical drive-group reconfiguration operation cannot be performed because it involves drives having overlapping DACSTORE regions";

        public const string JAL_RETCODE_VOLUME_GROUP_NOT_ONLINE = "Error {0} - A SYMbol procedure cannot be carried out because a referenced array is not online.";

        public const string JAL_RETCODE_VOLUME_GROUP_VOLUME_ENCROACHES_ON_DACSTORE = "Error {0} - An attempt was made to import a\narray where the logical drives in the array are overlapped\nwith the dacstore area of the drives.";

        public const string JAL_RETCODE_MEDIA_REPAIR_FAILED = "Error {0} - Media error repair failed.";

        public const string JAL_RETCODE_SOME_DRIVES_ADOPTED = "Error {0} - The adoptAllDrives procedure could adopt some, but not all, eligible drives.";

        public const string JAL_RETCODE_VOLUME_GROUP_IMPORT_IN_PROGRESS = "Error {0} - An attempt was made to import a\narray before a previous import has completed.";

        public const string JAL_RETCODE_LOCKDOWN = "Error {0} - Returned by SYMbol procedures that are non-operational due to a controller lockdown condition.";

        public const string JAL_RETCODE_INSUFFICIENT_CAPACITY = "Error {0} - A SYMbol procedure cannot be carried because it requires logical drive, array, or free extent capacity in excess of what is available.";

        public const string JAL_RETCODE_PARITY_REPAIR_FAILED = "Error {0} - Parity Error Repair Failed.";

        public const string JAL_RETCODE_VOLUME_GROUP_INACCESSIBLE = "Error {0} - An operation cannot be performed because a array is inaccessible.";

        public const string JAL_RETCODE_VOLUME_GROUP_NOT_EXIST = "Error {0} - A SYMbol procedure cannot be carried out because a referenced array does not exist.";

        public const string JAL_RETCODE_VOLUME_HAS_ASYNC_MIRROR = "Error {0} - A logical drive expansion operation cannot be performed because a logical drive is part of an asynchronous mirror relationship.";

        public const string JAL_RETCODE_VOLUME_GROUP_STATE_NOT_VALID = "Error {0} - A SYMbol procedure that affects a array cannot be carried out because the array is not in a valid state for the procedure.";

        public const string JAL_RETCODE_NO_DRIVES_ADOPTED = "Error {0} - The adoptAllDrives procedure could not adopt any drives.";

        public const string JAL_RETCODE_RECONFIG_LOG_SPACE_ERROR = "Error {0} - A logical drive/logical drive-group reconfiguation operation cannot be performed because there is insufficient space in the reconfiguration log.";

        public const string JAL_RETCODE_DRIVE_SECURITY_ENABLED_FAILED = "Error {0} - The controller cannot enable the security capabilities of the drive.";

        public const string JAL_RETCODE_INVALID_BLOB = "Error {0} - The key cannot be decrypted with the pass phrase supplied in the lock key blob.";

        public const string JAL_RETCODE_INVALID_SECURITY = "Error {0} - The operation cannot be completed because the drives are not security-enabled";

        public const string JAL_RETCODE_LOCKKEY_FAILED = "Error {0} - The setLockKey procedure failed for some drive";

        public const string JAL_RETCODE_NO_FDE_DRIVES = "Error {0} - The operation cannot be completed because the drives are not security-capable.";

        public const string JAL_RETCODE_NO_KEY_SET = "Error {0} - A new lock key has not been created.";

        public const string JAL_RETCODE_NO_LOCKED_DRIVES = "Error {0} - None of the drives in the array are in the security-locked state.";

        public const string JAL_RETCODE_UNLOCK_FAILED = "Error {0} - None of the security locked drives on the system could be unlocked using the lock key blob.";

        public const string JAL_RETCODE_VOLUME_GROUP_SECURE = "Error {0} - A secure array has been created.";

        public const string JAL_RETCODE_PROC_UNAVAILABLE = "Error {0} - The command issued to the storage subsystem did not complete because the current controller firmware does not support this function.";

        public const string JAL_RETCODE_OPERATION_PROHIBITED_BY_HOST_SW = "Error {0} - The operation cannot complete because it is not permitted.";

        // From here the values are sequence tokens, not display text. Each names a numbering or
        // side pattern with a SEQUENCE_ prefix, to be compared as a whole string rather than
        // shown.
        public const string BATTERY_LOCATION_CONTROLLER_PARENT = "SEQUENCE_NONE";

        // Several locations share the same token value. For example, the minihub, host board,
        // 399X, 6XXX and host-side entries all hold SEQUENCE_NUMBERS.
        public const string CHANNEL_PORT_LOCATION_ESM = "SEQUENCE_OUT_IN";

        public const string CHANNEL_PORT_LOCATION_MINI_HUB = "SEQUENCE_NUMBERS";

        public const string CHANNEL_PORT_LOCATION_HOSTBOARD = "SEQUENCE_NUMBERS";

        // The 1XXX and 2XXX drive-side entries hold SEQUENCE_EXPANSION, matching the Expansion
        // values of the _1XXX and _2XXX port constants above.
        public const string CHANNEL_PORT_LOCATION_CONTROLLER_DRIVE_SIDE_1XXX = "SEQUENCE_EXPANSION";

        public const string CHANNEL_PORT_LOCATION_CONTROLLER_DRIVE_SIDE_2XXX = "SEQUENCE_EXPANSION";

        public const string CHANNEL_PORT_LOCATION_CONTROLLER_DRIVE_SIDE_399X = "SEQUENCE_NUMBERS";

        // Holds SEQUENCE_OUT_IN, matching the Out-then-In pattern of the _588X port constants
        // above.
        public const string CHANNEL_PORT_LOCATION_CONTROLLER_DRIVE_SIDE_588X = "SEQUENCE_OUT_IN";

        public const string CHANNEL_PORT_LOCATION_CONTROLLER_DRIVE_SIDE_6XXX = "SEQUENCE_NUMBERS";

        public const string CHANNEL_PORT_LOCATION_CONTROLLER_HOST_SIDE = "SEQUENCE_NUMBERS";

        // Unlike the other sequence tokens, this value has a second field after a comma. Splitting
        // it on the text held by COMMA gives two parts, and comparing the whole value with a bare
        // token does not match.
        public const string ESM_LOCATION_FC6900 = "SEQUENCE_ESM_VERTICAL,2";

        // Side pattern token for fans, holding two lefts followed by two rights.
        public const string FAN_LOCATION_MD3000 = "SEQUENCE_LEFT_LEFT_RIGHT_RIGHT";

        // Top-then-bottom token, a plain single-field value unlike the ESM entry above.
        public const string POWER_SUPPLY_LOCATION_FC6900 = "SEQUENCE_TOP_BOTTOM";

        // General Enabled word. VOLUME_COPY_READ_ONLY_ENABLED holds the same text, and the slash
        // suffixes and SUPERCEDED_IN_PARENTHESIS are built to follow it.
        public const string ENABLED = "Enabled";

        // General Unknown word, the same text as several SFP and VG_STATE unknown labels.
        public const string UNKNOWN = "Unknown";

        // Single comma with no space. It differs from the comma-and-space inside combined port
        // labels such as In, Out.
        public const string COMMA = ",";

        // Capability labels. Each is a full phrase with no placeholder, so a limit such as a pool
        // count is part of the fixed text.
        public const string CAPABILITY_UNKNOWN_STRING = "Capability unknown";

        public const string CAPABILITY_SHARED_VOLUME_STRING = "Shared logical drive capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_4_STRING = "Up to 4 pools capability";

        public const string CAPABILITY_MIXED_RAIDLEVEL_STRING = "Mixed RAID level capability";

        public const string CAPABILITY_AUTO_CODE_SYNC_STRING = "Auto code sync";

        public const string CAPABILITY_AUTO_LUN_TRANSFER_STRING = "Auto LUN transfer";

        public const string CAPABILITY_SUB_LUNS_ALLOWED_STRING = "Sub LUNs allowed";

        // The pool-count labels are separate constants for each count. Declaration order has no
        // effect on const values or their use.
        public const string CAPABILITY_STORAGE_POOLS_TO_512_STRING = "Up to 512 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_256_STRING = "Up to 256 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_192_STRING = "Up to 192 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_96_STRING = "Up to 96 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_128_STRING = "Up to 128 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_64_STRING = "Up to 64 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_32_STRING = "Up to 32 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_16_STRING = "Up to 16 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_8_STRING = "Up to 8 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_2_STRING = "Up to 2 pools capability";

        public const string CAPABILITY_STORAGE_POOLS_TO_MAX_STRING = "Maximum pools allowed capability";

        public const string CAPABILITY_SNAPSHOTS_STRING = "Flashcopy capability";

        // Per-drive flashcopy limits at 2, 4, 8 and 16. Each count is built into its own string.
        public const string CAPABILITY_SNAPSHOTS_PER_VOL_TO_2_STRING = "Up to 2 flashcopys per logical drive";

        public const string CAPABILITY_SNAPSHOTS_PER_VOL_TO_4_STRING = "Up to 4 flashcopys per logical drive";

        public const string CAPABILITY_SNAPSHOTS_PER_VOL_TO_8_STRING = "Up to 8 flashcopys per logical drive";

        public const string CAPABILITY_SNAPSHOTS_PER_VOL_TO_16_STRING = "Up to 16 flashcopys per logical drive";

        public const string CAPABILITY_VOLUME_COPY_STRING = "Logical Disk copy capability";

        public const string CAPABILITY_REMOTE_MIRRORING_STRING = "Remote mirroring capability";

        // Remote mirror limits at 16, 32, 64 and 128. Each count is built into its own string.
        public const string CAPABILITY_REMOTE_MIRRORS_TO_16_STRING = "Up to 16 remote mirrors";

        public const string CAPABILITY_REMOTE_MIRRORS_TO_32_STRING = "Up to 32 remote mirrors";

        public const string CAPABILITY_REMOTE_MIRRORS_TO_64_STRING = "Up to 64 remote mirrors";

        public const string CAPABILITY_REMOTE_MIRRORS_TO_128_STRING = "Up to 128 remote mirrors";

        // These capability constants drop the _STRING ending used by most of the group but are
        // still plain display text.
        public const string CAPABILITY_MIXED_DRIVE_TYPES = "Mixed drive type capability";

        public const string CAPABILITY_RAID6_STRING = "RAID 6 capability";

        public const string CAPABILITY_PERFORMANCE_TIER_STRING = "Performance tier capability";

        public const string CAPABILITY_GOLD_KEY = "Gold Key capability";

        public const string CAPABILITY_DRIVE_TRAY_EXPANSION_STRING = "Drive enclosure expansion capability";

        public const string CAPABILITY_BUNDLE_MIGRATION_STRING = "Bundle migration capability";

        public const string CAPABILITY_STAGED_DOWNLOAD_STRING = "Staged firmware download capabilty";

        // Drive type labels. PROFILE_ANY holds the catch-all wording, while HARD_DISK_DRIVE and
        // SOLID_STATE_DISK name the two kinds.
        public const string PROFILE_ANY = "Any drive type";

        public const string HARD_DISK_DRIVE = "Hard disk drive";

        public const string SOLID_STATE_DISK = "Solid state disk";

        // Templates with one placeholder after a colon and a space. Filling the solid-state form
        // with 2 gives Supported solid state disk: 2.
        public const string SUPPORTED_SOLID_STATE_DISK = "Supported solid state disk: {0}";

        public const string SUPPORTED_HARD_DISK_DRIVE = "Supported hard disk drive: {0}";

        // The IKVM HideFromReflectionAttribute marks this constant to be left out of the Java-side
        // reflection view. C# code can still read it as a normal public const.
        [global::IKVM.Attributes.HideFromReflectionAttribute]
        public const string FEATURE_FC_SAS_STR_LEN = "FEATURE_FC_SAS_STR_LEN";

        // Hidden from Java-side reflection in the same way as the constant above, and readable
        // from C# as a normal public const.
        [global::IKVM.Attributes.HideFromReflectionAttribute]
        public const string FEATURE_SATA_STR_LEN = "FEATURE_SATA_STR_LEN";

        // The private constructor leaves no way to create an instance from outside the class.
        // Every member is a const and is read through the type name, so no instance is ever
        // needed.
        private Resource()
        {
        }
    }
}
