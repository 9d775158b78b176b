/*
 * Exception thrown by the client layer for connection, address and maintenance-log errors, with an
 * optional message and inner exception.
 */
using System;

namespace PowerShellLibrary.Client.Exceptions
{
    public class ManagedSYMbolException : Exception
    {
        public ManagedSYMbolException(string message) : base(message) { }
        public ManagedSYMbolException(string message, Exception e) : base(message, e) { }
        public ManagedSYMbolException()
        {
            
        }
    }
}
