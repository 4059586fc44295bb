/*
 * Send choices coded 0 through 4.
 */
namespace FenviBex
{
  [SmartAssembly.Attributes.DoNotObfuscate]
  [SmartAssembly.Attributes.DoNotObfuscateType]
  public enum ABSendEmail_SMS
  {
    /// <summary>
    /// Without an initializer this takes 0.
    /// </summary>
    NotRequired,
    Create = 1,
    Edit = 2,
    Approved = 3,
    All = 4,
  }
}
