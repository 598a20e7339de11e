using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace MelmeVik.Revit.TrussRT
{
    public partial class Core
    {
        /// <summary>
        /// The name of every 3D grid family begins with this.
        /// </summary>
        private const string FAMILY_GRID_LEFTPART = "3D RT Grid";

        private readonly UIApplication uiApp;

        public Core(UIApplication uiApp)
        {
            this.uiApp = uiApp;
        }

        /// <summary>
        /// Sets the truss mode of the first 3D grid in the selection.
        /// </summary>
        public void Modify3DGridInSelection(bool auto, string trussmode)
        {
            Modify3DGrid(auto, trussmode);
        }

        /// <summary>
        /// Writes the truss mode and the auto flag into the grid's parameters of those names; with
        /// no grid nothing changes and the status says so.
        /// </summary>
        private void Modify3DGrid(FamilyInstance grid, bool auto, string trussmode)
        {
            if (grid == null)
            {
                Ac.Mui.MuiProgress.Status("No 3D grid is selected.");
                return;
            }
            using (var transaction = new Transaction(grid.Document, "Modify 3D grid"))
            {
                transaction.Start();
                grid.LookupParameter("trussmode").Set(trussmode);
                grid.LookupParameter("auto").Set(auto ? 1 : 0);
                transaction.Commit();
            }
            Ac.Mui.MuiProgress.Status("3D grid modified.");
        }
    }
}
