/*
 * Spreadsheet upload kinds B2B, B2C and Settlement, numbered 0 to 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbUploadAmazonExcelType
    {
        B2B,
        B2C,
        Settlement
    }
}
