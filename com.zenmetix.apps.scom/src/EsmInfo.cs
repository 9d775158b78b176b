/*
 * Wraps an Esm and derives, at construction, its reference, its port references and split
 * factory-default version fields. The port references are set only for a fibre interface.
 * swizzleReferences fills the location and resolves the channel port from the object graph.
 * m_LocationInfo stays null until that call, so getParent and getScriptToken need it to run first.
 * The other accessors report status, slot and version text from the wrapped data.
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
	[Implements(new string[] { "com.zenmetix.apps.scom.ManagementObjectVersion", "com.zenmetix.apps.scom.ComponentWithLocation", "com.zenmetix.apps.scom.ChannelDiagnosticDeviceInterface" })]
	[Serializable]
	public class EsmInfo : Esm, ManagementObjectVersion, ComponentWithLocation, ChannelDiagnosticDeviceInterface
	{
		// Slot values read by getPhysicalLocationString and getScriptToken. The WRIGLEY constants
		// below carry the same values 1 and 2.
		public const int LOCATION_LEFT = 1;

		public const int LOCATION_RIGHT = 2;

		public const int WRIGLEY_LOCATION_ESM_A = 1;

		public const int WRIGLEY_LOCATION_ESM_B = 2;

		// Marks where the version ends and the minimum compatible number begins in the factory
		// defaults version text.
		private const string MIN_VER_KEYWORD = "MIN_VER";

		private const string EQUALS_SIGN = "=";

		private ChannelPortInfo m_ChannelPortInfo;

		private LocationInfo m_LocationInfo;

		private string m_FactoryDefaultsVersionString;

		// Kept as text, and set only when the part after "=" parses as a decimal integer.
		// Otherwise it stays null.
		private string m_MinimumCompatibleDefaultsMajorNumber;

		private ManagementObjectReference m_Ref;

		private ManagementObjectReference m_ChannelPortRef;

		// Set only for a fibre interface, and null for every other interface type.
		private ManagementObjectReference m_DriveChannelPortRef;

		[HideFromJava]
		protected EsmInfo(SerializationInfo info, StreamingContext ctx)
			: base(info, ctx)
		{
		}

		public virtual void swizzleReferences(ObjectGraph objectGraph)
		{
			// Built once from the physical location. Later calls keep the existing object.
			if (m_LocationInfo == null)
			{
				m_LocationInfo = new LocationInfo(getPhysicalLocation());
				m_LocationInfo.swizzleReferences(objectGraph);
			}
			// Resolved only when the constructor stored a non-null port reference, which happens
			// for a fibre interface.
			if (m_ChannelPortInfo == null && m_ChannelPortRef != null && !m_ChannelPortRef.isNull())
			{
				m_ChannelPortInfo = (ChannelPortInfo)objectGraph.resolveReference(m_ChannelPortRef);
			}
		}

		public EsmInfo(Esm esm)
			: base(esm)
		{
			m_ChannelPortInfo = null;
			m_LocationInfo = null;
			m_FactoryDefaultsVersionString = null;
			m_MinimumCompatibleDefaultsMajorNumber = null;
			m_Ref = new ManagementObjectReference(esm.getEsmRef().getRefToken());
			// For fibre, the channel port comes from the address's port ref and the drive channel
			// port from its ESM port ref.
			if (getEsmInterfaceAttributes().getIoInterfaceType().getValue() == IOInterfaceType.FIBRE_int)
			{
				m_ChannelPortRef = new ManagementObjectReference(getEsmInterfaceAttributes().getFibreEsmAttributes().getFibreEsmAddress().getPortRef().getRefToken());
				m_DriveChannelPortRef = new ManagementObjectReference(getEsmInterfaceAttributes().getFibreEsmAttributes().getFibreEsmAddress().getEsmPortRef().getRefToken());
			}
			else if (getEsmInterfaceAttributes().getIoInterfaceType().getValue() == 4)
			{
				m_ChannelPortRef = null;
				m_DriveChannelPortRef = null;
			}
			else
			{
				m_ChannelPortRef = null;
				m_DriveChannelPortRef = null;
			}
			// When factory defaults are not supported, both version fields stay null.
			if (getFactoryDefaultsData().getIsSupported())
			{
				string versionText = getFactoryDefaultsData().getFactoryDefaultsVersion();
				int keywordIndex = versionText.IndexOf(MIN_VER_KEYWORD, StringComparison.Ordinal);
				if (keywordIndex > -1)
				{
					// The keywordIndex - 1 drops the one separator character just before the keyword. This
					// means the keyword must not be at index 0.
					m_FactoryDefaultsVersionString = versionText.Substring(0, keywordIndex - 1);
					// Takes the text after the first "=" anywhere in the string. For "12.0
					// MIN_VER=3", keywordIndex is 5, the version becomes "12.0", "=" is at index
					// 12, and minimumText is "3".
					string minimumText = versionText.Substring(versionText.IndexOf(EQUALS_SIGN, StringComparison.Ordinal) + 1);
					try
					{
						// The parse only validates the text. For "3a" it throws, the failure is
						// traced, and the field stays null.
						Integer.parseInt(minimumText);
						m_MinimumCompatibleDefaultsMajorNumber = minimumText;
					}
					catch (NumberFormatException)
					{
						if (Trace.isTracing(0))
						{
							Trace.println(0, "Minimum compatible keyword was found in ESM factory defaults version, but its value was not a valid decimal number");
						}
					}
				}
				else
				{
					m_FactoryDefaultsVersionString = versionText;
				}
			}
		}

		public virtual ComponentWithLocation getParent()
		{
			// Throws if swizzleReferences has not yet set m_LocationInfo.
			return m_LocationInfo.getParentLocationComponent();
		}

		public virtual string getName()
		{
			return "ESM";
		}

		public virtual LocationInfo getLocationInfo()
		{
			return m_LocationInfo;
		}

		public virtual string getFactoryDefaultsVersionString()
		{
			return m_FactoryDefaultsVersionString;
		}

		public virtual string getPositionName()
		{
			return JALUtil.getPositionName(this, "ESM_LOCATION", new string[] { JALUtil.getTrayTypeAsString(this) });
		}

		public virtual string getStatusString()
		{
			// Status 1 is split by getNonRedundantAccess. Any value not listed is traced and
			// reported as "Optimal ". Several strings keep a trailing space in the returned text.
			switch (getStatus().getValue())
			{
			case 5:
				return "Unsupported";
			case 6:
				return "Uncertified";
			case 3:
				return "Removed ";
			case 2:
				return "Failed ";
			case 4:
				return "Unknown";
			case 1:
				if (getNonRedundantAccess())
				{
					return "Lost Redundancy";
				}
				return "Optimal ";
			default:
				if (Trace.isTracing(79))
				{
					Trace.println(79, "Unexpected ESM status of : " + getStatus().getValue());
				}
				return "Optimal ";
			}
		}

		public virtual ChannelPortInfo getEsmChannelPort()
		{
			return m_ChannelPortInfo;
		}

		public virtual string getPhysicalLocationString()
		{
			// Reads the slot straight from the wrapped physical location, so it works before
			// swizzleReferences.
			return getPhysicalLocationString(getPhysicalLocation().getSlot());
		}

		public static string getPhysicalLocationString(int slot)
		{
			// For example, slot 2 gives "B (right)", and any value other than 1 or 2 gives
			// "Unknown".
			switch (slot)
			{
			case LOCATION_LEFT:
				return "A (left)";
			case LOCATION_RIGHT:
				return "B (right)";
			default:
				return "Unknown";
			}
		}

		[System.Obsolete]
		public virtual string getScriptToken()
		{
			// Uses the swizzled location rather than the physical location, so swizzleReferences
			// must run first.
			int slot = m_LocationInfo.getSlot();
			switch (slot)
			{
			case LOCATION_LEFT:
				return "left";
			case LOCATION_RIGHT:
				return "right";
			default:
				return "Unknown";
			}
		}

		public override string toString()
		{
			return new StringBuilder().append("EsmInfo | ").append(m_Ref)
				.toString();
		}

		public virtual ManagementObjectReference getReference()
		{
			return m_Ref;
		}

		public virtual bool isRoot()
		{
			return false;
		}

		public virtual string getMinimumCompatibleDefaultsMajorNumber()
		{
			return m_MinimumCompatibleDefaultsMajorNumber;
		}

		public virtual string getManufacturerDateString()
		{
			return JALUtil.getDateString(getManufacturerDate());
		}

		public virtual int getChannelDiagnosticDeviceType()
		{
			return 3;
		}
	}
}
