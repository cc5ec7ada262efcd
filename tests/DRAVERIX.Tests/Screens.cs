using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVERIX.View;

// The screens share Application.OpenForms and the message boxes, so no two tests run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DRAVERIX.Tests
{
    /// <summary>
    /// Reaches a screen's private controls and handlers, as its own events would.
    /// </summary>
    public static class Screens
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public static void Raise(Form form, string handler, object sender, EventArgs e)
        {
            form.GetType().GetMethod(handler, Private).Invoke(form, new[] { sender, e });
        }

        /// <summary>
        /// The function settings screen makes DevComponents items, which the program's loader
        /// brings in from the exe.
        /// </summary>
        public static void AttachLoader()
        {
            typeof(RadioData).Assembly.GetType("Costura.AssemblyLoader").GetMethod("Attach").Invoke(null, null);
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
