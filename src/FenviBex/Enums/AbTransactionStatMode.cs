/*
 * Transaction modes Create, Edit and Cancel, numbered 0 to 2.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbTransactionStatMode
    {
        Create,
        Edit,
        Cancel
    }
}
