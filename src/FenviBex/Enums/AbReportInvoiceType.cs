/*
 * Three invoice scopes for reports, numbered 0 to 2 with Central as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReportInvoiceType
    {
        Central,
        Local,
        ExportImport,
    }
}
