/*
 * Binds a mod's descriptive settings to properties of a Civ5ModProjectNode. The constructor stores
 * the node, builds the controls, copies each stored property into its control, and only then
 * clears isInitializing. Edits flow straight back through SetProjectProperty as they happen: text
 * boxes write trimmed text, and check boxes write the strings "true" or "false" through a helper
 * pair. The version and stability controls write their current value. Validating handlers check
 * the name, authors, description and homepage, report problems through errorProvider, and cancel
 * the focus change while a value is out of range.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Project;

namespace Telterex.ModBuddy.Civ5ModProjectPackage.SettingsPages
{
    public partial class Civ5ModInfoUserControl : UserControl
    {
		#region Member Variables

	    /// <summary>
	    /// Every handler reads from and writes to this node, so it is assigned before
	    /// InitializeComponent wires up those handlers.
	    /// </summary>
	    private Civ5ModProjectNode projectMgr;
	    /// <summary>
	    /// Stays true while stored values are being loaded, so the text handlers do not write
	    /// trimmed copies back during loading. The check box, version and stability handlers ignore
	    /// this flag.
	    /// </summary>
	    private bool isInitializing = true;

		#endregion

		#region Constructor

		/// <summary>
		/// The order matters: store the node, build the controls, load the values, then enable the
		/// text handlers' writes.
		/// </summary>
		public Civ5ModInfoUserControl(Civ5ModProjectNode projectMgr) 
        {
            this.projectMgr = projectMgr;
            
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Initialize default in method to guarantee that IDE is initialized before controls are populated
            InitializeDefaultValues();
            // From here on, every TextChanged event in the basic section is saved to the project.
            isInitializing = false;
        }

		#endregion

        #region Methods

		/// <summary>
		/// Method that initialize the controls on this control
		/// </summary>
		private void InitializeDefaultValues()
		{
			// Only these four labels get their tooltips from resources; the other tooltips are set
			// in the designer file.
			toolTip.SetToolTip(lblModName, Resources.TooltipName);
			toolTip.SetToolTip(lblDescription, Resources.TooltipDescription);
			toolTip.SetToolTip(lblAuthors, Resources.TooltipAuthors);
			toolTip.SetToolTip(lblSpecialThanks, Resources.TooltipSpecialThanks);
			
			// Initialize mod id
			textBoxModId.Text = projectMgr.GetProjectProperty("Guid");

			// Initialize mod name
			txtModName.Text = projectMgr.GetProjectProperty("Name");
			
			// Initialize description
			txtDescription.Text = projectMgr.GetProjectProperty("Description");

			// Initialize Teaser
			txtTeaser.Text = projectMgr.GetProjectProperty("Teaser");

			// Initialize author(s)
			txtAuthors.Text = projectMgr.GetProjectProperty("Authors");
			
			// Initialize special thanks
			txtSpecialThanks.Text = projectMgr.GetProjectProperty("SpecialThanks");

			// Initialize compatibility settings
			checkBoxSupportsSinglePlayer.Checked = GetProjectPropertyAsBool("SupportsSinglePlayer");
			// Setting Checked fires CheckedChanged only when the value actually changes, so a
			// stored "true" is written back unchanged and any other value leaves the box unchecked
			// without writing.
			checkBoxSupportsMultiplayer.Checked = GetProjectPropertyAsBool("SupportsMultiplayer");
			checkBoxSupportsHotSeat.Checked = GetProjectPropertyAsBool("SupportsHotSeat");

			// Initialize system reload settings
			checkBoxReloadLandmarkSystem.Checked = GetProjectPropertyAsBool("ReloadLandmarkSystem");
			checkBoxReloadUnitSystem.Checked = GetProjectPropertyAsBool("ReloadUnitSystem");
            checkBoxReloadStrategicViewSystem.Checked = GetProjectPropertyAsBool("ReloadStrategicViewSystem");
            checkBoxReloadAudioSystem.Checked = GetProjectPropertyAsBool("ReloadAudioSystem");

			// Initialize interface settings
			checkBoxHideSetupGame.Checked = GetProjectPropertyAsBool("HideSetupGame");

            // Initialize affects saved game settings
			checkBoxAffectsSavedGames.Checked = GetProjectPropertyAsBool("AffectsSavedGames");
			// The box is enabled only while Affects Saved Games is checked;
			// checkBoxAffectsSavedGames_CheckedChanged keeps the same rule afterwards.
			textBoxMinCompatibleSaveVersion.Text = projectMgr.GetProjectProperty("MinCompatibleSaveVersion");
			textBoxMinCompatibleSaveVersion.Enabled = checkBoxAffectsSavedGames.Checked;

			// Initialize Homepage
			txtHomepage.Text = projectMgr.GetProjectProperty("Homepage");

			// Initialize Version
			string currVersion = projectMgr.GetProjectProperty("ModVersion");
            // A missing or blank version is replaced by "1" in both the project and the control.
            if (String.IsNullOrWhiteSpace(currVersion))
            {
				projectMgr.SetProjectProperty("ModVersion", "1"); // default to 1
                numericVersion.Value = 1;
            }
			else
            {
				int versionValue = 1;

				// For example, "3" parses to 3, while "1.2" or "abc" fails the parse and falls
				// back to 1, which is also stored.
				if(Int32.TryParse(currVersion, out versionValue))
				{
                	// Changing Value fires numericVersion_ValueChanged, which writes the same
                	// number back as a string.
                	numericVersion.Value = versionValue;
				}
				else
				{
					projectMgr.SetProjectProperty("ModVersion", "1"); // default to 1
					numericVersion.Value = 1;
				}
            }

			// Initialize Stability
			string currStability = projectMgr.GetProjectProperty("Stability");
			// A blank stability defaults to "Alpha", one of the four items defined in the
			// designer.
			if(String.IsNullOrWhiteSpace(currStability))
			{
				projectMgr.SetProjectProperty("Stability", "Alpha"); // default to Alpha
				comboBoxStability.SelectedIndex = comboBoxStability.Items.IndexOf("Alpha");
			}
			else
			{
				// A stored value outside the list, such as "Gold", is appended so it can still be
				// selected instead of being lost.
				if(!comboBoxStability.Items.Contains(currStability))
				{
				    comboBoxStability.Items.Add(currStability);
				}
				// Selecting the item fires comboBoxStability_SelectedIndexChanged, which writes
				// the same string back.
				comboBoxStability.SelectedIndex = comboBoxStability.Items.IndexOf(currStability);
			}
		}

		#region Basic Section

	    /// <summary>
	    /// Fires on every keystroke; the saved value is trimmed, so trailing spaces typed in the
	    /// box are never stored.
	    /// </summary>
	    private void txtModName_TextChanged(object sender, EventArgs e)
        {
            if(!isInitializing)
			{
                projectMgr.SetProjectProperty("Name", txtModName.Text.Trim());
			}
        }

        private void txtAuthors_TextChanged(object sender, EventArgs e)
        {
            if(!isInitializing)
			{
                projectMgr.SetProjectProperty("Authors", txtAuthors.Text.Trim());
			}
        }

        private void txtSpecialThanks_TextChanged(object sender, EventArgs e)
        {
            if(!isInitializing)
			{
                projectMgr.SetProjectProperty("SpecialThanks", txtSpecialThanks.Text.Trim());
			}
        }

        private void txtTeaser_TextChanged(object sender, EventArgs e)
        {
            if (!isInitializing)
            {
                projectMgr.SetProjectProperty("Teaser", txtTeaser.Text.Trim());
            }
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            if(!isInitializing)
			{
                projectMgr.SetProjectProperty("Description", txtDescription.Text.Trim());
			}
        }

        /// <summary>
        /// Saves whatever is typed as-is after trimming; there is no numeric parsing here, and the
        /// Validating handler below is empty.
        /// </summary>
        private void textBoxMinCompatibleSaveVersion_TextChanged(object sender, EventArgs e)
        {
            if (!isInitializing)
			{
                projectMgr.SetProjectProperty("MinCompatibleSaveVersion", textBoxMinCompatibleSaveVersion.Text.Trim());
            }
        }

        private void txtHomepage_TextChanged(object sender, EventArgs e)
        {
            if (!isInitializing)
            {
                projectMgr.SetProjectProperty("Homepage", txtHomepage.Text.Trim());
            }
        }

        #region Validating Handlers

        private void textBoxMinCompatibleSaveVersion_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// A trimmed name must be 10 to 256 characters long; setting Cancel keeps focus in the box
        /// until the name passes.
        /// </summary>
        private void txtModName_Validating(object sender, CancelEventArgs e)
        {
			if(!ValidateTextControl(txtModName, "Name", 10, 256))
				e.Cancel = true;
        }
        
        /// <summary>
        /// A trimmed authors value must be 6 to 256 characters long.
        /// </summary>
        private void txtAuthors_Validating(object sender, CancelEventArgs e) 
        {
            if(!ValidateTextControl(txtAuthors, "Authors", 6, 256))
				e.Cancel = true;
        }
        
        private void txtDescription_Validating(object sender, CancelEventArgs e)
        {
            // The description allows 16 to 4096 characters after trimming.
            if(!ValidateTextControl(txtDescription, "Description", 16, 4096))
				e.Cancel = true;
        }

        /// <summary>
        /// An empty homepage is allowed. A non-empty one must gain a scheme if it lacks one and
        /// then parse as a URI.
        /// </summary>
        private void txtHomepage_Validating(object sender, CancelEventArgs e) 
        {
			if(!string.IsNullOrEmpty(txtHomepage.Text))
			{
				CompareInfo myComp = CultureInfo.InvariantCulture.CompareInfo;

				// Prepend http:// to the URL if it doesn't have an http:// or https:// at the beginning
				if(!myComp.IsPrefix(txtHomepage.Text, "http://", CompareOptions.IgnoreCase) && !myComp.IsPrefix(txtHomepage.Text, "https://", CompareOptions.IgnoreCase))
				{
					// Assigning Text fires txtHomepage_TextChanged, so the prefixed form is what
					// gets stored.
					txtHomepage.Text = "http://" + txtHomepage.Text;
				}

				// If it isn't a valid URL, then error
				if(!Uri.IsWellFormedUriString(txtHomepage.Text, UriKind.RelativeOrAbsolute))
				{
					// The check accepts both relative and absolute forms; on failure the error
					// icon is shown and focus stays in the box.
					errorProvider.SetError(txtHomepage, "Must be a valid URL.");
					e.Cancel = true;
				}
				else
				{
				    // An empty string clears any error icon left over from an earlier failure.
				    errorProvider.SetError(txtHomepage, string.Empty);
				}
			}
			else
			{
				// user doesn't have to have a homepage, so don't cancel here.
				errorProvider.SetError(txtHomepage, string.Empty);
			}
        }    

        #endregion

        #endregion

        #region Compatibility and System Reloading

        /// <summary>
        /// Unlike the text handlers, these write immediately even during loading, which is harmless
        /// because they only fire when Checked changes.
        /// </summary>
        private void checkBoxSupportsMultiplayer_CheckedChanged(object sender, EventArgs e)
        {
            SetProjectProperty("SupportsMultiplayer", checkBoxSupportsMultiplayer.Checked);
        }

        private void checkBoxSupportsSinglePlayer_CheckedChanged(object sender, EventArgs e)
        {
            SetProjectProperty("SupportsSinglePlayer", checkBoxSupportsSinglePlayer.Checked);
        }

        private void checkBoxSupportsHotSeat_CheckedChanged(object sender, EventArgs e)
        {
            SetProjectProperty("SupportsHotSeat", checkBoxSupportsHotSeat.Checked);
        }

		private void checkBoxReloadLandmarkSystem_CheckedChanged(object sender, EventArgs e)
		{
			SetProjectProperty("ReloadLandmarkSystem", checkBoxReloadLandmarkSystem.Checked);
		}

		private void checkBoxReloadUnitSystem_CheckedChanged(object sender, EventArgs e)
		{
			SetProjectProperty("ReloadUnitSystem", checkBoxReloadUnitSystem.Checked);
		}

        private void checkBoxReloadStrategicViewSystem_CheckChanged(object sender, EventArgs e)
        {
            SetProjectProperty("ReloadStrategicViewSystem", checkBoxReloadStrategicViewSystem.Checked);
        }
        private void checkBoxReloadAudioSystem_CheckChanged(object sender, EventArgs e)
        {
            SetProjectProperty("ReloadAudioSystem", checkBoxReloadAudioSystem.Checked);
        } 

		private void checkBoxAffectsSavedGames_CheckedChanged(object sender, EventArgs e)
		{
			SetProjectProperty("AffectsSavedGames", checkBoxAffectsSavedGames.Checked);
            // Toggling this box also enables or disables the minimum compatible version box.
            textBoxMinCompatibleSaveVersion.Enabled = checkBoxAffectsSavedGames.Checked;
		}

        #endregion

		#region Interface 

		private void checkBoxHideSetupGame_CheckedChanged(object sender, EventArgs e)
		{
			SetProjectProperty("HideSetupGame", checkBoxHideSetupGame.Checked);
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Blank or whitespace-only text fails with the "cannot be empty" message. Otherwise the
		/// control's text is trimmed in place, which fires its TextChanged handler, and the length
		/// is checked against inclusive bounds. For example, "  Hi  " with a minimum of 6 trims to
		/// "Hi", whose length of 2 fails. The method returns true and clears the error only when
		/// the length lies within range.
		/// </summary>
		private bool ValidateTextControl(Control control, string name, int minLength, int maxLength)
		{
			if(string.IsNullOrWhiteSpace(control.Text))
			{
				string error = String.Format(Resources.PropertyCannotBeEmpty, name);
				errorProvider.SetError(control, error);
				return false;
			}
			else
			{
				control.Text = control.Text.Trim();
				if(control.Text.Length < minLength)
				{
					string error = String.Format(Resources.PropertyMustBeAtLeastXLength, name, minLength);
					errorProvider.SetError(control, error);
					return false;
				}
				else if(control.Text.Length > maxLength)
				{
					string error = String.Format(Resources.PropertyMustBeAtMaxXLength, name, maxLength);
					errorProvider.SetError(control, error);
					return false;
				}
				else
				{
					errorProvider.SetError(control, string.Empty);
				}
			}

			return true;
		}

		/// <summary>
		/// Counts checked boxes and passes for 1 to 4 of them. The foreach cast requires every
		/// child of the panel to be a CheckBox.
		/// </summary>
		private bool ValidateCategories(FlowLayoutPanel panel)
		{
			//check at least one category checked and no more than four categories are checked
			int numCategoriesChecked = 0;
			foreach(CheckBox cb in panel.Controls)
			{
				if(cb.Checked)
				{
					numCategoriesChecked++;
				}
			}

			return numCategoriesChecked >= 1 && numCategoriesChecked <= 4;
		}

		#region Property Get/Set Methods

		/// <summary>
		/// Only the exact lowercase "true" counts as checked; "True", an empty value or any other
		/// string reads as false.
		/// </summary>
		private bool GetProjectPropertyAsBool(string propertyName)
		{
			return projectMgr.GetProjectProperty(propertyName) == "true";
		}

		/// <summary>
		/// Writes the lowercase strings that GetProjectPropertyAsBool expects.
		/// </summary>
		private void SetProjectProperty(string propertyName, bool bValue)
		{
			projectMgr.SetProjectProperty(propertyName, bValue ? "true" : "false");
		}

		#endregion

		#endregion

		/// <summary>
		/// The default button is No, so pressing Enter keeps the existing ID.
		/// </summary>
		private void btnNewGuid_Click(object sender, EventArgs e)
		{
			DialogResult res = MessageBox.Show(
				"Replacing the GUID of a mod is the equivalent of making this a new mod.  It will have no connection to the previous GUID.  Any mods which associated with this mod by GUID will no longer have any association with this mod.  Are you sure you'd like to continue?",
				"Are you sure?",
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning,
				MessageBoxDefaultButton.Button2);

			if(res == DialogResult.Yes)
			{
				// Make a new Guid
				Guid guid = Guid.NewGuid();
				projectMgr.SetProjectProperty("Guid", guid.ToString());
				// The ID box is read-only and has no change handler, so the project and the
				// display are updated separately.
				textBoxModId.Text = guid.ToString(); // Set it in gui as well
        	}
        }

		private void numericVersion_ValueChanged(object sender, EventArgs e)
		{
			// Value is a whole decimal within 1 to 32767, so it is stored as a string such as "3".
			projectMgr.SetProjectProperty("ModVersion", numericVersion.Value.ToString());
		}

        private void comboBoxStability_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Stores the text of the selected item, including any unknown value appended during
			// loading.
			projectMgr.SetProjectProperty("Stability", comboBoxStability.Items[comboBoxStability.SelectedIndex].ToString());	
        }

		#endregion
   	}
}
