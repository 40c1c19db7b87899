/*
 * Shows the image selection dialog and checks its ten thumbnails with their name and size labels,
 * all of them square. A click on the third picture must hide the dialog and set selectedImage to a
 * bitmap that matches images/peppers.tif pixel for pixel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace wtutor
{
    public class SelectImageTests
    {
        [Fact]
        public void DialogListsTenPicturesAndAClickSelectsOne()
        {
            string[] names = { "lena", "diagonal", "peppers", "house", "dog", "cameraman", "einstein", "clown", "crowd", "lena gaussian noise" };
            // The main window is opened first because Window.Open sets the current directory that
            // the relative image paths depend on.
            using (MainWindow window = Window.Open())
            using (SelectImage form = new SelectImage())
            {
                form.Show();
                for (int i = 1; i <= 10; i++)
                {
                    PictureBox img = Window.Find<PictureBox>(form, "img" + i);
                    Assert.Equal(names[i - 1], Window.Find<Label>(form, "name" + i).Text);
                    // Size labels read "width x height", as in "512 x 512".
                    Assert.Equal(img.Image.Width + " x " + img.Image.Height, Window.Find<Label>(form, "size" + i).Text);
                    Assert.Equal(img.Image.Width, img.Image.Height);
                }
                Assert.Equal("512 x 512", Window.Find<Label>(form, "size3").Text);

                PictureBox peppers = Window.Find<PictureBox>(form, "img3");
                // img3 is the third entry of names, peppers.
                Window.Raise(peppers, "OnClick", EventArgs.Empty);

                Assert.False(form.Visible);
                using (Bitmap file = new Bitmap("images/peppers.tif"))
                    Assert.Equal(0, Window.MaxDifference(file, form.selectedImage));
            }
        }
    }
}
