/*
 * Names each kind of frame member; INVALID, the first member and so the default value, marks no
 * kind and gets no display name from StudTypeUtilities.
 */
namespace MelmeVik.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Common
{
    /// <summary>
    /// The kind of a frame member.
    /// </summary>
    public enum StudType
    {
        INVALID,
        HeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        BottomTrimmerStud,
        TopSupportHeaderStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud,
        WallEndFEnd
    }
}
