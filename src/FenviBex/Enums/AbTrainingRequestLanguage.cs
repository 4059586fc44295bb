/*
 * Languages for a training request, numbered 0 to 2 with Mix last.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTrainingRequestLanguage
    {
        English,
        Hindi,
        Mix
    }
}
