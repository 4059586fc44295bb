/*
 * Support statuses with explicit contiguous values from 0 to 13. Open_ActionPending is the zero
 * default, and each status prefix, such as Open_ or Closed_, is spread across non-adjacent
 * numbers.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSupportStatus
	{
		Open_ActionPending 					= 0,
		Closed_Resolved						= 1,
		Hold								= 2,
		SharedwithDevTeam_Roadmap			= 3,
		Closed_Denied						= 4,
		BugReported							= 5,
		Requirement_Pending					= 6,
		Closed_Duplicate					= 7,
		Closed_Force_NoResponse				= 8,
		Open_FollowUpRequired				= 9,
		Open_PartialAction					= 10,
		ConvertToLead						= 11,
		DevelopmentDone_SupportPending		= 12,
		TestingPending						= 13
	}
}
