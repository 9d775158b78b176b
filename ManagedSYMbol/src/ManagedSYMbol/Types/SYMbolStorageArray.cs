/*
 * Maps a storage array's object bundle into a DiskSystem summary and provides per-controller
 * helpers. Map first checks the optional vendor filter against the first controller's
 * manufacturer. It then derives the friendly name from the array label, total and usable capacity
 * summed over all drives, a dotted firmware string from the application version bytes, and a
 * status code from the array's attention and repair flags. The two private helpers walk every
 * controller: one collects the IPv4 addresses of interfaces of one type, and the other turns each
 * controller's status code into a label.
 */
using System;
using System.Collections.Generic;
using com.zenmetix.apps.scom;
using devmgr.versioned.symbol;
using ManagedSYMbol.Utility;
using StorageTypeLibrary.Type;
using PowerShellLibrary.Client;
using PowerShellLibrary.Client.Exceptions;
using Logger.EventLog;
using Logger.TraceFile;

namespace ManagedSYMbol.Types
{    
    class SYMbolStorageArray
    {
        public static DiskSystem Map(ObjectBundle bundle, string VendorFilter)
        {
            DiskSystem system = new DiskSystem();
            system.Manufacturer = bundle.getController()[0].getManufacturer().Trim();
            // The filter is an exact, case-sensitive comparison against the trimmed manufacturer.
            // A null or empty filter accepts any vendor, and a mismatch returns null before
            // anything else is read.
            if (VendorFilter != null && VendorFilter.Length > 0 && !(system.Manufacturer.Equals(VendorFilter)))
            {
                return null;
            }

            StorageArray sa = bundle.getSa();
            byte[] systemName = sa.getSaData().getStorageArrayLabel().getValue();
            system.FriendlyName = SYMbolUtility.ConvertToString(systemName);


            //Get total and usable capacities
            long totalCapacity = 0;
            long usableCapacity = 0;
            var driveList = SYMbolUtility.SYMbolArrayToList(bundle.getDrive());

            // Raw and usable capacities are summed across every drive, so a bundle with no drives
            // reports "0.00 GB" for both.
            foreach (Drive drive in driveList)
            {
                usableCapacity += drive.getUsableCapacity();
                totalCapacity += drive.getRawCapacity();
            }

            system.TotalCapacity = SYMbolUtility.CapacityString(totalCapacity);
            system.AvailableCapacity = SYMbolUtility.CapacityString(usableCapacity);

            string firmware = "";
            byte[] appVersion = sa.getSaData().getAppVersion();
            foreach (byte fw in appVersion)
            {
                firmware += string.Format("{0,2:00}", fw);
                firmware += ".";
            }
            system.Firmware = firmware.TrimEnd('.');
            bool fixing = sa.getSaData().getFixing();
            bool need_attn = sa.getSaData().getNeedsAttention();
            // Needs-attention takes precedence over fixing, so an array flagged with both reports
            // NEEDS_ATTENTION; the status is OPTIMAL only when neither flag is set.
            if (need_attn)
            {
                system.StatusCode = (int)DiskSystemStatus.NEEDS_ATTENTION;
                system.Status = SystemStatusUtil.GetStatusString(DiskSystemStatus.NEEDS_ATTENTION);
            }
            else if (fixing)
            {
                system.StatusCode = (int)DiskSystemStatus.REPAIRING;
                system.Status = SystemStatusUtil.GetStatusString(DiskSystemStatus.REPAIRING);

            }
            else
            {
                system.StatusCode = (int)DiskSystemStatus.OPTIMAL;
                system.Status = SystemStatusUtil.GetStatusString(DiskSystemStatus.OPTIMAL);
            }
            return system;
        }

        private static List<string> GetManagementAddresses(ObjectBundle bundle)
        {
            List<string> addresses = new List<string>();
            var controllers = SYMbolUtility.SYMbolArrayToList<Controller>(bundle.getController());

            foreach (Controller cont in controllers)
            {
                // get all interfaces on this controller
                foreach (NetInterfaceTypeData inter in cont.getNetInterfaces())
                {
                    // check for enet controller
                    if (inter.getInterfaceType().getValue() == 2)
                    {
                        string ip = "";
                        foreach (byte x in inter.getEthernet().getIpv4Address().getValue())
                        {
                            ip += x.ToString() + ".";
                        }
                        addresses.Add(ip.TrimEnd('.'));
                    }
                }
            }
            return addresses;
        }

        private static List<string> GetControllerStatus(ObjectBundle bundle)
        {
            List<string> status = new List<string>();
            Controller[] controllers = bundle.getController();
            var cont = SYMbolUtility.SYMbolArrayToList<Controller>(controllers);
            // One label is added per controller in bundle order, so list positions line up with
            // the controller array. CONT_STAT_UNKNOWN and any value without a constant both give
            // "Unknown".
            foreach (Controller controller in cont)
            {
                switch (controller.getStatus().getValue())
                {
                    case SYMbolUtility.CONT_STAT_DEGRADED:
                        status.Add("Degraded");
                        break;
                    case SYMbolUtility.CONT_STAT_FAILED:
                        status.Add("Failed");
                        break;
                    case SYMbolUtility.CONT_STAT_OPTIMAL:
                        status.Add("Optimal");
                        break;
                    case SYMbolUtility.CONT_STAT_REMOVED:
                        status.Add("Removed");
                        break;
                    case SYMbolUtility.CONT_STAT_RPA_PAR_ERR:
                        status.Add("RPA memory parity error");
                        break;
                    case SYMbolUtility.CONT_STAT_SERVICE_MODE:
                        status.Add("Service mode");
                        break;
                    case SYMbolUtility.CONT_STAT_SUSPENDED:
                        status.Add("Suspended");
                        break;
                    case SYMbolUtility.CONT_STAT_UNKNOWN:
                    default:
                        status.Add("Unknown");
                        break;
                }
            }
            return status;
        }
    }
}
