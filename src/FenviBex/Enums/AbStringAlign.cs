/*
 * Horizontal string alignment: Left 0, Right 1, Center 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbStringAlign
    {
        Left,
        Right,
        Center
    }
}
