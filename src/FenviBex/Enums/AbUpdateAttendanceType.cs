/*
 * Which attendance time to update: InTime 0 or OutTime 1.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbUpdateAttendanceType
    {
        InTime = 0,
        OutTime = 1
    }
}
