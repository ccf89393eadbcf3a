/*
 * Each test writes its own .civ5proj into a fresh temporary folder through Open, builds the Mod
 * Info page on a project loaded from it, drives the page's controls, and reads results back
 * through Stored. Stored loads a second project node from disk, so it sees only what the page has
 * saved. Because SetProjectProperty saves the file on every call, each edit is visible at once.
 * Leave raises the protected Validating event through reflection, and Error reads the page's
 * private ErrorProvider. The assembly attribute stops test classes from running at the same time.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telterex.ModBuddy.Civ5ModProjectPackage.SettingsPages;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telterex.ModBuddy.Civ5ModProjectPackage.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test and calls Dispose after it, so each test gets its
    /// own folder, file and page.
    /// </summary>
    public class ModInfoPageTests : IDisposable
    {
        /// <summary>
        /// Each row pairs a text box's control name (column 0) with the project property it edits
        /// (column 1), and tests walk the rows with GetLength(0).
        /// </summary>
        static readonly string[,] TextBoxes =
        {
            { "txtModName", "Name" }, { "txtDescription", "Description" }, { "txtTeaser", "Teaser" },
            { "txtAuthors", "Authors" }, { "txtSpecialThanks", "SpecialThanks" }, { "txtHomepage", "Homepage" },
            { "textBoxMinCompatibleSaveVersion", "MinCompatibleSaveVersion" },
        };

        /// <summary>
        /// Property names whose check box controls are named "checkBox" plus the property name.
        /// </summary>
        static readonly string[] CheckBoxes =
        {
            "SupportsSinglePlayer", "SupportsMultiplayer", "SupportsHotSeat", "ReloadLandmarkSystem", "ReloadUnitSystem",
            "ReloadStrategicViewSystem", "ReloadAudioSystem", "HideSetupGame", "AffectsSavedGames",
        };

        /// <summary>
        /// A random name under the temp path keeps one test's project file away from another's.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string file;
        Civ5ModInfoUserControl page;

        void Open(string properties)
        {
            Directory.CreateDirectory(folder);
            file = Path.Combine(folder, "Test.civ5proj");
            // The root carries the MSBuild namespace, and ProjectNode looks properties up in the
            // root's namespace. The caller's raw XML goes inside the single PropertyGroup, and an
            // empty string leaves that group empty, so new properties are added to it.
            File.WriteAllText(file, "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><PropertyGroup>"
                + properties + "</PropertyGroup></Project>");
            Civ5ModProjectNode project = new Civ5ModProjectNode();
            project.Load(file);
            page = new Civ5ModInfoUserControl(project);
        }

        T Find<T>(string name) where T : Control
        {
            return Dialogs.Find<T>(page, name);
        }

        /// <summary>
        /// Returns null when the saved file has no such property.
        /// </summary>
        string Stored(string propertyName)
        {
            Civ5ModProjectNode project = new Civ5ModProjectNode();
            project.Load(file);
            return project.GetProjectProperty(propertyName);
        }

        /// <summary>
        /// Validates the box as leaving it does; returns false when focus would stay.
        /// </summary>
        bool Leave(string name, string text)
        {
            // Setting Text comes first and can store the value by itself, before validation runs.
            TextBox box = Find<TextBox>(name);
            box.Text = text;
            CancelEventArgs e = new CancelEventArgs();
            // OnValidating is protected on Control, so it is reached by reflection. A handler that
            // sets Cancel is what would keep focus in the box.
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return !e.Cancel;
        }

        string Error(string name)
        {
            // GetError returns an empty string when no error is set, which the tests compare
            // against.
            return Dialogs.Field<ErrorProvider>(page, "errorProvider").GetError(Find<TextBox>(name));
        }

        public void Dispose()
        {
            page?.Dispose();
            // The recursive delete also removes the project file inside the folder.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void OpeningThePageShowsWhatTheProjectStores()
        {
            // Each text property is written as, for example, "<Name>Name value</Name>". Check
            // boxes alternate by index, with even indexes "true" and odd indexes "false".
            string properties = "<Guid>6f2b8c1e-3d4a-4f5b-9c7d-1a2b3c4d5e6f</Guid>";
            for (int i = 0; i < TextBoxes.GetLength(0); i++)
                properties += string.Format("<{0}>{0} value</{0}>", TextBoxes[i, 1]);
            for (int i = 0; i < CheckBoxes.Length; i++)
                properties += string.Format("<{0}>{1}</{0}>", CheckBoxes[i], i % 2 == 0 ? "true" : "false");
            Open(properties);

            Assert.Equal("6f2b8c1e-3d4a-4f5b-9c7d-1a2b3c4d5e6f", Find<TextBox>("textBoxModId").Text);
            Assert.True(Find<TextBox>("textBoxModId").ReadOnly);
            for (int i = 0; i < TextBoxes.GetLength(0); i++)
                Assert.Equal(TextBoxes[i, 1] + " value", Find<TextBox>(TextBoxes[i, 0]).Text);
            for (int i = 0; i < CheckBoxes.Length; i++)
                Assert.Equal(i % 2 == 0, Find<CheckBox>("checkBox" + CheckBoxes[i]).Checked);
            // AffectsSavedGames is at index 8 of CheckBoxes, so it was stored as "true", and that
            // keeps this box enabled.
            Assert.True(Find<TextBox>("textBoxMinCompatibleSaveVersion").Enabled);
        }

        [Fact]
        public void EmptyVersionAndStabilityGetTheirDefaultsShownAndStored()
        {
            // Empty elements come out as version 1 and stability "Alpha", and the page writes both
            // defaults back to the file while loading.
            Open("<ModVersion></ModVersion><Stability></Stability>");

            Assert.Equal(1, Find<NumericUpDown>("numericVersion").Value);
            Assert.Equal("1", Stored("ModVersion"));
            Assert.Equal("Alpha", Find<ComboBox>("comboBoxStability").Text);
            Assert.Equal("Alpha", Stored("Stability"));
        }

        [Theory]
        [InlineData("007", 7, "7")]
        [InlineData("abc", 1, "1")]
        public void VersionIsShownAndStoredNormalized(string stored, int shown, string normalized)
        {
            Open("<ModVersion>" + stored + "</ModVersion>");

            Assert.Equal(shown, Find<NumericUpDown>("numericVersion").Value);
            Assert.Equal(normalized, Stored("ModVersion"));
        }

        [Fact]
        public void StabilityNotInTheListIsAddedSelectedAndKept()
        {
            Open("<Stability>Gamma</Stability>");

            ComboBox stability = Find<ComboBox>("comboBoxStability");
            Assert.Equal("Gamma", stability.SelectedItem);
            // Five items means the four listed stabilities plus the added "Gamma".
            Assert.Equal(5, stability.Items.Count);
            Assert.Equal("Gamma", Stored("Stability"));
        }

        [Fact]
        public void EditingATextBoxStoresItsTrimmedText()
        {
            Open("");

            for (int i = 0; i < TextBoxes.GetLength(0); i++)
            {
                // Setting Text stores the value at once, trimmed. For example, "  edited 0  " is
                // saved as "edited 0".
                Find<TextBox>(TextBoxes[i, 0]).Text = "  edited " + i + "  ";
                Assert.Equal("edited " + i, Stored(TextBoxes[i, 1]));
            }
        }

        [Fact]
        public void LoadingThePageWritesNoTextBack()
        {
            // In contrast to editing, loading shows the padded text as it is, and the file keeps
            // its padding.
            Open("<Name>  Padded Name  </Name>");

            Assert.Equal("  Padded Name  ", Find<TextBox>("txtModName").Text);
            Assert.Equal("  Padded Name  ", Stored("Name"));
        }

        [Fact]
        public void LeavingATextBoxChecksItsLength()
        {
            Open("");

            // Text made only of spaces counts as empty.
            Assert.False(Leave("txtModName", "   "));
            Assert.Equal(string.Format(Resources.PropertyCannotBeEmpty, "Name"), Error("txtModName"));

            // "  Ann  " trims to three characters, which is under the minimum of 6. The trimmed
            // text still goes back into the box and is stored, even though validation fails.
            Assert.False(Leave("txtAuthors", "  Ann  "));
            Assert.Equal(string.Format(Resources.PropertyMustBeAtLeastXLength, "Authors", 6), Error("txtAuthors"));
            Assert.Equal("Ann", Find<TextBox>("txtAuthors").Text);
            Assert.Equal("Ann", Stored("Authors"));

            // 4097 characters is one more than the 4096 maximum.
            Assert.False(Leave("txtDescription", new string('d', 4097)));
            Assert.Equal(string.Format(Resources.PropertyMustBeAtMaxXLength, "Description", 4096), Error("txtDescription"));

            // A valid value clears the earlier error to an empty string.
            Assert.True(Leave("txtModName", "My First Mod"));
            Assert.Equal("", Error("txtModName"));
        }

        [Fact]
        public void LeavingTheHomepageMakesItAWellFormedUrl()
        {
            Open("");

            Assert.True(Leave("txtHomepage", "example.com"));
            Assert.Equal("http://example.com", Find<TextBox>("txtHomepage").Text);
            Assert.Equal("http://example.com", Stored("Homepage"));

            Assert.False(Leave("txtHomepage", "not a url"));
            Assert.Equal("Must be a valid URL.", Error("txtHomepage"));

            // An empty homepage is allowed.
            Assert.True(Leave("txtHomepage", ""));
            Assert.Equal("", Error("txtHomepage"));
        }

        [Fact]
        public void EachCheckBoxStoresTrueOrFalse()
        {
            Open("");

            foreach (string property in CheckBoxes)
            {
                CheckBox box = Find<CheckBox>("checkBox" + property);
                box.Checked = true;
                Assert.Equal("true", Stored(property));
                box.Checked = false;
                Assert.Equal("false", Stored(property));
            }
            // After the loop AffectsSavedGames is unchecked, so checking it here shows that it
            // enables the box.
            Find<CheckBox>("checkBoxAffectsSavedGames").Checked = true;
            Assert.True(Find<TextBox>("textBoxMinCompatibleSaveVersion").Enabled);
        }

        [Fact]
        public void OnlyLowercaseTrueChecksABox()
        {
            // "True" with a capital letter leaves the box unchecked.
            Open("<HideSetupGame>True</HideSetupGame>");

            Assert.False(Find<CheckBox>("checkBoxHideSetupGame").Checked);
        }

        [Fact]
        public void UncheckingAffectsSavedGamesDisablesMinCompatibleVersionAndKeepsIt()
        {
            Open("<AffectsSavedGames>true</AffectsSavedGames><MinCompatibleSaveVersion>3</MinCompatibleSaveVersion>");

            // Unchecking disables the box, but the stored "3" stays in the file.
            Find<CheckBox>("checkBoxAffectsSavedGames").Checked = false;

            Assert.False(Find<TextBox>("textBoxMinCompatibleSaveVersion").Enabled);
            Assert.Equal("3", Stored("MinCompatibleSaveVersion"));
        }

        [Fact]
        public void VersionAndStabilityControlsStoreTheirValues()
        {
            Open("");

            Find<NumericUpDown>("numericVersion").Value = 5;
            // Index 3 is the fourth list item, which is stored as "Stable".
            Find<ComboBox>("comboBoxStability").SelectedIndex = 3;

            Assert.Equal("5", Stored("ModVersion"));
            Assert.Equal("Stable", Stored("Stability"));
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void NewModIdAsksFirst(DialogResult answer)
        {
            Open("<Guid>6f2b8c1e-3d4a-4f5b-9c7d-1a2b3c4d5e6f</Guid>");

            // Answer must come before the click, because PerformClick does not return while the
            // modal box is open. The timer ticks inside that modal loop, and setting DialogResult
            // closes the box.
            Dialogs.Answer("Are you sure?", box => box.DialogResult = answer);
            Find<Button>("btnNewGuid").PerformClick();

            string shown = Find<TextBox>("textBoxModId").Text;
            Assert.Equal(shown, Stored("Guid"));
            // Yes must replace the id and No must keep it, while the text box and the file stay in
            // agreement. Guid.Parse throws if the text shown is not a GUID.
            Assert.Equal(answer == DialogResult.No, shown == "6f2b8c1e-3d4a-4f5b-9c7d-1a2b3c4d5e6f");
            Guid.Parse(shown);
        }
    }
}
