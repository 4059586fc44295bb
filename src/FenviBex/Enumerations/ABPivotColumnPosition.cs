/*
 * Positions a pivot column can take, with Hide at zero and DataArea at 3.
 */
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABPivotColumnPosition
	{
		Hide = 0,
		RowArea,
		ColumnArea,
		DataArea
	}
}
