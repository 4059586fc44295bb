/*
 * Request to assign a support ticket, by ID, to a user ID.
 */
using System.Runtime.Serialization;

namespace FenviBex
{
	[DataContract]
    public class AbIAllocatePartnerSupportTicket
    {
        [DataMember] public string ticket_id;
        [DataMember] public string allocate_to_user_id;
    }
}
