using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telterex.ModBuddy.Civ5ModProjectPackage.Tests
{
    /// <summary>
    /// Reaches the pages' private parts and answers their modal dialogs, as a user would.
    /// </summary>
    static class Dialogs
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Starts a timer that, once the modal form with the given caption is open, hands it to
        /// answer. Call it before the click that opens the form.
        /// </summary>
        public static void Answer(string caption, System.Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption);
                if (form != null)
                {
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }

        public static Control ByText(Control root, string text)
        {
            return root.Controls.Cast<Control>()
                .Select(c => c.Text == text ? c : ByText(c, text))
                .FirstOrDefault(c => c != null);
        }
    }
}
