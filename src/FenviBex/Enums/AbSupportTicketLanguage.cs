/*
 * Support ticket languages: English 0, Hindi 1.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbSupportTicketLanguage
    {
        English,
        Hindi
    }
}
