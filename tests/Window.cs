/*
 * Holds helpers shared by the test classes: opening the main window, finding controls and menu
 * items by name, raising protected On methods through reflection, reading the private fields
 * imageData and transformedData, and comparing bitmaps by grey level. Test parallelization is
 * turned off for the assembly because the tests change the process-wide current directory and the
 * shared Resources language.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wtutor
{
    // Opens the main window as Program does, from the folder that holds the program's data.
    static class Window
    {
        public static MainWindow Open()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            MainWindow window = new MainWindow();
            window.Show();
            // Lets queued window messages be handled before a test reads the controls.
            Application.DoEvents();
            return window;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers as well and takes the first match; a missing name throws
            // IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Raises a control's event as the user's action would, e.g. Raise(box, "OnClick", EventArgs.Empty).
        public static void Raise(Control control, string method, EventArgs e)
        {
            // The On methods are protected, hence NonPublic; the overload is chosen by e's runtime
            // type, e.g. MouseEventArgs for OnMouseMove.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static ImageData Data(MainWindow window)
        {
            // Returns the window's own object, so tests see every later change the window makes to
            // it.
            return (ImageData)typeof(MainWindow).GetField("imageData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        public static double[,] Coefficients(ImageData data)
        {
            return (double[,])typeof(ImageData).GetField("transformedData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(data);
        }

        public static ToolStripMenuItem Menu(Form form, string name)
        {
            return Menu(form.MainMenuStrip.Items, name);
        }

        static ToolStripMenuItem Menu(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                // Depth-first: an item is returned if its Name matches; otherwise its drop-down
                // items are searched. Items that are not menu items, such as separators, are
                // skipped, and null means no match anywhere.
                ToolStripMenuItem found = menu == null ? null : menu.Name == name ? menu : Menu(menu.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        public static Bitmap Picture(Form form, string name)
        {
            return (Bitmap)Find<PictureBox>(form, name).Image;
        }

        // Largest difference of grey level between two pictures of the same size.
        public static int MaxDifference(Bitmap a, Bitmap b)
        {
            int max = 0;
            for (int y = 0; y < a.Height; y++)
                for (int x = 0; x < a.Width; x++)
                {
                    Color p = a.GetPixel(x, y), q = b.GetPixel(x, y);
                    // Grey is the integer mean of R, G and B, e.g. (10, 20, 31) gives 20. The
                    // loops follow a's size, so b must be at least as large.
                    max = Math.Max(max, Math.Abs((p.R + p.G + p.B) / 3 - (q.R + q.G + q.B) / 3));
                }
            return max;
        }
    }
}
