/*
 * Report recipients with fixed integer codes.
 */
namespace FenviBex
{
  [SmartAssembly.Attributes.DoNotObfuscate]
  [SmartAssembly.Attributes.DoNotObfuscateType]

  public enum AbReportSendTo
  {
    Party = 0,
    Salesman = 1,
    Employee = 4,    
    User = 5,
    /// <summary>
    /// Implicitly 6, one above User; 2 and 3 stay unused.
    /// </summary>
    NotApplicable
  }
}
