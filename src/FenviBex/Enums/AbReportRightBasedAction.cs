/*
 * Report actions a user right can govern, numbered 0 to 3 in order.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbReportRightBasedAction
    {
        View,
        Print,
        Export,
        Schedule
    }
}
