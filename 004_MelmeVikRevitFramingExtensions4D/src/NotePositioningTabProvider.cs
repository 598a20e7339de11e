/*
 * Chooses the note positioning tab's inner image from the note underline and corner settings held
 * under the dimension priorities. RefreshTabImages builds the file name letter by letter and
 * swallows any exception, so the previous image stays on failure.
 */
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace MelmeVik.Revit.FramingExtensions4D.Forms
{
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider() : base()
        {
            TAG = "NotesPositioning";
            this.DisplayName = "Note Positioning";
            this.TabOutterImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string forSide = "NotePositioning";
                // Edge letters are added only while underlines are on, in the fixed order T, B, L,
                // R. With underlines off, the edge flags are ignored.
                if(settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if(settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        forSide += "T";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        forSide += "B";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        forSide += "L";
                    }
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        forSide += "R";
                    }
                }
                // The corner letter does not depend on underlines. For example, underlines on with
                // the top and left edges plus joined corners gives NotePositioningTLC.png.
                if(settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    forSide += "C";
                }
                forSide += ".png";
                this.TabInnerImage = "pack://application:,,,/MelmeVik.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + forSide;
            }
            catch { }
        }

    }

}
