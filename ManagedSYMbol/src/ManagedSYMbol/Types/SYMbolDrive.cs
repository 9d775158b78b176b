/*
 * Converts the drives in a fetched object bundle into storage-library disk drive records, one per
 * drive in bundle order. Map reads each drive's serial number, slot, availability and capacities
 * directly. It relies on two helpers: one turns the numeric drive status into a label, and one
 * finds the enclosure by matching the drive's tray reference token against every tray in the
 * bundle. Every record carries the same array name, decoded from the bundle's storage array label.
 */
using System;
using System.Collections.Generic;
using com.zenmetix.apps.scom;
using Logger.EventLog;
using Logger.TraceFile;
using devmgr.versioned.symbol;
using Convert = System.Convert;

namespace ManagedSYMbol.Types
{
    class SYMbolDrive
    {
        public static List<StorageTypeLibrary.Type.DiskDrive> Map(ObjectBundle bundle)
        {
            Drive[] drives = bundle.getDrive();
            List<StorageTypeLibrary.Type.DiskDrive> newDrives = new List<StorageTypeLibrary.Type.DiskDrive>(drives.Length);

            foreach (Drive drive in drives)
            {
                StorageTypeLibrary.Type.DiskDrive newDrive = new StorageTypeLibrary.Type.DiskDrive();
                newDrive.SerialNumber = drive.getSerialNumber();
                newDrive.Status = GetDriveStatusString(drive);
                newDrive.Slot = Convert.ToString(drive.getPhysicalLocation().getSlot());
                newDrive.Enclosure = GetTray(drive, bundle.getTray());
                // Assigned is the inverse of the drive's available flag, so a drive reported as
                // available is marked unassigned.
                newDrive.Assigned = !drive.getAvailable();
                newDrive.StorageArray = Utility.SYMbolUtility.ConvertToString(bundle.getSa().getSaData().getStorageArrayLabel().getValue());
                // Capacities are byte counts shown in binary gigabytes, so 1073741824 becomes
                // "1.00 GB".
                newDrive.UsableCapacity = Utility.SYMbolUtility.CapacityString(drive.getUsableCapacity());
                newDrive.TotalCapacity = Utility.SYMbolUtility.CapacityString(drive.getRawCapacity());
                newDrives.Add(newDrive);
            }

            return newDrives;
        }

        private static string GetDriveStatusString(Drive drive)
        {
            int enumStatus = drive.getStatus().getValue();
            // Compares against the status constants in SYMbolUtility, so a value of 2 matches
            // DRIVE_STAT_FAILED and yields "Failed". Any value without a constant falls through to
            // "Unknown".
            switch (enumStatus)
            {
                case Utility.SYMbolUtility.DRIVE_STAT_BYPASSED:
                    return "Bypassed";
                case Utility.SYMbolUtility.DRIVE_STAT_FAILED:
                    return "Failed";
                case Utility.SYMbolUtility.DRIVE_STAT_INCOMPATIBLE:
                    return "Incompatible";
                case Utility.SYMbolUtility.DRIVE_STAT_OPTIMAL:
                    return "Optimal";
                case Utility.SYMbolUtility.DRIVE_STAT_REMOVED:
                    return "Removed";
                case Utility.SYMbolUtility.DRIVE_STAT_REPLACED:
                    return "Replaced";
                case Utility.SYMbolUtility.DRIVE_STAT_UNRESPONSIVE:
                    return "Unresponsive";
                default:
                    return "Unknown";
            }
        }

        private static string GetTray(Drive drive, Tray[] trays)
        {
            string tray = null;
            var matches = Utility.SYMbolUtility.SYMbolArrayToList(trays);
            byte[] refDrive = drive.getPhysicalLocation().getTrayRef().getRefToken();

            // Every tray is checked, so if several share the token the last one wins; with no
            // match the result stays null.
            foreach (Tray match in matches)
            {
                if (Utility.SYMbolUtility.Compare(match.getTrayRef().getRefToken(), refDrive))
                {
                    tray = Convert.ToString(match.getTrayId());
                }
            }
            return tray;
        }
    }
}
