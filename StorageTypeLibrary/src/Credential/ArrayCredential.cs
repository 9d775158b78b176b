using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using StorageTypeLibrary.Utility;

namespace StorageTypeLibrary.Credential
{
    /// <summary>
    /// This class that encapsulates the IP, remote port, username, and password.
    /// </summary>
    [Serializable]
    public class ArrayCredential : ISerializable
    {
        private string _EncryptedPassword;

        private static string DEFAULT_PW = "mysterious";

        private static string DEFAULT_USER = "admin";
        private static int DEFAULT_PORT = 2463;

        /// <summary>
        /// The IP address + port combination for the first Synergy controller.
        /// </summary>
        public String IP1
        {
            get; set;
        }

        /// <summary>
        /// The alternate IP address + port combination for the Synergy controller.
        /// </summary>
        public String IP2
        {
            get; set;
        }

        /// <summary>
        /// The worldwide name (wwn) associated with the Synergy storage array.
        /// </summary>
        public String WWN
        {
            get; set;
        }

        /// <summary>
        /// The password that will allow access to the remote procedure.
        /// </summary>
        public String Password
        {
            set
            {
                _EncryptedPassword = EncryptionUtil.EncryptString(value);
            }
            get
            {
                return _EncryptedPassword;
            }
        }

        /// <summary>
        /// The port that has been opened to communicate the remote procedure call.
        /// </summary>
        public Int32 Port
        {
            get; set;
        }

        /// <summary>
        /// The username that will allow access to the remote procedure.
        /// </summary>
        public String User
        {
            get; set;
        }

        public List<String> GetIPList()
        {
            List<String> _List = new List<String>();

            if (IP1 != null)
            {
                _List.Add(IP1);
            }

            if (IP2 != null)
            {
                _List.Add(IP2);
            }
            return _List;
        }

        #region Serialization / Deserialization

        /// <summary>
        /// Populate an instance of this class using the serialization info.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public ArrayCredential(SerializationInfo info, StreamingContext ctxt)
        {
            _EncryptedPassword = (string)info.GetValue("Password", typeof(string));
            Port = (int)info.GetValue("Port", typeof(int));
            User = (string)info.GetValue("User", typeof(string));
            IP1 = (string)info.GetValue("IP1", typeof(string));
            IP2 = (string)info.GetValue("IP2", typeof(string));
            WWN = (string)info.GetValue("WWN", typeof(string));
        }

        /// <summary>
        /// Creates a credential with the default password, port and user.
        /// </summary>
        public ArrayCredential()
        {
            Password = DEFAULT_PW;
            Port = DEFAULT_PORT;
            User = DEFAULT_USER;
        }

        /// <summary>
        /// Create an instance of this class that will be stored upon serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("Password", Password);
            info.AddValue("Port", Port);
            info.AddValue("User", User);
            info.AddValue("IP1", IP1);
            info.AddValue("IP2", IP2);
            info.AddValue("WWN", WWN);
        }

        #endregion Serialization / Deserialization
    }
}
