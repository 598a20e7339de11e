/*
 * Exercises ConfigAppDomain, which stores settings in the AppDomain, and ApplicationData, which
 * reads and writes files under a per-product tool folder. Both settings classes share the
 * "AppDomain settings" collection, so xUnit runs them one after another rather than in parallel.
 * ApplicationDataTests derives from TemporaryApplicationData, so each test gets a fresh uniquely
 * named product folder that Dispose deletes afterwards. The library-path and environment tests
 * touch neither store and sit outside the collection.
 */
using System;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using MelmeVik.ProgressBar;
using MelmeVik.Utilities.AppDomainUtils;
using Tallenex.Products;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The AppDomain settings are shared, so these tests do not run beside each other.
    /// </summary>
    [Collection("AppDomain settings")]
    public class ConfigAppDomainTests
    {
        [Fact]
        public void Values_AreKeptInTheAppDomain_WithDefaultsWhenMissing()
        {
            ConfigAppDomain.SetComponentName("Framing");
            ConfigAppDomain.SetDisplayVersion("2.1");
            // A blank language is stored here, and the assertion below shows it reads back as
            // "en".
            ConfigAppDomain.SetDesiredLanguage(" ");

            Assert.Equal("Framing", ConfigAppDomain.GetComponentName());
            Assert.Equal("2.1", ConfigAppDomain.GetDisplayVersion());
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage());
            // A key that was never set returns the supplied default instead of throwing.
            Assert.Equal("fallback", ConfigAppDomain.GetValue("Program.Tests.NoSuchKey", "fallback"));
        }

        [Fact]
        public void LibraryPath_WrittenBySetter_IsReadForMetricOrImperial()
        {
            ConfigAppDomain.SetComponentLibaryPath(@"C:\Library\Metric");

            Assert.Equal(@"C:\Library\Metric", ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial());
        }

        [Fact]
        public void InitAppDomain_SetsProductFolders_HelpAndHidesCancel()
        {
            ConfigAppDomain.SetActiveFunction("Trusses");
            // Five-argument form: language "de", product folders "Product" and "CLT", help URL and
            // display name; the asserts show that it also clears the active function set above and
            // hides the progress cancel button.
            ConfigAppDomain.InitAppDomain("de", "Product", "CLT", "https://help.example/framing", "Framing Tools");

            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal("https://help.example/framing", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Framing Tools", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(Progress.IsCancelButtonVisible);
            // Reinitialises to "en" with empty values so later tests in the collection don't
            // inherit the "CLT" product settings.
            ConfigAppDomain.InitAppDomain("en", "", "", "");
        }

        [Fact]
        public void GetHelpAdress_ReadsTheUrlStoredUnderTheComponentsGuid()
        {
            // The help URL is looked up under the key made from the component's "AppGuid"
            // parameter value plus "HelpUrl", here "{0A1B}HelpUrl".
            var component = new Component();
            component.Parameters.Add(new ComponentParameter { Key = "AppGuid", Value = "{0A1B}" });
            // The key isn't set yet, so an empty string comes back.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            ConfigAppDomain.SetValue("{0A1B}HelpUrl", "https://help.example/tool");
            Assert.Equal("https://help.example/tool", ConfigAppDomain.GetHelpAdress(component));
            // A component with no "AppGuid" parameter also yields an empty string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }
    }

    [Collection("AppDomain settings")]
    public class ApplicationDataTests : TemporaryApplicationData
    {
        /// <summary>
        /// Public type with get/set properties, used as the object written to and read back from
        /// XML.
        /// </summary>
        public class Settings
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void SerializeXml_ThenDeserializeXml_GivesTheObjectBack()
        {
            ApplicationData.SerializeXml(new Settings { Name = "Wall", Count = 3 }, "settings.xml");

            var read = (Settings)ApplicationData.DeserializeXml(typeof(Settings), "settings.xml");
            Assert.Equal("Wall", read.Name);
            Assert.Equal(3, read.Count);
            // Reading a file that doesn't exist gives null rather than an exception.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Settings), "missing.xml"));
        }

        [Fact]
        public void GetFileName_OnAnExistingFile_AddsAnIndexOrDeletes()
        {
            var folder = ApplicationData.GetApplicationDataAndToolFolder();
            // With FileExistsAction.None only the path in the tool folder is returned; nothing is
            // created or changed.
            var path = ApplicationData.GetFileName("data.xml", ApplicationData.FileExistsAction.None);
            File.WriteAllText(path, "x");
            Assert.True(File.Exists(Path.Combine(folder, "data.xml")));

            // data.xml now exists, so AddIndex returns data1.xml instead.
            File.WriteAllText(ApplicationData.GetFileName("data.xml", ApplicationData.FileExistsAction.AddIndex), "y");
            Assert.Equal("y", File.ReadAllText(Path.Combine(folder, "data1.xml")));

            // The boolean overload with true deletes the existing file, which the next assert
            // checks.
            ApplicationData.GetFileName("data.xml", true);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void SerializeXmlWithPreservedDates_KeepsTheFilesDates()
        {
            var path = ApplicationData.GetFileName("dated.xml", false);
            ApplicationData.SerializeXmlWithPath(new Settings { Name = "Old" }, path);
            // A fixed past time, so a changed timestamp after the rewrite would be detected.
            var written = new DateTime(2020, 5, 4, 3, 2, 1);
            File.SetLastWriteTime(path, written);

            ApplicationData.SerializeXmlWithPreservedDates(new Settings { Name = "New" }, path);

            Assert.Equal("New", ((Settings)ApplicationData.DeserializeXmlFromPath(typeof(Settings), path, true)).Name);
            // The content is replaced but the last write time is kept from before the rewrite.
            Assert.Equal(written, File.GetLastWriteTime(path));
            // Only the target file remains, so the rewrite leaves no extra file in the folder.
            Assert.Single(Directory.GetFiles(Path.GetDirectoryName(path)));
        }

        [Fact]
        public void RenameFile_MovesTheFile()
        {
            File.WriteAllText(ApplicationData.GetFileName("old.txt", false), "content");

            ApplicationData.RenameFile("old.txt", "new.txt");

            Assert.False(File.Exists(ApplicationData.GetFilePath("old.txt")));
            Assert.Equal("content", File.ReadAllText(ApplicationData.GetFilePath("new.txt")));

            // With old.txt gone the rename leaves new.txt and its content as they were.
            ApplicationData.RenameFile("old.txt", "new.txt");
            Assert.Equal("content", File.ReadAllText(ApplicationData.GetFilePath("new.txt")));

            File.WriteAllText(ApplicationData.GetFileName("old.txt", false), "newer");
            // With both files present the rename overwrites new.txt with old.txt's content.
            ApplicationData.RenameFile("old.txt", "new.txt");
            Assert.Equal("newer", File.ReadAllText(ApplicationData.GetFilePath("new.txt")));
        }
    }

    public class LibraryPathsAndEnvironmentTests
    {
        [Fact]
        public void SetLibraryPaths_ReplacesOlderEntriesOfTheName()
        {
            var application = new UIControlledApplication(new ControlledApplication());
            application.ControlledApplication.SetLibraryPaths(new System.Collections.Generic.Dictionary<string, string>
            {
                { "T4R Framing", "/old" },
                { "Other", "/other" }
            });

            // Passing "Framing" removes the existing "T4R Framing" entry and adds "T4B Framing"
            // pointing at "/new", so the count stays at 2 and "Other" is untouched.
            ApplicationData.SetLibraryPaths(application, "Framing", "/new");

            var paths = application.ControlledApplication.GetLibraryPaths();
            Assert.Equal(2, paths.Count);
            Assert.Equal("/new", paths["T4B Framing"]);
            Assert.Equal("/other", paths["Other"]);

            // Removal uses the same name and drops the "T4B Framing" key.
            ApplicationData.RemoveFromLibraryPath(application, "Framing");
            Assert.False(application.ControlledApplication.GetLibraryPaths().ContainsKey("T4B Framing"));
        }

        [Fact]
        public void GetEnvironmentVariables_ListsTheProcessEnvironment()
        {
            // Sets the variable in this process so the returned collection, keyed by variable
            // name, must contain it.
            Environment.SetEnvironmentVariable("PROGRAM_TESTS_VARIABLE", "set");

            Assert.Equal("set", EnviromentVariables.GetEnvironmentVariables()["PROGRAM_TESTS_VARIABLE"]);
        }
    }
}
