/*
 * Checks every filter of every family twice: once through the main window's family and filter
 * combo boxes, and once directly on an ImageData object. The window test first calls SetFilter on
 * each family and filter index pair. It then selects the same pairs in the combo boxes and checks
 * that the preview button is enabled and that the picture boxes hold the very bitmaps ImageData
 * holds. The second test runs a forward transform, PrepareStretch and an inverse transform on lena
 * for each filter, and compares the result with the original.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace wtutor
{
    public class FilterTests
    {
        // Entries of the filter combo box for each family: Haar, Daubechies, Symlets, Coiflets, Biorthogonal, Reverse Biorthogonal, Discrete Meyer.
        static readonly int[] FilterCounts = { 1, 20, 19, 5, 15, 15, 1 };

        [Fact]
        public void EveryFilterOfEveryFamilyLoadsWithItsPreview()
        {
            using (MainWindow window = Window.Open())
            {
                ComboBox family = Window.Find<ComboBox>(window, "comboBoxFamily");
                ComboBox filter = Window.Find<ComboBox>(window, "comboBoxFilter");
                ImageData data = Window.Data(window);

                // A missing filter would open the error message box: check the files before the window reads them.
                for (int f = 0; f < FilterCounts.Length; f++)
                    for (int i = 0; i < FilterCounts[f]; i++)
                        data.SetFilter(f, i);

                for (int f = 0; f < FilterCounts.Length; f++)
                {
                    family.SelectedIndex = f;
                    // Selecting a family refills the filter combo box, so its count is checked
                    // before the loop below picks entries by index.
                    Assert.Equal(FilterCounts[f], filter.Items.Count);
                    for (int i = 0; i < FilterCounts[f]; i++)
                    {
                        filter.SelectedIndex = i;
                        // Setting SelectedIndex from code does not raise SelectionChangeCommitted
                        // in WinForms, so the handler is reached through reflection instead.
                        Window.Raise(filter, "OnSelectionChangeCommitted", EventArgs.Empty);

                        Assert.True(Window.Find<Button>(window, "buttonPreview").Enabled, family.Text + " " + filter.Text);
                        // Assert.Same compares references: the picture box must show ImageData's
                        // own bitmap, not an equal copy.
                        Assert.Same(data.imagePreviewScale, Window.Picture(window, "pictureboxPreviewScale"));
                        Assert.Same(data.imagePreviewWave, Window.Picture(window, "pictureboxPreviewWave"));
                        Assert.Same(data.imageModif, Window.Picture(window, "pictureBoxModif"));
                    }
                }
            }
        }

        [Fact]
        public void ForwardThenInverseTransformGivesTheImageBack()
        {
            // Lets the relative path images/lena.png resolve without opening a window.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ImageData data = new ImageData("images/lena.png");
            data.ChangeScale(3);
            for (int f = 0; f < FilterCounts.Length; f++)
                for (int i = 0; i < FilterCounts[f]; i++)
                {
                    data.SetFilter(f, i);
                    data.FwdTransform();
                    data.PrepareStretch(false);
                    data.InvTransform();
                    int difference = Window.MaxDifference(data.imageOrig, data.imageModif);
                    // A grey-level difference of at most 1 is allowed for families 0 to 5, and at
                    // most 4 for family 6, the last entry of FilterCounts; the message names the
                    // pair and the measured difference.
                    Assert.True(difference <= (f == 6 ? 4 : 1), "family " + f + ", filter " + i + ": " + difference);
                }
        }
    }
}
