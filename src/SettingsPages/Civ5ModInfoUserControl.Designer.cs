namespace Telterex.ModBuddy.Civ5ModProjectPackage.SettingsPages
{
    partial class Civ5ModInfoUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtModName = new System.Windows.Forms.TextBox();
            this.lblModName = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtAuthors = new System.Windows.Forms.TextBox();
            this.lblAuthors = new System.Windows.Forms.Label();
            this.lblSpecialThanks = new System.Windows.Forms.Label();
            this.txtSpecialThanks = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxReloadUnitSystem = new System.Windows.Forms.CheckBox();
            this.checkBoxReloadLandmarkSystem = new System.Windows.Forms.CheckBox();
            this.checkBoxAffectsSavedGames = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxSupportsSinglePlayer = new System.Windows.Forms.CheckBox();
            this.checkBoxSupportsMultiplayer = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTeaser = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxReloadStrategicViewSystem = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxMinCompatibleSaveVersion = new System.Windows.Forms.TextBox();
            this.textBoxModId = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxSupportsHotSeat = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHomepage = new System.Windows.Forms.TextBox();
            this.btnNewGuid = new System.Windows.Forms.Button();
            this.comboBoxStability = new System.Windows.Forms.ComboBox();
            this.numericVersion = new System.Windows.Forms.NumericUpDown();
            this.txtTeaser = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxHideSetupGame = new System.Windows.Forms.CheckBox();
            this.checkBoxReloadAudioSystem = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericVersion)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtModName
            // 
            this.txtModName.Location = new System.Drawing.Point(114, 55);
            this.txtModName.Name = "txtModName";
            this.txtModName.Size = new System.Drawing.Size(381, 20);
            this.txtModName.TabIndex = 0;
            this.txtModName.TextChanged += new System.EventHandler(this.txtModName_TextChanged);
            this.txtModName.Validating += new System.ComponentModel.CancelEventHandler(this.txtModName_Validating);
            // 
            // lblModName
            // 
            this.lblModName.AutoSize = true;
            this.lblModName.Location = new System.Drawing.Point(46, 58);
            this.lblModName.Name = "lblModName";
            this.lblModName.Size = new System.Drawing.Size(62, 13);
            this.lblModName.TabIndex = 1;
            this.lblModName.Text = "Mod Name:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(113, 187);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDescription.Size = new System.Drawing.Size(381, 154);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(45, 190);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 13);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Description:";
            // 
            // txtAuthors
            // 
            this.txtAuthors.Location = new System.Drawing.Point(113, 81);
            this.txtAuthors.Name = "txtAuthors";
            this.txtAuthors.Size = new System.Drawing.Size(381, 20);
            this.txtAuthors.TabIndex = 4;
            this.txtAuthors.TextChanged += new System.EventHandler(this.txtAuthors_TextChanged);
            this.txtAuthors.Validating += new System.ComponentModel.CancelEventHandler(this.txtAuthors_Validating);
            // 
            // lblAuthors
            // 
            this.lblAuthors.AutoSize = true;
            this.lblAuthors.Location = new System.Drawing.Point(55, 84);
            this.lblAuthors.Name = "lblAuthors";
            this.lblAuthors.Size = new System.Drawing.Size(52, 13);
            this.lblAuthors.TabIndex = 5;
            this.lblAuthors.Text = "Author(s):";
            this.lblAuthors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSpecialThanks
            // 
            this.lblSpecialThanks.AutoSize = true;
            this.lblSpecialThanks.Location = new System.Drawing.Point(23, 110);
            this.lblSpecialThanks.Name = "lblSpecialThanks";
            this.lblSpecialThanks.Size = new System.Drawing.Size(84, 13);
            this.lblSpecialThanks.TabIndex = 6;
            this.lblSpecialThanks.Text = "Special Thanks:";
            this.lblSpecialThanks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSpecialThanks
            // 
            this.txtSpecialThanks.Location = new System.Drawing.Point(113, 107);
            this.txtSpecialThanks.Name = "txtSpecialThanks";
            this.txtSpecialThanks.Size = new System.Drawing.Size(381, 20);
            this.txtSpecialThanks.TabIndex = 7;
            this.txtSpecialThanks.TextChanged += new System.EventHandler(this.txtSpecialThanks_TextChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // checkBoxReloadUnitSystem
            // 
            this.checkBoxReloadUnitSystem.AutoSize = true;
            this.checkBoxReloadUnitSystem.Location = new System.Drawing.Point(3, 26);
            this.checkBoxReloadUnitSystem.Name = "checkBoxReloadUnitSystem";
            this.checkBoxReloadUnitSystem.Size = new System.Drawing.Size(119, 17);
            this.checkBoxReloadUnitSystem.TabIndex = 0;
            this.checkBoxReloadUnitSystem.Text = "Reload Unit System";
            this.toolTip.SetToolTip(this.checkBoxReloadUnitSystem, "Reload the unit system when activating this mod.  Use this when changing around unit art.");
            this.checkBoxReloadUnitSystem.UseVisualStyleBackColor = true;
            this.checkBoxReloadUnitSystem.CheckedChanged += new System.EventHandler(this.checkBoxReloadUnitSystem_CheckedChanged);
            // 
            // checkBoxReloadLandmarkSystem
            // 
            this.checkBoxReloadLandmarkSystem.AutoSize = true;
            this.checkBoxReloadLandmarkSystem.Location = new System.Drawing.Point(3, 3);
            this.checkBoxReloadLandmarkSystem.Name = "checkBoxReloadLandmarkSystem";
            this.checkBoxReloadLandmarkSystem.Size = new System.Drawing.Size(147, 17);
            this.checkBoxReloadLandmarkSystem.TabIndex = 2;
            this.checkBoxReloadLandmarkSystem.Text = "Reload Landmark System";
            this.toolTip.SetToolTip(this.checkBoxReloadLandmarkSystem, "Reload landmark system when mod is activated.  Use this when changing art for resources, improvements or wonders.");
            this.checkBoxReloadLandmarkSystem.UseVisualStyleBackColor = true;
            this.checkBoxReloadLandmarkSystem.CheckedChanged += new System.EventHandler(this.checkBoxReloadLandmarkSystem_CheckedChanged);
            // 
            // checkBoxAffectsSavedGames
            // 
            this.checkBoxAffectsSavedGames.AutoSize = true;
            this.checkBoxAffectsSavedGames.Location = new System.Drawing.Point(6, 19);
            this.checkBoxAffectsSavedGames.Name = "checkBoxAffectsSavedGames";
            this.checkBoxAffectsSavedGames.Size = new System.Drawing.Size(129, 17);
            this.checkBoxAffectsSavedGames.TabIndex = 0;
            this.checkBoxAffectsSavedGames.Text = "Affects Saved Games";
            this.toolTip.SetToolTip(this.checkBoxAffectsSavedGames, "Check this box if this mod has any affect on a user\'s saved game.");
            this.checkBoxAffectsSavedGames.UseVisualStyleBackColor = true;
            this.checkBoxAffectsSavedGames.CheckedChanged += new System.EventHandler(this.checkBoxAffectsSavedGames_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Min Compatible Version:";
            this.toolTip.SetToolTip(this.label1, "The lowest version number of this mod in which saves are compatible with the current version.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Mod ID:";
            this.toolTip.SetToolTip(this.label2, "The unique ID of your mod.  This is used by other mods and by the community hub to identify this particular mod.");
            // 
            // checkBoxSupportsSinglePlayer
            // 
            this.checkBoxSupportsSinglePlayer.AutoSize = true;
            this.checkBoxSupportsSinglePlayer.Location = new System.Drawing.Point(3, 3);
            this.checkBoxSupportsSinglePlayer.Name = "checkBoxSupportsSinglePlayer";
            this.checkBoxSupportsSinglePlayer.Size = new System.Drawing.Size(132, 17);
            this.checkBoxSupportsSinglePlayer.TabIndex = 0;
            this.checkBoxSupportsSinglePlayer.Text = "Supports Single Player";
            this.toolTip.SetToolTip(this.checkBoxSupportsSinglePlayer, "Check this if this mod is compatible with single player games.");
            this.checkBoxSupportsSinglePlayer.UseVisualStyleBackColor = true;
            this.checkBoxSupportsSinglePlayer.CheckedChanged += new System.EventHandler(this.checkBoxSupportsSinglePlayer_CheckedChanged);
            // 
            // checkBoxSupportsMultiplayer
            // 
            this.checkBoxSupportsMultiplayer.AutoSize = true;
            this.checkBoxSupportsMultiplayer.Location = new System.Drawing.Point(3, 26);
            this.checkBoxSupportsMultiplayer.Name = "checkBoxSupportsMultiplayer";
            this.checkBoxSupportsMultiplayer.Size = new System.Drawing.Size(164, 17);
            this.checkBoxSupportsMultiplayer.TabIndex = 1;
            this.checkBoxSupportsMultiplayer.Text = "Supports Network Multiplayer";
            this.toolTip.SetToolTip(this.checkBoxSupportsMultiplayer, "Check this if this mod is compatible with Multiplayer games.");
            this.checkBoxSupportsMultiplayer.UseVisualStyleBackColor = true;
            this.checkBoxSupportsMultiplayer.CheckedChanged += new System.EventHandler(this.checkBoxSupportsMultiplayer_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Version:";
            this.toolTip.SetToolTip(this.label4, "The current version of the mod.  Increment this value as changes are made to help ensure users are using the latest version.");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(221, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Stability:";
            this.toolTip.SetToolTip(this.label5, "The stability of the mod.  This helps users predict whether or not the mod will have any problems.");
            // 
            // lblTeaser
            // 
            this.lblTeaser.AutoSize = true;
            this.lblTeaser.Location = new System.Drawing.Point(62, 163);
            this.lblTeaser.Name = "lblTeaser";
            this.lblTeaser.Size = new System.Drawing.Size(43, 13);
            this.lblTeaser.TabIndex = 23;
            this.lblTeaser.Text = "Teaser:";
            this.lblTeaser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.lblTeaser, "A very brief description of the mod.");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(44, 429);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(450, 76);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Systems";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkBoxReloadLandmarkSystem);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxReloadUnitSystem);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxReloadStrategicViewSystem);
            this.flowLayoutPanel1.Controls.Add(this.checkBoxReloadAudioSystem);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(444, 57);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // checkBoxReloadStrategicViewSystem
            // 
            this.checkBoxReloadStrategicViewSystem.AutoSize = true;
            this.checkBoxReloadStrategicViewSystem.Location = new System.Drawing.Point(156, 3);
            this.checkBoxReloadStrategicViewSystem.Name = "checkBoxReloadStrategicViewSystem";
            this.checkBoxReloadStrategicViewSystem.Size = new System.Drawing.Size(168, 17);
            this.checkBoxReloadStrategicViewSystem.TabIndex = 3;
            this.checkBoxReloadStrategicViewSystem.Text = "Reload Strategic View System";
            this.checkBoxReloadStrategicViewSystem.UseVisualStyleBackColor = true;
            this.checkBoxReloadStrategicViewSystem.CheckedChanged += new System.EventHandler(this.checkBoxReloadStrategicViewSystem_CheckChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBoxMinCompatibleSaveVersion);
            this.groupBox2.Controls.Add(this.checkBoxAffectsSavedGames);
            this.groupBox2.Location = new System.Drawing.Point(44, 511);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 69);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Saved Games";
            // 
            // textBoxMinCompatibleSaveVersion
            // 
            this.textBoxMinCompatibleSaveVersion.Location = new System.Drawing.Point(133, 42);
            this.textBoxMinCompatibleSaveVersion.Name = "textBoxMinCompatibleSaveVersion";
            this.textBoxMinCompatibleSaveVersion.Size = new System.Drawing.Size(100, 20);
            this.textBoxMinCompatibleSaveVersion.TabIndex = 1;
            this.textBoxMinCompatibleSaveVersion.TextChanged += new System.EventHandler(this.textBoxMinCompatibleSaveVersion_TextChanged);
            this.textBoxMinCompatibleSaveVersion.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMinCompatibleSaveVersion_Validating);
            // 
            // textBoxModId
            // 
            this.textBoxModId.Location = new System.Drawing.Point(114, 3);
            this.textBoxModId.Name = "textBoxModId";
            this.textBoxModId.ReadOnly = true;
            this.textBoxModId.Size = new System.Drawing.Size(331, 20);
            this.textBoxModId.TabIndex = 12;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flowLayoutPanel2);
            this.groupBox3.Location = new System.Drawing.Point(44, 347);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(450, 76);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Compatibility";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.checkBoxSupportsSinglePlayer);
            this.flowLayoutPanel2.Controls.Add(this.checkBoxSupportsMultiplayer);
            this.flowLayoutPanel2.Controls.Add(this.checkBoxSupportsHotSeat);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(444, 57);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // checkBoxSupportsHotSeat
            // 
            this.checkBoxSupportsHotSeat.AutoSize = true;
            this.checkBoxSupportsHotSeat.Location = new System.Drawing.Point(173, 3);
            this.checkBoxSupportsHotSeat.Name = "checkBoxSupportsHotSeat";
            this.checkBoxSupportsHotSeat.Size = new System.Drawing.Size(110, 17);
            this.checkBoxSupportsHotSeat.TabIndex = 3;
            this.checkBoxSupportsHotSeat.Text = "Supports HotSeat";
            this.checkBoxSupportsHotSeat.UseVisualStyleBackColor = true;
            this.checkBoxSupportsHotSeat.CheckedChanged += new System.EventHandler(this.checkBoxSupportsHotSeat_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Homepage:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHomepage
            // 
            this.txtHomepage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtHomepage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.txtHomepage.Location = new System.Drawing.Point(113, 133);
            this.txtHomepage.Name = "txtHomepage";
            this.txtHomepage.Size = new System.Drawing.Size(381, 20);
            this.txtHomepage.TabIndex = 15;
            this.txtHomepage.TextChanged += new System.EventHandler(this.txtHomepage_TextChanged);
            this.txtHomepage.Validating += new System.ComponentModel.CancelEventHandler(this.txtHomepage_Validating);
            // 
            // btnNewGuid
            // 
            this.btnNewGuid.Location = new System.Drawing.Point(451, 1);
            this.btnNewGuid.Name = "btnNewGuid";
            this.btnNewGuid.Size = new System.Drawing.Size(44, 23);
            this.btnNewGuid.TabIndex = 16;
            this.btnNewGuid.Text = "New";
            this.btnNewGuid.UseVisualStyleBackColor = true;
            this.btnNewGuid.Click += new System.EventHandler(this.btnNewGuid_Click);
            // 
            // comboBoxStability
            // 
            this.comboBoxStability.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStability.FormattingEnabled = true;
            this.comboBoxStability.Items.AddRange(new object[] {
            "Experimental",
            "Alpha",
            "Beta",
            "Stable"});
            this.comboBoxStability.Location = new System.Drawing.Point(273, 29);
            this.comboBoxStability.Name = "comboBoxStability";
            this.comboBoxStability.Size = new System.Drawing.Size(140, 21);
            this.comboBoxStability.TabIndex = 20;
            this.comboBoxStability.SelectedIndexChanged += new System.EventHandler(this.comboBoxStability_SelectedIndexChanged);
            // 
            // numericVersion
            // 
            this.numericVersion.Location = new System.Drawing.Point(114, 29);
            this.numericVersion.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericVersion.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericVersion.Name = "numericVersion";
            this.numericVersion.Size = new System.Drawing.Size(89, 20);
            this.numericVersion.TabIndex = 21;
            this.numericVersion.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericVersion.ValueChanged += new System.EventHandler(this.numericVersion_ValueChanged);
            // 
            // txtTeaser
            // 
            this.txtTeaser.Location = new System.Drawing.Point(114, 160);
            this.txtTeaser.MaxLength = 128;
            this.txtTeaser.Name = "txtTeaser";
            this.txtTeaser.Size = new System.Drawing.Size(377, 20);
            this.txtTeaser.TabIndex = 22;
            this.txtTeaser.TextChanged += new System.EventHandler(this.txtTeaser_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxHideSetupGame);
            this.groupBox4.Location = new System.Drawing.Point(44, 586);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(447, 80);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Interface";
            // 
            // checkBoxHideSetupGame
            // 
            this.checkBoxHideSetupGame.AutoSize = true;
            this.checkBoxHideSetupGame.Location = new System.Drawing.Point(7, 19);
            this.checkBoxHideSetupGame.Name = "checkBoxHideSetupGame";
            this.checkBoxHideSetupGame.Size = new System.Drawing.Size(120, 17);
            this.checkBoxHideSetupGame.TabIndex = 0;
            this.checkBoxHideSetupGame.Text = "Hide \"Setup Game\"";
            this.checkBoxHideSetupGame.UseVisualStyleBackColor = true;
            this.checkBoxHideSetupGame.CheckedChanged += new System.EventHandler(this.checkBoxHideSetupGame_CheckedChanged);
            // 
            // checkBoxReloadAudioSystem
            // 
            this.checkBoxReloadAudioSystem.AutoSize = true;
            this.checkBoxReloadAudioSystem.Location = new System.Drawing.Point(156, 26);
            this.checkBoxReloadAudioSystem.Name = "checkBoxReloadAudioSystem";
            this.checkBoxReloadAudioSystem.Size = new System.Drawing.Size(127, 17);
            this.checkBoxReloadAudioSystem.TabIndex = 4;
            this.checkBoxReloadAudioSystem.Text = "Reload Audio System";
            this.checkBoxReloadAudioSystem.UseVisualStyleBackColor = true;
            this.checkBoxReloadAudioSystem.CheckedChanged += new System.EventHandler(this.checkBoxReloadAudioSystem_CheckChanged);
            // 
            // Civ5ModInfoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.lblTeaser);
            this.Controls.Add(this.txtTeaser);
            this.Controls.Add(this.numericVersion);
            this.Controls.Add(this.comboBoxStability);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnNewGuid);
            this.Controls.Add(this.txtHomepage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.textBoxModId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtSpecialThanks);
            this.Controls.Add(this.lblSpecialThanks);
            this.Controls.Add(this.lblAuthors);
            this.Controls.Add(this.txtAuthors);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblModName);
            this.Controls.Add(this.txtModName);
            this.Name = "Civ5ModInfoUserControl";
            this.Size = new System.Drawing.Size(515, 700);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericVersion)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtModName;
        private System.Windows.Forms.Label lblModName;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtAuthors;
        private System.Windows.Forms.Label lblAuthors;
        private System.Windows.Forms.Label lblSpecialThanks;
        private System.Windows.Forms.TextBox txtSpecialThanks;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxMinCompatibleSaveVersion;
        private System.Windows.Forms.CheckBox checkBoxAffectsSavedGames;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxReloadLandmarkSystem;
        private System.Windows.Forms.CheckBox checkBoxReloadUnitSystem;
        private System.Windows.Forms.TextBox textBoxModId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBoxSupportsMultiplayer;
        private System.Windows.Forms.CheckBox checkBoxSupportsSinglePlayer;
        private System.Windows.Forms.TextBox txtHomepage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnNewGuid;
        private System.Windows.Forms.NumericUpDown numericVersion;
        private System.Windows.Forms.ComboBox comboBoxStability;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBoxReloadStrategicViewSystem;
        private System.Windows.Forms.Label lblTeaser;
        private System.Windows.Forms.TextBox txtTeaser;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBoxHideSetupGame;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBoxSupportsHotSeat;
        private System.Windows.Forms.CheckBox checkBoxReloadAudioSystem;
    }
}
