/*
 * Training feedback states, explicitly numbered 0 to 2, with Pending as the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTrainingFeedback
    {
        Pending = 0,
        Done = 1,
        NotRequired = 2
    }
}
