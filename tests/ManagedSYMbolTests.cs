/*
 * Exercises ManagedSYMbol.GetClient and the ArrayClient it returns against two copies of the
 * sample array, which TwoStandInArrays serves on loopback addresses. The tests check which
 * addresses GetClient accepts and which one the client reports, how the array maps into
 * DiskSystem, the per-drive list, and the failures the maintenance log marks as present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PowerShellLibrary.Client.Exceptions;
using StorageTypeLibrary.Client;
using StorageTypeLibrary.Type;
using Xunit;
using SYMbolClient = PowerShellLibrary.Client.ManagedSYMbol;

// Two copies of the sample array: one at .41/.42, another at .43/.44.
public sealed class TwoStandInArrays : StandInArrayFixture
{
    /// <summary>
    /// The fixture serves one array per pair of addresses, so .41/.42 belong to one array and
    /// .43/.44 to another.
    /// </summary>
    public TwoStandInArrays() : base("127.0.0.41", "127.0.0.42", "127.0.0.43", "127.0.0.44") { }
}

// Jobs 7 to 11: the library as README's example calls it, against the stand-in array.
public class ManagedSYMbolTests : IClassFixture<TwoStandInArrays>
{
    /// <summary>
    /// The fixture is taken only so xUnit starts the arrays once for the class; the tests reach
    /// them by address alone.
    /// </summary>
    public ManagedSYMbolTests(TwoStandInArrays arrays) { }

    private static ArrayClient Client(params string[] ips)
    {
        return SYMbolClient.GetClient(new List<string>(ips));
    }

    [Fact]
    public void GetClientTakesOneOrTwoAddressesOfOneArray()
    {
        Assert.Equal("127.0.0.41", Client("127.0.0.41").IPAddress);
        // With both addresses of the array given, the client reports the second one.
        Assert.Equal("127.0.0.42", Client("127.0.0.41", "127.0.0.42").IPAddress);
        Assert.Throws<ManagedSYMbolException>(() => Client());
        Assert.Throws<ManagedSYMbolException>(() => Client("127.0.0.41", "127.0.0.42", "127.0.0.43"));
        // Zero or three addresses are refused, and so are two addresses that belong to different
        // arrays.
        Assert.Throws<ManagedSYMbolException>(() => Client("127.0.0.41", "127.0.0.43"));
        // An address with no array behind it throws a ManagedSYMbolException whose inner exception
        // is also a ManagedSYMbolException.
        Assert.IsType<ManagedSYMbolException>(Assert.Throws<ManagedSYMbolException>(() => Client("127.0.0.49")).InnerException);
    }

    [Fact]
    public void GetStorageArrayMapsTheArrayOfTheVendor()
    {
        ArrayClient client = Client("127.0.0.42");
        DiskSystem system = client.getStorageArray("IBM");
        Assert.Equal("Lab-Array-1", system.FriendlyName);
        Assert.Equal("60 0D 0E 0A D0 00 00 00 00 00 00 00 4A 5C 31 07", system.WWN);
        // IP1 is the address the client was opened with, and IP2 is the array's other controller.
        Assert.Equal("127.0.0.42", system.IP1);
        Assert.Equal("127.0.0.41", system.IP2);
        Assert.Equal("07.60.28.00", system.Firmware);
        // Capacities use the current culture's two-decimal format followed by " GB", so the
        // expected text is built the same way.
        Assert.Equal(2400.ToString("0.00") + " GB", system.TotalCapacity);
        Assert.Equal(2392.ToString("0.00") + " GB", system.AvailableCapacity);
        Assert.Equal((int)DiskSystemStatus.NEEDS_ATTENTION, system.StatusCode);
        Assert.Equal("Needs Attention", system.Status);
        // A vendor that does not match gives null instead of throwing.
        Assert.Null(client.getStorageArray("OTHER"));
        Assert.Equal(system.WWN, client.getWWN());
    }

    [Fact]
    public void GetDrivesGivesOneEntryPerDrive()
    {
        List<DiskDrive> drives = Client("127.0.0.41").getDrives();
        Assert.Equal(8, drives.Count);
        // Index 1 is the sample's failed drive, and index 7 is a drive that is not assigned.
        DiskDrive failed = drives[1];
        Assert.Equal("3LM1002STANDIN", failed.SerialNumber);
        Assert.Equal("Failed", failed.Status);
        Assert.Equal("85", failed.Enclosure);
        Assert.Equal("2", failed.Slot);
        Assert.True(failed.Assigned);
        Assert.False(drives[7].Assigned);
        Assert.Equal("Lab-Array-1", failed.StorageArray);
        Assert.Equal(300.ToString("0.00") + " GB", failed.TotalCapacity);
    }

    [Fact]
    public void MaintenanceLogCarriesTheDetailOfEachPresentFailure()
    {
        MaintenanceLog log = Client("127.0.0.41").getMaintenanceLog();
        Assert.Equal("Lab-Array-1", log.SystemName);
        List<MaintenanceLogEntry> present = log.getMaintenanceEntries().Where(e => e.FailurePresent).ToList();
        // The ids are sorted before comparing, so the order of the log's entries is not part of
        // the check.
        Assert.Equal(new[] { 1, 13, 23 }, present.Select(e => e.FailureId).OrderBy(id => id));
        Assert.All(present, e => Assert.StartsWith("Storage Subsystem - Lab-Array-1", e.FailureDescription));
        Assert.Contains("Fan", log.GetEntry(1).FailureDescription);
        Assert.False(log.GetEntry(2).FailurePresent);
    }
}
