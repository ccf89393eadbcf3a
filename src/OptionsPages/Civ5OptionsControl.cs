/*
 * A WinForms options panel for choosing two folders, a base install folder and a user folder. Each
 * folder has a checkbox, a text box and a browse button. Checking the box enables manual entry or
 * browsing. Unchecking it fills the text from a registry value under one key. Host code reads and
 * writes the paths through the four properties. Assigning a folder string marks it custom, so
 * setting the matching IsCustom to false afterwards replaces that string with the registry value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Telterex.ModBuddy.Civ5ModProjectPackage.OptionsPages
{
    public class Civ5OptionsControl : UserControl
    {
        private IContainer components;
        private CheckBox chkCustomBasePath;
        private TextBox txtBasePath;
        private Button btnBrowseBasePath;
        private FolderBrowserDialog baseFolderBrowserDialog;
        private Button btnBrowseUserPath;
        private TextBox txtUserPath;
        private CheckBox chkCustomUserPath;
        private FolderBrowserDialog userFolderBrowserDialog;
        /// <summary>
        /// Full registry path including the hive, as Registry.GetValue expects. The "InstallPath"
        /// and "UserPath" values are read from it.
        /// </summary>
        private string RootKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Telterex\Civilization5";

        public Civ5OptionsControl()
        {
            // Must run first, since every control field below is created there.
            this.InitializeComponent();

            // The designer leaves both checkboxes unchecked, so the inputs start disabled and both
            // registry lookups below run. CheckedChanged has not fired yet, so the enabled state
            // is set here directly.
            txtBasePath.Enabled = chkCustomBasePath.Checked;
            btnBrowseBasePath.Enabled = chkCustomBasePath.Checked;

            txtUserPath.Enabled = chkCustomUserPath.Checked;
            btnBrowseUserPath.Enabled = chkCustomUserPath.Checked;

            if (chkCustomBasePath.Checked == false)
            {
                // GetValue returns null both for a missing key and for a missing value, because
                // the default passed is null. Either case leaves an empty path.
                object regValue = Registry.GetValue(RootKey, "InstallPath", null);
                if (regValue != null)
                {
                    txtBasePath.Text = regValue as string;
                }
                else
                {
                    txtBasePath.Text = String.Empty;
                }
            }

            if (chkCustomUserPath.Checked == false)
            {
                object regValue = Registry.GetValue(RootKey, "UserPath", null);
                if (regValue != null)
                {
                    txtUserPath.Text = regValue as string;
                }
                else
                {
                    txtUserPath.Text = String.Empty;
                }
            }
        }

        public string BaseFolder 
        {
            get
            {
                return txtBasePath.Text;
            }
            set
            {
                // Marking the folder custom first matters because the BaseFolderIsCustom setter
                // reloads from the registry only when given false. The value assigned next
                // therefore survives.
                this.BaseFolderIsCustom = true;
                txtBasePath.Text = value;
            }
        }

        public bool BaseFolderIsCustom
        {
            get
            {
                return chkCustomBasePath.Checked;
            }
            set
            {
                chkCustomBasePath.Checked = value;
                // Turning custom off discards any typed path and reloads the registry value.
                // Turning it on keeps the current text as the starting point for edits.
                if (value == false)
                {
                    object regValue = Registry.GetValue(RootKey, "InstallPath", null);
                    if (regValue != null)
                    {
                        txtBasePath.Text = regValue as string;
                    }
                    else
                    {
                        txtBasePath.Text = String.Empty;
                    }
                }
            }
        }

        public string UserFolder 
        {
            get
            {
                return txtUserPath.Text;
            }
            set
            {
                // As with BaseFolder, custom is set first so the assigned path is not replaced.
                this.UserFolderIsCustom = true;
                txtUserPath.Text = value;
            }
        }

        public bool UserFolderIsCustom
        {
            get
            {
                return chkCustomUserPath.Checked;
            }
            set
            {
                // Same rule as the base folder: false reloads "UserPath", true keeps the current
                // text.
                chkCustomUserPath.Checked = value;
                if (value == false)
                {
                    object regValue = Registry.GetValue(RootKey, "UserPath", null);
                    if (regValue != null)
                    {
                        txtUserPath.Text = regValue as string;
                    }
                    else
                    {
                        txtUserPath.Text = String.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Wired in InitializeComponent; runs only when Checked actually changes value.
        /// </summary>
        private void chkCustomBasePath_CheckedChanged(object sender, EventArgs e)
        {
            txtBasePath.Enabled = chkCustomBasePath.Checked;
            btnBrowseBasePath.Enabled = chkCustomBasePath.Checked;
        }

        private void btnBrowseBasePath_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current text unchanged. Browsing starts from the My
            // Computer root.
            if (baseFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtBasePath.Text = baseFolderBrowserDialog.SelectedPath;
            }
        }

        private void chkCustomUserPath_CheckedChanged(object sender, EventArgs e)
        {
            txtUserPath.Enabled = chkCustomUserPath.Checked;
            btnBrowseUserPath.Enabled = chkCustomUserPath.Checked;
        }

        private void btnBrowseUserPath_Click(object sender, EventArgs e)
        {
            // Browsing starts from the user's personal documents folder.
            if (userFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtUserPath.Text = userFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization. The
            // base call disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the base-path row sits above the user-path row. Text boxes stretch with
        /// the control's width while browse buttons stay pinned right, and the checkbox and button
        /// handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkCustomBasePath = new System.Windows.Forms.CheckBox();
            this.txtBasePath = new System.Windows.Forms.TextBox();
            this.btnBrowseBasePath = new System.Windows.Forms.Button();
            this.baseFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnBrowseUserPath = new System.Windows.Forms.Button();
            this.txtUserPath = new System.Windows.Forms.TextBox();
            this.chkCustomUserPath = new System.Windows.Forms.CheckBox();
            this.userFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // chkCustomBasePath
            // 
            this.chkCustomBasePath.AutoSize = true;
            this.chkCustomBasePath.Location = new System.Drawing.Point(3, 3);
            this.chkCustomBasePath.Name = "chkCustomBasePath";
            this.chkCustomBasePath.Size = new System.Drawing.Size(172, 17);
            this.chkCustomBasePath.TabIndex = 0;
            this.chkCustomBasePath.Text = "Use Custom Civilization 5 Path:";
            this.chkCustomBasePath.UseVisualStyleBackColor = true;
            this.chkCustomBasePath.CheckedChanged += new System.EventHandler(this.chkCustomBasePath_CheckedChanged);
            // 
            // txtBasePath
            // 
            this.txtBasePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBasePath.Location = new System.Drawing.Point(3, 26);
            this.txtBasePath.Name = "txtBasePath";
            this.txtBasePath.Size = new System.Drawing.Size(247, 20);
            this.txtBasePath.TabIndex = 1;
            // 
            // btnBrowseBasePath
            // 
            this.btnBrowseBasePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseBasePath.Location = new System.Drawing.Point(256, 25);
            this.btnBrowseBasePath.Name = "btnBrowseBasePath";
            this.btnBrowseBasePath.Size = new System.Drawing.Size(24, 20);
            this.btnBrowseBasePath.TabIndex = 2;
            this.btnBrowseBasePath.Text = "...";
            this.btnBrowseBasePath.UseVisualStyleBackColor = true;
            this.btnBrowseBasePath.Click += new System.EventHandler(this.btnBrowseBasePath_Click);
            // 
            // baseFolderBrowserDialog
            // 
            this.baseFolderBrowserDialog.Description = "Please select the folder.";
            this.baseFolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // btnBrowseUserPath
            // 
            this.btnBrowseUserPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseUserPath.Location = new System.Drawing.Point(256, 82);
            this.btnBrowseUserPath.Name = "btnBrowseUserPath";
            this.btnBrowseUserPath.Size = new System.Drawing.Size(24, 20);
            this.btnBrowseUserPath.TabIndex = 5;
            this.btnBrowseUserPath.Text = "...";
            this.btnBrowseUserPath.UseVisualStyleBackColor = true;
            this.btnBrowseUserPath.Click += new System.EventHandler(this.btnBrowseUserPath_Click);
            // 
            // txtUserPath
            // 
            this.txtUserPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserPath.Location = new System.Drawing.Point(3, 83);
            this.txtUserPath.Name = "txtUserPath";
            this.txtUserPath.Size = new System.Drawing.Size(247, 20);
            this.txtUserPath.TabIndex = 4;
            // 
            // chkCustomUserPath
            // 
            this.chkCustomUserPath.AutoSize = true;
            this.chkCustomUserPath.Location = new System.Drawing.Point(3, 62);
            this.chkCustomUserPath.Name = "chkCustomUserPath";
            this.chkCustomUserPath.Size = new System.Drawing.Size(197, 17);
            this.chkCustomUserPath.TabIndex = 3;
            this.chkCustomUserPath.Text = "Use Custom Civilization 5 User Path:";
            this.chkCustomUserPath.UseVisualStyleBackColor = true;
            this.chkCustomUserPath.CheckedChanged += new System.EventHandler(this.chkCustomUserPath_CheckedChanged);
            // 
            // userFolderBrowserDialog
            // 
            this.userFolderBrowserDialog.Description = "Select the Civilization 5 Mods folder.";
            this.userFolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.Personal;
            // 
            // Civ5OptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBrowseUserPath);
            this.Controls.Add(this.txtUserPath);
            this.Controls.Add(this.chkCustomUserPath);
            this.Controls.Add(this.btnBrowseBasePath);
            this.Controls.Add(this.txtBasePath);
            this.Controls.Add(this.chkCustomBasePath);
            this.Name = "Civ5OptionsControl";
            this.Size = new System.Drawing.Size(283, 114);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
