/*
 * Salary posting branch choices, with HeadOffice at 0 and EmployeeBranch at 1.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSalaryPostingBranch
	{
		HeadOffice = 0,
		EmployeeBranch = 1
	}
}
