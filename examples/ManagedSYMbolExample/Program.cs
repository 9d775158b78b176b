/*
 * Example program that opens a client on the controller addresses given as arguments and asks it
 * for the storage array of one vendor. It prints that array's summary, each drive, its world wide
 * name and the maintenance-log entries that carry a failure. It returns 1 when no address is given
 * or no matching array comes back, and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using StorageTypeLibrary.Client;
using StorageTypeLibrary.Type;

namespace ManagedSYMbolExample
{
    /// <summary>
    /// Reads one storage array through its controllers' addresses and prints what the library returns.
    /// Usage: ManagedSYMbolExample.exe ADDRESS [ADDRESS2]
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: ManagedSYMbolExample.exe ADDRESS [ADDRESS2]");
                return 1;
            }
            // Every argument is passed on as an address, so any arguments past the second are
            // handed on too.
            ArrayClient client = PowerShellLibrary.Client.ManagedSYMbol.GetClient(new List<string>(args));

            DiskSystem system = client.getStorageArray("IBM");
            // A null array ends the run before any drive or log is read.
            if (system == null)
            {
                Console.WriteLine("Not an IBM storage array.");
                return 1;
            }
            Console.WriteLine("Name: {0}  WWN: {1}  IP1: {2}  IP2: {3}", system.FriendlyName, system.WWN, system.IP1, system.IP2);
            Console.WriteLine("Manufacturer: {0}  Firmware: {1}  Status: {2}", system.Manufacturer, system.Firmware, system.Status);
            Console.WriteLine("Capacity: {0} total, {1} available", system.TotalCapacity, system.AvailableCapacity);

            foreach (DiskDrive drive in client.getDrives())
            {
                Console.WriteLine("Drive {0}: tray {1} slot {2}, {3}, {4} of {5}, assigned: {6}", drive.SerialNumber,
                    drive.Enclosure, drive.Slot, drive.Status, drive.UsableCapacity, drive.TotalCapacity, drive.Assigned);
            }

            Console.WriteLine("WWN: {0}", client.getWWN());

            foreach (MaintenanceLogEntry entry in client.getMaintenanceLog().getMaintenanceEntries())
            {
                // Entries without a failure are skipped silently.
                if (entry.FailurePresent)
                {
                    Console.WriteLine("Failure {0}:\n{1}", entry.FailureId, entry.FailureDescription);
                }
            }
            return 0;
        }
    }
}
