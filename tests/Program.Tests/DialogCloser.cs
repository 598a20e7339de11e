using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Program.Tests
{
    /// <summary>
    /// Closes every WinForms dialog that opens while it lives, noting the caption and message of each.
    /// </summary>
    internal sealed class DialogCloser : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };

        public List<string> Shown { get; } = new List<string>();

        public DialogCloser()
        {
            _timer.Tick += (sender, args) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Mono's message box draws its text itself and keeps it in this field.
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                    Shown.Add(form.Text + ": " + message);
                    form.Close();
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
