/*
 * Tests string lookup for localized text and one geometry-analyzer collector. GetString returns
 * the entry for a code from an assembly's string table, or the given default when the code is
 * absent. SetControlsText walks a form and its nested controls, replaces text that is a known code
 * and leaves other text alone. CutsPrecollectorEmpty is expected to hand back its own Cuts list
 * whatever it is given.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MelmeVik.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using MelmeVik.GeometryAnalyzer.Models;
using MelmeVik.SmartBrowser.Mui;
using MelmeVik.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests
{
    public class LocalizationTests
    {
        private class LocalizedForm : Form
        {
        }

        [Fact]
        public void GetString_ReadsTheAssemblysStringTable_OrGivesTheDefault()
        {
            var utilities = typeof(ApplicationData).Assembly;

            // A code missing from the table gives the supplied default instead of throwing.
            Assert.Equal("MelmeVik", Ac.Mui.Localization.GetString(utilities, "ApplicationData_ProductE72", "none"));
            Assert.Equal("none", Ac.Mui.Localization.GetString(utilities, "NO_SUCH_CODE", "none"));
            Assert.Equal("OK", Ac.Mui.Localization.GetString("TEST_OK"));
            Assert.Equal("default", SmartBrowserMui.GetString("NO_SUCH_CODE", "default"));
        }

        [Fact]
        public void SetControlsText_ReplacesCodesThroughTheContainer()
        {
            using (var form = new LocalizedForm { Text = "TEST_TITLE" })
            {
                // The button sits inside a panel, to show that replacement reaches controls below
                // the top level.
                var panel = new Panel();
                panel.Controls.Add(new Button { Text = "TEST_OK" });
                panel.Controls.Add(new Label { Text = "Plain text" });
                form.Controls.Add(panel);

                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Framing settings", form.Text);
                Assert.Equal("OK", panel.Controls[0].Text);
                Assert.Equal("Plain text", panel.Controls[1].Text);
            }
        }
    }

    public class GeometryAnalyzerTests
    {
        [Fact]
        public void CutsPrecollectorEmpty_GivesItsOwnCuts()
        {
            var precollector = new CutsPrecollectorEmpty();
            precollector.Cuts.Add(new CutInfo());

            // Assert.Same: the very same list instance is returned, even with a null first
            // argument and faces supplied.
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
        }
    }
}
