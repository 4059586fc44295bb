/*
 * Salary component kinds valued 0 to 7, with Others as the zero default.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSalaryComoponentType
	{
		Others			= 0,
		Conveyance 		= 1,
		Medical 		= 2,
		LTA 			= 3,
		Gratuity		= 4,
		HRA				= 5,
		Basic			= 6,
		PLI				= 7
	}
}
