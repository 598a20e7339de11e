using System.Windows.Forms;
using MelmeVik.Utilities.AppDomainUtils;

namespace MelmeVik.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the text in a message box with the icon, titled with the component's display name;
        /// topMost keeps it above other windows.
        /// </summary>
        public static DialogResult ShowMessage1(string text, MessageBoxIcon icon, bool topMost)
        {
            var options = topMost ? MessageBoxOptions.DefaultDesktopOnly : 0;
            return MessageBox.Show(text, ConfigAppDomain.GetComponentDisplayName(), MessageBoxButtons.OK, icon, MessageBoxDefaultButton.Button1, options);
        }
    }
}
