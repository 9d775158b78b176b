/*
 * Static helpers that classify storage by tray kind and by drive media type. A tray counts as the
 * "Wembley" kind when its type equals TrayType_ETERNUS_DX80S2 or it has at least one drawer. The
 * three tray checks apply that same test to a single drive, to the drives of a volume group, or to
 * every tray in the array. The media helpers turn media-type codes into labels and count HDD and
 * SSD drives into a localized summary.
 */
using System;

namespace com.zenmetix.apps.scom
{
	public class ProfileUtil :java.lang.Object
	{
        public static bool isDriveInWembleyTray(DriveInfo driveInfo)
        {
            bool inWembleyTray = false;

            // The tray comes from the drive's LocationInfo. Either condition is enough.
            if (driveInfo.getLocationInfo().getTrayInfo().getType().getValue() == (int)devmgr.versioned.symbol.TrayType.TrayType_ETERNUS_DX80S2 ||
                driveInfo.getLocationInfo().getTrayInfo().getNumDrawers() > 0)
            {
                inWembleyTray = true;
            }

            return inWembleyTray;
        }
		
		
		public ProfileUtil()
		{
		}
		
        public static bool hasWembleyDrivesInVG(StorageArrayInfo sainfo, VolumeGroupInfo volGroup)
        {
            // Each drive's tray is looked up through the array by its tray ref. The loop stops at
            // the first qualifying tray, and an empty group gives false.
            DriveInfo[] drivesInThisVG = sainfo.getDriveInfosInVolGroup(volGroup.getVolumeGroupRef());

            bool hasWembleyDrives = false;

            for (int driveIndex = 0; driveIndex < drivesInThisVG.Length; driveIndex++)
            {
                if (sainfo.getTrayInfoFor(drivesInThisVG[driveIndex].getPhysicalLocation().getTrayRef()).getType().getValue() == (int)devmgr.versioned.symbol.TrayType.TrayType_ETERNUS_DX80S2
                    || sainfo.getTrayInfoFor(drivesInThisVG[driveIndex].getPhysicalLocation().getTrayRef()).getNumDrawers() > 0)
                {
                    hasWembleyDrives = true;
                    break;
                }
            }

            return hasWembleyDrives;
        }
		
		public static bool hasWembleyTrayInArray(StorageArrayInfo sainfo)
		{
			TrayInfo[] trayInfos = sainfo.getTrayInfos();
			
            bool hasWembleyTray = false;
			
			for (int trayIndex = 0; trayIndex < trayInfos.Length; trayIndex++)
			{
				// Stops at the first matching tray. An array with no trays gives false.
				if (trayInfos[trayIndex].getType().getValue() == (int)devmgr.versioned.symbol.TrayType.TrayType_ETERNUS_DX80S2 || trayInfos[trayIndex].getNumDrawers() > 0)
				{
					hasWembleyTray = true;
					break;
				}
			}
			
			return hasWembleyTray;
		}

        public static string getDriveMediaTypeValueToString(int mediaType)
        {
            // Any integer that is not the any, hdd or ssd value gives "Unknown".
            return (DriveMediaType) mediaType switch
            {
                DriveMediaType.any => "Any drive type",
                DriveMediaType.hdd => "Hard disk drive",
                DriveMediaType.ssd => "Solid state disk",
                _ => "Unknown",
            };
        }
		
		internal static string getSupportedDriveMediaTypes(DriveInfo[] driveInfos)
		{
            int hddCount = 0;
            int ssdCount = 0;

            // Only hdd and ssd are counted. Drives of any other media type do not affect the
            // result.
            for (int i = 0; i < driveInfos.Length; i++)
            {
                switch (driveInfos[i].getDriveMediaType().getValue())
                {
                    case (int)DriveMediaType.hdd:
                        hddCount++;
                        break;

                    case (int)DriveMediaType.ssd:
                        ssdCount++;
                        break;
                }
            }

            // For example, 3 SSDs and 2 HDDs reach the mixed branch and give the SSD message
            // formatted with 3, then ", ", then the HDD message formatted with 2.
            if (ssdCount > 0 && 0 == hddCount)
            {
                return String.Format(MessageResources.getMessage(MessageResources.SupportedSSD), ssdCount);
            }
            else if (hddCount > 0 && 0 == ssdCount)
            {
                return String.Format(MessageResources.getMessage(MessageResources.SupportedHDD), hddCount);
            }
            else if (ssdCount > 0 && hddCount > 0)
            {
                return String.Format(MessageResources.getMessage(MessageResources.SupportedSSD), ssdCount) + ", " + String.Format(MessageResources.getMessage(MessageResources.SupportedHDD), hddCount);
            }
            else
            {
                // Reached for an empty array or when no drive is hdd or ssd.
                return MessageResources.getMessage(MessageResources.Unknown);
            }
		}
	}
}
