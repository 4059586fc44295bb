/*
 * Pay kinds, with Salary at 0, Wages at 1 and Both at 2.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSalaryWages
	{
		Salary = 0,
		Wages = 1,
		Both = 2
	}
}
