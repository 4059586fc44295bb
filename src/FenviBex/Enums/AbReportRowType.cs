/*
 * Row kinds in a report grid, numbered 0 to 5, with Normal as the zero default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReportRowType
    {
        Normal,
        Header,
        SubHeader,
        MainHeader,
        Cancelled,
        Total
    }
}
