using System;
using System.Windows.Forms;
using MelmeVik.Utilities.AppDomainUtils;

namespace Ac.Gui.Forms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the error dialog with the exception's message.
        /// </summary>
        public static void Show(Exception e)
        {
            MessageBox.Show(e.Message, ConfigAppDomain.GetComponentDisplayName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
