/*
 * Party posting levels for journals, with LineLevel at 0 and Total at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSPJournalPartyPostingType
	{
		LineLevel 	= 0,
		Total 		= 1
	}
}
