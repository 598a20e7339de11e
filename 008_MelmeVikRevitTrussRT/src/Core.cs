/*
 * Picks the grid family instance out of the current selection and passes it, with the auto flag
 * and truss mode, to the Modify3DGrid overload that takes an instance.
 */
using System.Collections.Generic;
using MelmeVik.Utilities;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace MelmeVik.Revit.TrussRT
{
    public partial class Core
    {
        /// <summary>
        /// Modify family 3d Grid
        /// </summary>
        private void Modify3DGrid(bool auto, string trussmode)
        {
            Ac.Mui.MuiProgress.Status("Reading model...");
            List<Element> list = MelmeVik.ElementUtils.SelectionUtils.GetSelectionElements(uiApp.ActiveUIDocument);
            FamilyInstance _3dRtGrid = null;
            foreach (var item in list)
            {
                if (item is FamilyInstance)
                {
                    var instance = (FamilyInstance)item;
                    // Only the first matching instance is kept, and the break skips any later
                    // matches.
                    if (StringUtils.CompareByLeft(instance.Symbol.Family.Name, FAMILY_GRID_LEFTPART))
                    {
                        _3dRtGrid = instance;
                        break;
                    }
                }
            }

            // If nothing matched, null is passed on.
            Modify3DGrid(_3dRtGrid, auto, trussmode);
        }
    }
}
