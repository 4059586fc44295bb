/*
 * Names the kinds of release note; values are explicit, NewFeature is 0 and no member holds 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReleaseNoteType
    {
        NewFeature = 0,
        Enhancement = 1,
        BugFixes = 3,
        SecurityUpdate = 4,
        Integration = 5,
        Deprecation = 6
    }
}
