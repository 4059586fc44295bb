/*
 * Gathers database creation scripts: one create_database string plus lists of table, view and
 * function scripts.
 */
namespace FenviBex
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Because the class carries DataContract, only the DataMember fields below are serialized.
    /// </summary>
    [DataContract]
    public class AbBlanScriptInfo
    {
        [DataMember]
        public string create_database;

        [DataMember]
        public List<string> create_tables;

        [DataMember]
        public List<string> create_views;

        [DataMember]
        public List<string> create_functions;

        /// <summary>
        /// The lists start empty so scripts can be appended at once, while create_database stays
        /// null until it is set.
        /// </summary>
        public AbBlanScriptInfo()
        {
            this.create_tables = new List<string>();

            this.create_views = new List<string>();

            this.create_functions = new List<string>();
        }
    }
}
