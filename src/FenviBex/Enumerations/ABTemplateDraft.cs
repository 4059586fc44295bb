/*
 * Template and draft kinds, with Template at 0 and Draft at 1.
 */
namespace FenviBex
{
    public enum ABTemplateDraft
    {
        Template = 0,
        Draft = 1
    }
}
