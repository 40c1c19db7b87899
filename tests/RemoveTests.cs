/*
 * Tests mouse handling on the transformed picture and the Revert menu. It checks the status bar
 * text for the coefficient under the pointer, the zeroing of a subband or the deepest
 * approximation on a click, and the return to the unmodified picture. Mouse events are raised
 * through reflection with coordinates in the client size of pictureBoxOrig, which serves as the
 * size of the displayed transformed picture. Click turns fractions into such coordinates, and
 * AllZero checks a square block of coefficients.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace wtutor
{
    public class RemoveTests
    {
        [Fact]
        public void StatusBarShowsTheCoefficientUnderTheMouse()
        {
            using (MainWindow window = Window.Open())
            {
                PictureBox wave = Window.Find<PictureBox>(window, "pictureBoxTransformed");
                Size box = Window.Find<PictureBox>(window, "pictureBoxOrig").ClientSize;
                double[,] wt = Window.Coefficients(Window.Data(window));
                int side = wt.GetLength(0);

                // a point of the picture whose coefficient differs from the one mirrored across the diagonal
                for (int y = 0; y < box.Height; y += 3)
                    for (int x = 0; x < box.Width; x += 3)
                    {
                        int column = (int)((double)x / box.Width * side);
                        // Columns are truncated and rows rounded; with a 512-pixel box and 256
                        // coefficients, x = 3 gives column 1 (1.5 truncated) and y = 3 gives row 2
                        // (1.5 rounded to even).
                        int row = (int)Math.Round((double)y / box.Height * side);
                        // Rounding near the bottom edge can give a row equal to side. Points that
                        // nearly equal their mirrored coefficient are skipped, so swapped row and
                        // column indexes would fail the check.
                        if (row >= side || Math.Abs(wt[row, column] - wt[column, row]) < 1) continue;

                        Window.Raise(wave, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                        string status = ((StatusStrip)Window.Find<Control>(window, "statusStrip")).Items["statusLabel2"].Text;
                        // The status must end with the value in fixed four-decimal invariant
                        // format, e.g. "= 12.3456".
                        Assert.EndsWith("= " + wt[row, column].ToString("F4", CultureInfo.InvariantCulture), status);
                        // One matching point is enough, so the test stops at the first one.
                        return;
                    }
                Assert.Fail("no point differs from its mirrored one");
            }
        }

        // A click at a fraction of the transformed picture, as the user makes it.
        static void Click(MainWindow window, double fx, double fy)
        {
            PictureBox wave = Window.Find<PictureBox>(window, "pictureBoxTransformed");
            Size box = Window.Find<PictureBox>(window, "pictureBoxOrig").ClientSize;
            // Fractions are truncated to whole pixels: 0.75 of a 512-pixel width is 384.
            Window.Raise(wave, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, (int)(fx * box.Width), (int)(fy * box.Height), 0));
        }

        /// <summary>
        /// Checks the n × n block that starts at (row, column); there is no bounds check, so
        /// callers keep the block inside the array.
        /// </summary>
        static bool AllZero(double[,] wt, int row, int column, int n)
        {
            for (int i = row; i < row + n; i++)
                for (int j = column; j < column + n; j++)
                    if (wt[i, j] != 0) return false;
            return true;
        }

        [Fact]
        public void ClickRemovesTheSubbandOrTheDeepestApproximation()
        {
            using (MainWindow window = Window.Open())
            {
                // The array is read only once, so the later checks see a click's effect only if
                // the window zeroes the coefficients in this same array.
                double[,] wt = Window.Coefficients(Window.Data(window));
                Bitmap orig = Window.Picture(window, "pictureBoxOrig");

                // horizontal detail of level 1 (top right): rows 0-127, columns 128-255
                Assert.False(AllZero(wt, 0, 128, 128));
                Click(window, 0.75, 0.25);
                Assert.True(AllZero(wt, 0, 128, 128));
                // The block at rows 128-255, columns 0-127 is untouched, so only the clicked
                // subband was zeroed.
                Assert.False(AllZero(wt, 128, 0, 128));
                Assert.True(Window.MaxDifference(orig, Window.Picture(window, "pictureBoxModif")) > 10);

                // approximation at the deepest level (2): rows and columns 0-63
                Click(window, 0.1, 0.1);
                // 64 is 256 halved twice, for the default level 2.
                Assert.True(AllZero(wt, 0, 0, 64));
                Assert.True(Window.MaxDifference(orig, Window.Picture(window, "pictureBoxModif")) > 100);
            }
        }

        [Fact]
        public void RevertGivesBackTheUnmodifiedPicture()
        {
            using (MainWindow window = Window.Open())
            {
                Bitmap orig = Window.Picture(window, "pictureBoxOrig");
                // A click at three quarters of both sides falls into rows and columns 128-255 of
                // level 1.
                Click(window, 0.75, 0.75);
                Assert.True(Window.MaxDifference(orig, Window.Picture(window, "pictureBoxModif")) > 10);

                Window.Menu(window, "menuRevert").PerformClick();
                // The picture must be back within the same one-grey-level tolerance as right after
                // start.
                Assert.True(Window.MaxDifference(orig, Window.Picture(window, "pictureBoxModif")) <= 1);
            }
        }
    }
}
