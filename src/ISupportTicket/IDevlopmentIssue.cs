/*
 * A development issue report: the application, priority, type, area and module it concerns, its
 * description and status, and the reporting user.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
	[DataContract]
    public class AbIDevlopmentIssue
    {
        [DataMember] public ABApplicationType application;
        [DataMember] public ABDevlopmentPriority priority;
        [DataMember] public ABDevlopmentType type;
        [DataMember] public ABDevlopmentArea on_area;
        [DataMember] public AbCommunicationModule module;
        [DataMember] public string description;
        [DataMember (IsRequired = false)] public string company_code;
        [DataMember] public string user_id;
        [DataMember] public ABSupportStatus status;
        /// <summary>
        /// The optional attachment bytes travel together with file_name, which names them.
        /// </summary>
        [DataMember(IsRequired = false)] public byte[] attachment;
        [DataMember(IsRequired = false)] public string file_name;
    }
}
