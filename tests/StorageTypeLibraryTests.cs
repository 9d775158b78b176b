/*
 * Checks the credential files that ArrayCredentialPersistence writes, reads, lists and removes,
 * and how MaintenanceLog looks up and replaces entries. The constructor gives each test its own
 * temporary folder and points the static TMP_DIR at it, so no test sees another test's files.
 * Dispose deletes the folder. Errors are compared by the Type of the
 * ArrayCredentialPersistenceException that is thrown.
 */
using System;
using System.IO;
using StorageTypeLibrary.Credential;
using StorageTypeLibrary.Type;
using StorageTypeLibrary.Utility;
using Xunit;
using ExType = StorageTypeLibrary.Utility.ArrayCredentialPersistenceException.ExceptionType;

// Tests that set ArrayCredentialPersistence.TMP_DIR share this collection, so they never run at once.
[Collection("TMP_DIR")]
public class StorageTypeLibraryTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "cred-tests-" + Guid.NewGuid().ToString("N"));

    public StorageTypeLibraryTests()
    {
        Directory.CreateDirectory(dir);
        // xUnit creates a new instance for each test, so every test starts with an empty folder.
        ArrayCredentialPersistence.TMP_DIR = dir;
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Assert.Throws fails the test if nothing is thrown or if an exception of another type is
    /// thrown.
    /// </summary>
    private static ExType ErrorOf(Action action)
    {
        return Assert.Throws<ArrayCredentialPersistenceException>(action).Type;
    }

    [Fact]
    public void CredentialFiles_PersistRetrieveListRemove()
    {
        ArrayCredential cred = new ArrayCredential { WWN = "60 0A 0B", IP1 = "127.0.0.11", IP2 = "127.0.0.12" };
        ArrayCredentialPersistence.PersistArrayCredential(cred);
        string path = ArrayCredentialPersistence.createPersistencePath(cred);
        // The file name is the WWN with its spaces removed, plus ".cxn": "60 0A 0B" becomes
        // "600A0B.cxn".
        Assert.Equal("600A0B.cxn", Path.GetFileName(Assert.Single(ArrayCredentialPersistence.GetPersistedCredentialPaths())));

        cred.IP1 = "127.0.0.13";
        // Persisting again without overwrite throws and leaves the old file in place, as the next
        // line shows by reading back the first IP1.
        Assert.Equal(ExType.CREDENTIAL_FILE_EXISTS, ErrorOf(() => ArrayCredentialPersistence.PersistArrayCredential(cred)));
        Assert.Equal("127.0.0.11", ArrayCredentialPersistence.RetrieveArrayCredential(path).IP1);
        // Passing true overwrites the existing file.
        ArrayCredentialPersistence.PersistArrayCredential(cred, true);
        ArrayCredential read = ArrayCredentialPersistence.RetrieveArrayCredential(path);
        Assert.Equal(new[] { "127.0.0.13", "127.0.0.12" }, read.GetIPList());
        // The WWN read back may contain spaces, so they are stripped before comparing.
        Assert.Equal("600A0B", read.WWN.Replace(" ", ""));
        // Port was never set, yet it reads back as 2463.
        Assert.Equal(2463, read.Port);
        Assert.Equal(cred.Password, read.Password);

        string asked = null;
        // The callback receives the file's path; returning false keeps the file.
        ArrayCredentialPersistence.RemovePersistence(cred, p => { asked = p; return false; });
        Assert.Equal(path, asked);
        Assert.True(File.Exists(path));
        // Returning true deletes the file.
        ArrayCredentialPersistence.RemovePersistence(cred, p => true);
        Assert.Empty(ArrayCredentialPersistence.GetPersistedCredentialPaths());
    }

    [Fact]
    public void CredentialFiles_MissingFileErrors()
    {
        ArrayCredential cred = new ArrayCredential { WWN = "ABC" };
        string path = ArrayCredentialPersistence.createPersistencePath(cred);
        // Reading or removing a file that was never written throws CREDENTIAL_FILE_NOT_EXISTS; a
        // credential with only a WWN is enough to build the path.
        Assert.Equal(ExType.CREDENTIAL_FILE_NOT_EXISTS, ErrorOf(() => ArrayCredentialPersistence.RetrieveArrayCredential(path)));
        Assert.Equal(ExType.CREDENTIAL_FILE_NOT_EXISTS, ErrorOf(() => ArrayCredentialPersistence.RemovePersistence(cred)));

        ArrayCredentialPersistence.PersistArrayCredential(cred);
        // The one-argument overload deletes without asking.
        ArrayCredentialPersistence.RemovePersistence(cred);
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void CredentialFiles_UnreadableFileIsAReadingError()
    {
        string path = ArrayCredentialPersistence.createPersistencePath(new ArrayCredential { WWN = "BAD" });
        // Any content that is not a saved credential makes retrieval fail with
        // READING_PERSISTENCE_ERROR.
        File.WriteAllText(path, "not a credential");
        Assert.Equal(ExType.READING_PERSISTENCE_ERROR, ErrorOf(() => ArrayCredentialPersistence.RetrieveArrayCredential(path)));
    }

    [Fact]
    public void MaintenanceLog_GetEntryAndAddFailureEntry()
    {
        MaintenanceLog log = new MaintenanceLog("array1");
        // A new log already holds an entry for id 23, so counts are compared against this starting
        // count.
        int count = log.getMaintenanceEntries().Count;
        MaintenanceLogEntry entry = log.GetEntry(23);
        Assert.Equal(23, entry.FailureId);
        Assert.False(entry.FailurePresent);
        Assert.Equal("", entry.FailureDescription);

        entry.FailurePresent = true;
        // Adding an entry whose id is already in the log does not grow the list; GetEntry then
        // returns the added object.
        log.AddFailureEntry(entry);
        Assert.Equal(count, log.getMaintenanceEntries().Count);
        Assert.Same(entry, log.GetEntry(23));

        // Another entry with the same id replaces the first.
        MaintenanceLogEntry replacing = new MaintenanceLogEntry(23, "again", "array1", true);
        log.AddFailureEntry(replacing);
        Assert.Equal(count, log.getMaintenanceEntries().Count);
        Assert.Same(replacing, log.GetEntry(23));

        // An id that is not yet in the log adds exactly one entry.
        log.AddFailureEntry(new MaintenanceLogEntry(11, "new", "array1", true));
        Assert.Equal(count + 1, log.getMaintenanceEntries().Count);
        Assert.Equal("new", log.GetEntry(11).FailureDescription);
        // Id -5 has no entry, and GetEntry throws InvalidOperationException instead of returning
        // null.
        Assert.Throws<InvalidOperationException>(() => log.GetEntry(-5));
    }
}
