/*
 * Time display formats: AM_PM 0, IST 1.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTimeFormat
    {
        AM_PM,
        IST
    }
}
