/*
 * Watches the open forms on a Windows Forms timer that ticks on the UI thread, so it keeps running
 * inside a modal dialog's message loop, and acts on each visible form once. Message boxes are
 * recognised by their type name, then read and clicked through private fields. The static helpers
 * find controls by name and first-menu items by text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RENBEMEX.MISAdmin;

namespace MISAdmin.Tests
{
    /// <summary>
    /// Answers the message boxes and drives the dialogs that the code under test shows modally:
    /// every message box is recorded and closed with Yes or OK; every other form that becomes
    /// visible is handed once to the test's action, after the login dialog has been answered with
    /// Password where one is set.
    /// </summary>
    sealed class UiDriver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public string Password;
        private readonly Action<Form> onForm;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public UiDriver(Action<Form> onForm = null)
        {
            this.onForm = onForm;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            // A copied list, because clicks and callbacks may open or close forms while the loop
            // runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // HashSet.Add returns false for a form already handled, so each form is acted on
                // at most once.
                if (!form.Visible || !seen.Add(form))
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(form, "msgbox_text"));
                    // First throws when the box has neither a Yes nor an OK button.
                    Button button = ((Button[])Field(form, "buttons")).First(b => b != null && (b.Text == "Yes" || b.Text == "OK"));
                    // BeginInvoke defers the click until after this tick returns, so the box
                    // closes from its own message loop and not inside the timer handler.
                    form.BeginInvoke((Action)button.PerformClick);
                }
                else if (Password != null && form is FormMISPassword)
                {
                    Find<TextBox>(form, "txtPassword").Text = Password;
                    form.BeginInvoke((Action)(() => Click(form, "btnOK")));
                }
                else if (onForm != null)
                {
                    Form target = form;
                    form.BeginInvoke((Action)(() => onForm(target)));
                }
            }
        }

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single throws when the name matches no control or
            // several.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        public static ToolStripItem MenuItem(Form main, string text)
        {
            MenuStrip menu = (MenuStrip)main.Controls["menuStrip"];
            // Only the first top-level menu is searched, and the text must match exactly,
            // including any '&' mnemonic marker.
            return ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
