using System;
using System.Windows.Forms;
using Telterex.ModBuddy.Civ5ModProjectPackage;
using Telterex.ModBuddy.Civ5ModProjectPackage.OptionsPages;
using Telterex.ModBuddy.Civ5ModProjectPackage.SettingsPages;

namespace Example
{
    /// <summary>
    /// Does the host's part: loads the mod project named on the command line and shows the Mod
    /// Info page on it and the Options page, one tab each.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Civ5ModProjectNode project = new Civ5ModProjectNode();
            project.Load(args[0]);

            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            AddTab(tabs, "Mod Info", new Civ5ModInfoUserControl(project));
            AddTab(tabs, "Options", new Civ5OptionsControl());

            Form form = new Form { Text = args[0], Width = 720, Height = 640 };
            form.Controls.Add(tabs);
            Application.Run(form);
        }

        static void AddTab(TabControl tabs, string text, Control page)
        {
            page.Dock = DockStyle.Fill;
            TabPage tab = new TabPage(text);
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
        }
    }
}
