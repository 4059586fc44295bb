/*
 * Kinds of display string, explicitly numbered 0 to 11 without gaps; NA, as 0, is the default.
 */
namespace FenviBex
{
    [SmartAssembly.Attributes.DoNotObfuscate]
    [SmartAssembly.Attributes.DoNotObfuscateType]
    public enum AbStringType
    {
        NA = 0,
        Message = 1,
        Menu = 2,
        Label = 3,
        Data = 4,
        GridColumnCaption = 5,
        MessageHeader = 6,
        FormCaption = 7,
        ToolTipText = 8,
        lvwColumnCaption = 9,
        SaveandPrint = 10,
        GridContextMenu = 11
    }
}
