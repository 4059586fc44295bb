/*
 * Declares a two-value enum: None is 0 and ImportExternal is 1.
 */
namespace FenviBex
{
    public enum CustomerSpecific
    {
        None,
        ImportExternal
    }
}
