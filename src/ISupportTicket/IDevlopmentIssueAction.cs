/*
 * An action on a development issue: a remark, the new status, a closure remark and the acting
 * user.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
    [DataContract]
    public class AbIDevlopmentIssueAction
    {
        [DataMember] public string devlopment_id;
        [DataMember] public string remark;
        [DataMember] public ABSupportStatus status;
        [DataMember] public string closure_remark;
        [DataMember] public string user_id;
    }
}
