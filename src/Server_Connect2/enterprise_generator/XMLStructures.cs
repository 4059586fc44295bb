/*
 * Data contracts for server connections: ABServerConnectionInfo holds host, port and credentials
 * as strings, and ABServerReadWriteConnectionInfo pairs a read and a write connection with an
 * offline flag.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenviBex
{
    [DataContract]
    public class ABServerConnectionInfo
    {
        [DataMember]
        public string server_name;

        [DataMember]
        public string port;

        [DataMember]
        public string user_id;

        [DataMember]
        public string password;

    }

    [DataContract]
    public class ABServerReadWriteConnectionInfo
    {
        [DataMember]
        public bool offline_mode;

        [DataMember]
        public ABServerConnectionInfo read;

        [DataMember]
        public ABServerConnectionInfo write;
        /// <summary>
        /// Both ends are created here; a data-contract deserializer skips constructors, so absent
        /// members stay null.
        /// </summary>
        public ABServerReadWriteConnectionInfo()
        {
            read = new ABServerConnectionInfo();
            write = new ABServerConnectionInfo();
        }


    }
}
