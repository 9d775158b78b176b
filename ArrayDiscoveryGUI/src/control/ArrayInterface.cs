using System;
using System.Collections.Generic;
using StorageTypeLibrary.Type;
using StorageTypeLibrary.Utility;

namespace ArrayDiscoveryGUI.control
{
    using Discovery = ArrayDiscoveryGUI.Discovery.Discovery;

    /// <summary>
    /// The form's way to the arrays: those saved in credential files and those the broadcast finds.
    /// </summary>
    public class ArrayInterface
    {
        // Whether any array has a credential file
        public bool persistedDiskSystemsExist()
        {
            return ArrayCredentialPersistence.GetPersistedCredentialPaths().Length > 0;
        }

        // One ArrayInfo per credential file
        public List<ArrayInfo> getPersistedArrays()
        {
            List<ArrayInfo> arrays = new List<ArrayInfo>();
            foreach (string path in ArrayCredentialPersistence.GetPersistedCredentialPaths())
            {
                arrays.Add(new ArrayInfo(ArrayCredentialPersistence.RetrieveArrayCredential(path)));
            }
            return arrays;
        }

        // Broadcasts on the network and returns the arrays of the vendor that answered
        public List<ArrayInfo> runAutoDiscovery()
        {
            Discovery discovery = new Discovery();
            discovery.WaitOnDiscoverAllBroadcast();

            List<ArrayInfo> arrays = new List<ArrayInfo>();
            foreach (DiskSystem ds in discovery.foundDiskSystems)
            {
                arrays.Add(new ArrayInfo(ds));
            }
            return arrays;
        }
    }
}
