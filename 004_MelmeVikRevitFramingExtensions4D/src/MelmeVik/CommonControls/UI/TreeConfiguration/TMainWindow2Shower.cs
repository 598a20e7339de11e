using System.Collections.Generic;
using MelmeVik.CommonControls.UI.TreeConfiguration.Classes;
using MelmeVik.CommonControls.UI.TreeConfiguration.Configuration;

namespace MelmeVik.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Creates a configuration tree window, one at a time for each window guid.
    /// </summary>
    public class TMainWindow2Shower<TVM> where TVM : TreeWindowVM
    {
        private static readonly HashSet<string> OpenWindowGuids = new HashSet<string>();

        /// <summary>
        /// When a window with the guid is open, no window is created and WasAlreadyOpened is set.
        /// </summary>
        public TMainWindow2Shower(string windowGuid, bool showInTaskbar)
        {
            if (!OpenWindowGuids.Add(windowGuid))
            {
                WasAlreadyOpened = true;
                return;
            }
            Form = new TMainWindow2 { ShowInTaskbar = showInTaskbar };
            Form.Closed += (sender, args) => OpenWindowGuids.Remove(windowGuid);
        }

        public bool WasAlreadyOpened { get; }

        public TMainWindow2 Form { get; }

        public TreeWindowConfigManager<TVM> ConfigManager { get; set; }
    }
}
