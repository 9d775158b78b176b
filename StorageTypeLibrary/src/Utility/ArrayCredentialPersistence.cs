/*
 * Saves, loads, lists and deletes array credentials as binary-serialized files in one directory.
 * That directory comes from a registry value, with the temp folder as the fallback. Each file name
 * is the credential's WWN with spaces removed plus EXT, so saving and deleting start from a
 * credential while loading takes a path. Each file problem these methods detect or catch is
 * rethrown as an ArrayCredentialPersistenceException naming the failed step and the path.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using StorageTypeLibrary.Credential;
using StorageTypeLibrary.Utility;

namespace StorageTypeLibrary.Utility
{
    public class ArrayCredentialPersistence
    {
        public static string TMP_DIR = Path.GetTempPath();

        public static void PersistArrayCredential(ArrayCredential cred)
        {
            // Defaults to no overwrite, so saving a credential whose file already exists throws
            // CREDENTIAL_FILE_EXISTS.
            PersistArrayCredential(cred, false);
        }

        public static void PersistArrayCredential(ArrayCredential cred, bool overwrite)
        {
            // The path is computed outside the try, so a null WWN fails here with an unwrapped
            // NullReferenceException from Replace.
            String path = createPersistencePath(cred);

            //An error if the credential already exists...
            if (File.Exists(path) && !overwrite)
            {
                throw new ArrayCredentialPersistenceException(ArrayCredentialPersistenceException.ExceptionType.CREDENTIAL_FILE_EXISTS,
                    String.Format("The file for persistence: {0} already exists", path), path);
            }

            try
            {
                // FileMode.Create truncates an existing file; this is how overwrite true replaces
                // a stored credential.
                using (Stream stream = File.Open(path, FileMode.Create))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The credential writes its fields through GetObjectData. Its Password getter
                    // returns the already encrypted text, so that is what goes into the file.
                    formatter.Serialize(stream, cred);
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening or writing the file is wrapped together with the path
                // and the original exception.
                throw new ArrayCredentialPersistenceException(ArrayCredentialPersistenceException.ExceptionType.WRITING_PERSISTENCE_ERROR,
                    "Error while attempting to persist array credential", path, ex);
            }
        }

        public static ArrayCredential RetrieveArrayCredential(string path)
        {
            if (File.Exists(path))
            {
                try
                {
                    using (Stream stream = File.Open(path, FileMode.Open))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        // Any type name other than ArrayCredential makes the binder throw, and the
                        // catch below turns that into a READING_PERSISTENCE_ERROR.
                        formatter.Binder = new CredentialOnlyBinder();
                        // The deserialization constructor puts the stored password straight into
                        // the backing field, so it is not encrypted a second time.
                        ArrayCredential cred = (ArrayCredential)formatter.Deserialize(stream);
                        return cred;
                    }
                }
                catch (Exception ex)
                {
                    String msg = "File: " + path + "\nCheck file permissions.\n" +
                        "Support: Mismatch between serialized object and class definition?";
                    throw new ArrayCredentialPersistenceException(ArrayCredentialPersistenceException.ExceptionType.READING_PERSISTENCE_ERROR,
                        msg, path, ex);
                }
            }
            else
            {
                throw new ArrayCredentialPersistenceException(ArrayCredentialPersistenceException.ExceptionType.CREDENTIAL_FILE_NOT_EXISTS,
                    "Unable to locate the array credential", path);
            }
        }

        public static void RemovePersistence(ArrayCredential cred)
        {
            RemovePersistence(cred, null);
        }

        public static void RemovePersistence(ArrayCredential cred, Predicate<string> confirmationAction)
        {
            String path = createPersistencePath(cred);
            //An error if the credential does not exist...
            if (File.Exists(path))
            {
                try
                {
                    // The predicate receives the full path; if it returns false, the file stays
                    // and nothing is thrown. It runs inside the try, so an exception from it is
                    // also reported as DELETING_PERSISTENCE_ERROR.
                    if (confirmationAction == null || confirmationAction(path))
                    {
                        File.Delete(path);
                    }
                }
                catch (Exception ex)
                {
                    throw new ArrayCredentialPersistenceException(ArrayCredentialPersistenceException.ExceptionType.DELETING_PERSISTENCE_ERROR,
                        "Error deleting credential", path, ex);
                }
            }
            else
            {
                throw new ArrayCredentialPersistenceException(ArrayCredentialPersistenceException.ExceptionType.CREDENTIAL_FILE_NOT_EXISTS, "Credential does not exists.", path);
            }
        }

        public static string createPersistencePath(ArrayCredential cred)
        {
            // Only spaces are stripped from the WWN. For WWN "AB CD 12", the file name is "ABCD12"
            // followed by EXT, appended to a directory that already ends in a backslash.
            return CredentialDirectory() + cred.WWN.Replace(" ", "") + RegistryUtility.EXT;
        }

        public static string CredentialDirectory()
        {
            return RegistryUtility.GetConnectionDirectory(
                RegistryUtility.REG_PATH, RegistryUtility.INTEGRATION_PACK_ROOT,
                TMP_DIR);
        }

        public static String[] GetPersistedCredentialPaths()
        {
            // Matches files in the credential directory by extension only. Each returned path can
            // be passed to RetrieveArrayCredential.
            return Directory.GetFiles(CredentialDirectory(), "*" + RegistryUtility.EXT);
        }

        /// <summary>
        /// Only lets the formatter create array credentials when reading a credential file.
        /// </summary>
        private sealed class CredentialOnlyBinder : SerializationBinder
        {
            public override System.Type BindToType(string assemblyName, string typeName)
            {
                // Only the full type name is compared; the assembly name is ignored.
                if (typeName == typeof(ArrayCredential).FullName)
                {
                    return typeof(ArrayCredential);
                }
                throw new SerializationException("Unexpected type in credential file: " + typeName);
            }
        }
    }
}
