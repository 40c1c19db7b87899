/*
 * Tests the suppress and denoise pages of the main window by typing into their text boxes, then
 * reading the coefficient array that ImageData holds and the bitmaps on screen. Count tallies the
 * coefficients that match a predicate. AssertRefused types invalid texts and requires the modified
 * picture to stay the same object. Each test ends by checking that the track bar kept the last
 * valid value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace wtutor
{
    public class ModeTests
    {
        static int Count(double[,] wt, Func<double, bool> rule)
        {
            int count = 0;
            // foreach over a two-dimensional array visits every element, row by row; an empty
            // array gives 0.
            foreach (double c in wt) if (rule(c)) count++;
            return count;
        }

        // Text out of range or not a number: nothing is computed anew.
        static void AssertRefused(MainWindow window, TextBox box, params string[] texts)
        {
            // Refusal is judged by reference: after each text, the Image of pictureBoxModif must
            // be this same Bitmap object.
            Bitmap modif = Window.Picture(window, "pictureBoxModif");
            foreach (string text in texts)
            {
                box.Text = text;
                Assert.Same(modif, Window.Picture(window, "pictureBoxModif"));
            }
        }

        [Fact]
        public void SuppressZeroesAndMarksTheShareOfSmallestCoefficients()
        {
            using (MainWindow window = Window.Open())
            {
                TextBox level = Window.Find<TextBox>(window, "textBoxSupp");
                Window.Find<TabControl>(window, "tabControl").SelectedIndex = 1;
                level.Text = "40%";
                // The text may carry a percent sign, and the track bar follows the text box.
                Assert.Equal(40, Window.Find<TrackBar>(window, "trackBarSupp").Value);

                double[,] wt = Window.Coefficients(Window.Data(window));
                Bitmap wave = Window.Picture(window, "pictureBoxTransformed");
                int red = 0;
                // Colours are compared through ToArgb because Color equality also compares names,
                // so Color.Red would not equal a pixel read back as plain ARGB.
                for (int y = 0; y < wave.Height; y++)
                    for (int x = 0; x < wave.Width; x++)
                        if (wave.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                        {
                            // Pixel (x, y) stands for wt[y, x], which assumes the picture and the
                            // array have the same size.
                            Assert.Equal(0, wt[y, x]);
                            red++;
                        }
                // Together with the check above, this makes red pixels and zero coefficients match
                // one to one.
                Assert.Equal(Count(wt, c => c == 0), red);
                // Integer division truncates: 65536 coefficients give 25559 to 26214, so the
                // zeroed share may fall short of 40% by up to one percent but never exceed it.
                Assert.InRange(red, wt.Length * 39 / 100, wt.Length * 40 / 100);

                // These texts are above the range, below it, and not a number.
                AssertRefused(window, level, "101%", "-1", "abc");
                Assert.Equal(40, Window.Find<TrackBar>(window, "trackBarSupp").Value);
            }
        }

        [Fact]
        public void DenoiseThresholdsHardOrSoft()
        {
            using (MainWindow window = Window.Open())
            {
                TextBox level = Window.Find<TextBox>(window, "textBoxDenoise");
                Window.Find<TabControl>(window, "tabControl").SelectedIndex = 2;
                level.Text = "2";
                // For a level of 2 and 65536 coefficients this is 2 * sqrt(2 * 11.09), about 9.42.
                double threshold = 2 * Math.Sqrt(2 * Math.Log(256 * 256));
                double[,] wt = Window.Coefficients(Window.Data(window));
                // Hard mode leaves no nonzero coefficient below the threshold.
                Assert.Equal(0, Count(wt, c => c != 0 && Math.Abs(c) < threshold));
                Assert.True(Count(wt, c => c == 0) > wt.Length / 2);
                Bitmap hard = new Bitmap(Window.Picture(window, "pictureBoxModif"));
                // The array is cloned because the soft pass may write into the same object that wt
                // refers to.
                double[,] kept = (double[,])wt.Clone();

                // Soft: every coefficient shrinks towards 0 by the same threshold as hard mode uses.
                Window.Find<RadioButton>(window, "radioButtonSoft").Checked = true;
                // The field is read again in case the switch to soft mode replaced the array.
                wt = Window.Coefficients(Window.Data(window));
                for (int i = 0; i < 256; i++)
                    for (int j = 0; j < 256; j++)
                        Assert.Equal(Math.Sign(kept[i, j]) * Math.Max(0, Math.Abs(kept[i, j]) - threshold), wt[i, j], 9);
                Assert.True(Window.MaxDifference(hard, Window.Picture(window, "pictureBoxModif")) > 0);

                // "0" is below the lowest accepted level and "129" above the highest.
                AssertRefused(window, level, "0", "129", "abc");
                Assert.Equal(2, Window.Find<TrackBar>(window, "trackBarDenoise").Value);
            }
        }
    }
}
