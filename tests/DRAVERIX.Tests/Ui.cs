using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DRAVERIX.View;

namespace DRAVERIX.Tests
{
    /// <summary>
    /// Reaches a form's private controls and handlers, as the running program's events do.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static void AttachLoader()
        {
            typeof(RadioData).Assembly.GetType("Costura.AssemblyLoader").GetMethod("Attach").Invoke(null, null);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public static void Raise(object owner, string handler, params object[] args)
        {
            owner.GetType().GetMethod(handler, Members).Invoke(owner, args);
        }

        /// <summary>
        /// Runs the message loop until the condition holds or five seconds pass.
        /// </summary>
        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Starts the main window and picks Edit > item, returning the screen it shows.
        /// </summary>
        public static T OpenFromMenu<T>(FormMain main, string item) where T : Form
        {
            main.Show();
            ToolStripMenuItem edit = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Edit");
            edit.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
            Application.DoEvents();
            return main.OwnedForms.OfType<T>().Single();
        }
    }
}
