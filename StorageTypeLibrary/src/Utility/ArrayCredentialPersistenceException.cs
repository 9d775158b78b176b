/*
 * Exception thrown by the credential persistence helpers. Besides the message, it carries an
 * ExceptionType naming the failed step and the path of the credential file involved.
 */
using System;
namespace StorageTypeLibrary.Utility
{
    public class ArrayCredentialPersistenceException : SystemException
    {
        public enum ExceptionType
        {
            CREDENTIAL_FILE_EXISTS,
            CREDENTIAL_FILE_NOT_EXISTS,
            READING_PERSISTENCE_ERROR,
            WRITING_PERSISTENCE_ERROR,
            DELETING_PERSISTENCE_ERROR
        }

        private ExceptionType _Type;
        private string _Path;

        /// <summary>
        /// Read-only: the kind and the path are fixed at construction.
        /// </summary>
        public ExceptionType Type
        {
            get
            {
                return _Type;
            }
        }

        public string Path
        {
            get
            {
                return _Path;
            }
        }

        /// <summary>
        /// Used when wrapping a caught exception, which becomes InnerException. The three-argument
        /// form below is for failures detected directly.
        /// </summary>
        public ArrayCredentialPersistenceException(ExceptionType type,
            String message, String path, Exception wrappedException) : base(message, wrappedException)
        {
            _Type = type;
            _Path = path;
        }

        public ArrayCredentialPersistenceException(ExceptionType type,
            String message, String path) : base(message)
        {
            _Type = type;
            _Path = path;
        }
    }
}
