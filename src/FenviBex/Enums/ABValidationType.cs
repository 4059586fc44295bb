/*
 * Three validation choices with implicit values 0, 1 and 2.
 */
namespace FenviBex
{
  [SmartAssembly.Attributes.DoNotObfuscate]
  [SmartAssembly.Attributes.DoNotObfuscateType]
  public enum ABValidationType
  {
    NotRequired,
    Message,
    Stop
  }
}
