/*
 * Describes a process issue request as a small tree. Each child item entry carries its qty, its
 * produced_now amount and a list of finish entries. Each finish entry names a finish item and a
 * branch, with its fin_qty and rm_qty.
 */
namespace FenviBex
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class AbProcessIssueRequestChildItemInfo
    {
        [DataMember]
        public AbIIDValue child_item;

        [DataMember]
        public double qty;

        [DataMember]
        public double produced_now;

        [DataMember]
        public List<AbProcessIssueRequestFininshInfo> finish_detail;

        /// <summary>
        /// Both constructors in this file pre-create their nested members, so a new entry can be
        /// filled without null checks.
        /// </summary>
        public AbProcessIssueRequestChildItemInfo()
        {
            this.child_item = new AbIIDValue();
            this.finish_detail = new List<AbProcessIssueRequestFininshInfo>();
        }
    }

    public class AbProcessIssueRequestFininshInfo
    {
        [DataMember]
        public AbIIDValue finish_item;

        [DataMember]
        public AbIIDValue branch;

        [DataMember]
        public double fin_qty;

        [DataMember]
        public double rm_qty;


        public AbProcessIssueRequestFininshInfo()
        {
            this.finish_item = new AbIIDValue();
            this.branch = new AbIIDValue();
        }
    }
}
