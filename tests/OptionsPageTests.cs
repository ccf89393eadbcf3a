/*
 * Each test starts with the registry key removed, writes any InstallPath or UserPath values it
 * needs, and then creates the options page, because the page reads those values when it is
 * constructed. The tests check the BaseFolder and UserFolder properties and their custom flags.
 * They also check which boxes and browse buttons are enabled, and they drive the browse dialogs
 * through Dialogs.Answer. The static constructor points Mono's file-based registry at a folder
 * next to the test assembly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Telterex.ModBuddy.Civ5ModProjectPackage.OptionsPages;
using Xunit;

namespace Telterex.ModBuddy.Civ5ModProjectPackage.Tests
{
    public class OptionsPageTests : IDisposable
    {
        /// <summary>
        /// Registry.SetValue needs the full path beginning with the root name. This is the same key
        /// the constructor deletes by its relative path.
        /// </summary>
        const string Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\Telterex\Civilization5";

        /// <summary>
        /// This runs before any instance is created, so the variable is set before the
        /// constructor's first registry call.
        /// </summary>
        static OptionsPageTests()
        {
            // Mono keeps the registry in files: keep this run's keys in a folder of its own.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry"));
        }

        Civ5OptionsControl page;

        public OptionsPageTests()
        {
            // Passing false means no exception is thrown when the key is absent, so every test
            // starts with no stored values.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Telterex\Civilization5", false);
        }

        public void Dispose()
        {
            page?.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            return Dialogs.Find<T>(page, name);
        }

        [Fact]
        public void CreationShowsTheRegistryFoldersDisabled()
        {
            Registry.SetValue(Key, "InstallPath", "/games/civ5");
            Registry.SetValue(Key, "UserPath", "/home/me/civ5");

            page = new Civ5OptionsControl();

            // With values in the registry and no custom flag, the page shows the registry folders,
            // and all four controls are disabled.
            Assert.Equal("/games/civ5", page.BaseFolder);
            Assert.Equal("/home/me/civ5", page.UserFolder);
            foreach (string name in new[] { "txtBasePath", "btnBrowseBasePath", "txtUserPath", "btnBrowseUserPath" })
                Assert.False(Find<Control>(name).Enabled);
        }

        [Fact]
        public void MissingOrNonStringRegistryValuesGiveEmptyText()
        {
            page = new Civ5OptionsControl();
            Assert.Equal("", page.BaseFolder);
            Assert.Equal("", page.UserFolder);

            // A number stored as InstallPath is not a string, so it gives "", and UserPath is
            // still missing.
            Registry.SetValue(Key, "InstallPath", 5);
            page = new Civ5OptionsControl();
            Assert.Equal("", page.BaseFolder);
            Assert.Equal("", page.UserFolder);
        }

        [Fact]
        public void UseCustomBoxesEnableTheirBoxAndBrowseButton()
        {
            page = new Civ5OptionsControl();

            foreach (string folder in new[] { "BasePath", "UserPath" })
            {
                CheckBox custom = Find<CheckBox>("chkCustom" + folder);
                custom.Checked = true;
                Assert.True(Find<TextBox>("txt" + folder).Enabled);
                Assert.True(Find<Button>("btnBrowse" + folder).Enabled);
                custom.Checked = false;
                Assert.False(Find<TextBox>("txt" + folder).Enabled);
                Assert.False(Find<Button>("btnBrowse" + folder).Enabled);
            }
        }

        [Fact]
        public void BrowseOkPutsTheChosenFolderInTheBoxAndCancelKeepsTheText()
        {
            page = new Civ5OptionsControl();
            string chosen = Path.GetTempPath().TrimEnd('/');
            // Presetting SelectedPath on the private dialogs fixes what OK returns.
            Dialogs.Field<FolderBrowserDialog>(page, "baseFolderBrowserDialog").SelectedPath = chosen;
            Dialogs.Field<FolderBrowserDialog>(page, "userFolderBrowserDialog").SelectedPath = chosen;
            page.BaseFolder = "/typed";
            page.UserFolder = "/typed";

            // Cancel must leave the typed "/typed" in place.
            Dialogs.Answer("Browse For Folder", dialog => ((Button)Dialogs.ByText(dialog, "Cancel")).PerformClick());
            Find<Button>("btnBrowseBasePath").PerformClick();
            Assert.Equal("/typed", page.BaseFolder);

            Dialogs.Answer("Browse For Folder", dialog => ((Button)Dialogs.ByText(dialog, "OK")).PerformClick());
            Find<Button>("btnBrowseBasePath").PerformClick();
            Assert.Equal(chosen, page.BaseFolder);

            Dialogs.Answer("Browse For Folder", dialog => ((Button)Dialogs.ByText(dialog, "OK")).PerformClick());
            Find<Button>("btnBrowseUserPath").PerformClick();
            Assert.Equal(chosen, page.UserFolder);
        }

        [Fact]
        public void SettingAFolderMarksItCustomAndTurningCustomOffPutsTheRegistryValueBack()
        {
            Registry.SetValue(Key, "InstallPath", "/games/civ5");
            page = new Civ5OptionsControl();

            // Assigning a folder sets its custom flag.
            page.BaseFolder = "/custom/civ5";
            page.UserFolder = "/custom/user";
            Assert.True(page.BaseFolderIsCustom);
            Assert.True(page.UserFolderIsCustom);
            Assert.Equal("/custom/user", page.UserFolder);

            // Setting the flag to true again keeps the custom text.
            page.BaseFolderIsCustom = true;
            Assert.Equal("/custom/civ5", page.BaseFolder);

            // Turning custom off puts the registry value back: InstallPath gives "/games/civ5",
            // and the missing UserPath gives "".
            page.BaseFolderIsCustom = false;
            page.UserFolderIsCustom = false;
            Assert.Equal("/games/civ5", page.BaseFolder);
            Assert.Equal("", page.UserFolder);
            Assert.False(Find<TextBox>("txtBasePath").Enabled);
        }
    }
}
