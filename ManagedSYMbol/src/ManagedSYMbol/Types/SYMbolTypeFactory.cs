/*
 * Declares an internal class with no members in the ManagedSYMbol.Types namespace.
 */
using ManagedSYMbol.Utility;
using PowerShellLibrary.Client.Exceptions;
using devmgr.versioned.symbol;
using PowerShellLibrary.Client;
using StorageTypeLibrary.Type;

namespace ManagedSYMbol.Types
{
    class SYMbolTypeFactory
    {

    }
}
