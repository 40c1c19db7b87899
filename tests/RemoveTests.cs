using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace wtutor
{
    public class RemoveTests
    {
        static double[,] Coefficients(ImageData data)
        {
            return (double[,])typeof(ImageData).GetField("transformedData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(data);
        }

        [Fact]
        public void StatusBarShowsTheCoefficientUnderTheMouse()
        {
            using (MainWindow window = Window.Open())
            {
                PictureBox wave = Window.Find<PictureBox>(window, "pictureBoxTransformed");
                Size box = Window.Find<PictureBox>(window, "pictureBoxOrig").ClientSize;
                double[,] wt = Coefficients(Window.Data(window));
                int side = wt.GetLength(0);

                // a point of the picture whose coefficient differs from the one mirrored across the diagonal
                for (int y = 0; y < box.Height; y += 3)
                    for (int x = 0; x < box.Width; x += 3)
                    {
                        int column = (int)((double)x / box.Width * side);
                        int row = (int)Math.Round((double)y / box.Height * side);
                        if (row >= side || Math.Abs(wt[row, column] - wt[column, row]) < 1) continue;

                        Window.Raise(wave, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                        string status = ((StatusStrip)Window.Find<Control>(window, "statusStrip")).Items["statusLabel2"].Text;
                        Assert.EndsWith("= " + wt[row, column].ToString("F4", CultureInfo.InvariantCulture), status);
                        return;
                    }
                Assert.Fail("no point differs from its mirrored one");
            }
        }
    }
}
