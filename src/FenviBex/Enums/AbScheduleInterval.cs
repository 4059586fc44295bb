/*
 * Schedule repeat intervals numbered 0 to 4, with Quaterly last as 4.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbScheduleInterval
    {
        Daily,
        Weekly,
        Monthly,
        Yearly,
        Quaterly
    }
}
