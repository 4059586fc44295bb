/*
 * Support request kinds numbered implicitly from Training at 0, so Demo, the last member, is 13.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABSupportType
	{
		Training	= 0,
		ReportFormatDesign,
		DocumentPrintFormat,
		NetworkIssue,
		Bug,
		Requirement,
		Other,
		DataMigration,
		TransactionQuery,
		ReportQuery,
		StatutoryQuery,
		IntegrationQuery,
		TechnicalQuery,
		Demo
	}
}
