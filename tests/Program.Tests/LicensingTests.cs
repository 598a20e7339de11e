/*
 * Tests the licence gate when the test run has no valid licence. Each check returns false or stops
 * the protected action, and each reports through a dialog. DialogCloser gathers the text of every
 * dialog shown inside its using block, so the tests can count warnings and check their wording.
 * The last test reads a distributor configuration from an XML file.
 */
using System;
using System.IO;
using System.Linq;
using MelmeVik.Licensing;
using MelmeVik.Utilities.AppDomainUtils;
using Xunit;

namespace Program.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// Dialog text can begin with a caption followed by ": ", so the tests either split that
        /// off or compare with EndsWith.
        /// </summary>
        private const string Warning = "You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void IsSpLicenceValid_IsFalse_AndShowsTheWarning()
        {
            using (var dialogs = new DialogCloser())
            {
                Assert.False(Licenses.IsSpLicenceValid(Licenses.CheckForTrussRtLicense));
                // A null check delegate also gives false. The Single below means that only one
                // warning dialog appears across these two calls.
                Assert.False(Licenses.IsSpLicenceValid(null));

                // The text is split at the first ": " only, so any colon later in the warning
                // stays in the compared part.
                Assert.Equal(Warning, dialogs.Shown.Single().Split(new[] { ": " }, 2, StringSplitOptions.None)[1]);
            }
        }

        [Fact]
        public void LaunchProtectedTool_StopsAtTheCheck_AndShowsTheWarning()
        {
            var worked = false;
            using (var dialogs = new DialogCloser())
            {
                // The check is expected to end the action before worked is set. The launcher turns
                // that into the warning dialog, and for the function form below into a false
                // result.
                Licenses.LaunchProtectedTool(() =>
                {
                    Licenses.CheckForTrussRtLicense();
                    worked = true;
                });
                Assert.False(Licenses.LaunchProtectedToolFunction(() =>
                {
                    Licenses.CheckForTrussRtLicense();
                    return worked = true;
                }));

                Assert.False(worked);
                // One warning per launch, two in all.
                Assert.Equal(2, dialogs.Shown.Count(text => text.EndsWith(Warning)));
            }
        }

        [Fact]
        public void LaunchProtectedTool_ShowsAnyOtherErrorInTheErrorDialog()
        {
            using (var dialogs = new DialogCloser())
            {
                // An exception other than the licence check is expected to have its message shown
                // in one dialog.
                Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("The model is read-only."));

                Assert.EndsWith("The model is read-only.", dialogs.Shown.Single());
            }
        }

        [Fact]
        public void StartIfValid_DoesNotStartTheProtectedAction()
        {
            var started = false;
            using (var dialogs = new DialogCloser())
            {
                // StartIfValid runs the check first and is expected to skip the action when the
                // check fails.
                LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForTrussRtLicense);

                Assert.False(started);
                Assert.EndsWith(Warning, dialogs.Shown.Single());
            }
        }

        [Fact]
        public void DistributorConfiguration_IsReadFromItsFile()
        {
            var path = Path.GetTempFileName();
            // Two appSettings entries; the assertion also expects their file order to be kept.
            File.WriteAllText(path, "<configuration><appSettings><add key=\"Distributor\" value=\"North\" /><add key=\"Region\" value=\"EU\" /></appSettings></configuration>");
            try
            {
                var configuration = (DistributorConfiguration)ApplicationData.DeserializeXmlFromPath(typeof(DistributorConfiguration), path, true);

                Assert.Equal(new[] { "Distributor=North", "Region=EU" }, configuration.AppSettings.Adds.Select(add => add.Key + "=" + add.Value));
            }
            finally
            {
                // In finally, so the temporary file is removed even when reading or an assertion
                // fails.
                File.Delete(path);
            }
        }
    }
}
