/*
 * Yes/no choice with No as 0, which makes it the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbYesNo
    {
        No,
        Yes
    }
}
