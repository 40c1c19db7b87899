using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace wtutor
{
    public class RulesTests
    {
        [Fact]
        public void OpenImageDetectsAWrongSizeAndCropsToAPowerOfTwoSquare()
        {
            using (MainWindow window = Window.Open())
            {
                ImageData data = Window.Data(window);
                string path = Path.Combine(Path.GetTempPath(), "wtutor-300x200.png");
                using (Bitmap picture = new Bitmap(300, 200))
                    picture.Save(path);

                data.LoadImage(path);
                Assert.True(data.IsWrongSize());
                data.CropImage();
                // 128 is the largest power of two not above the shorter side, 200.
                Assert.Equal(new Size(128, 128), data.imageOrig.Size);
                Assert.False(data.IsWrongSize());
                File.Delete(path);
            }
        }

        [Fact]
        public void AnUnreadableImageLeavesTheDefaultImage()
        {
            using (MainWindow window = Window.Open())
            {
                ImageData data = Window.Data(window);
                Bitmap lena = data.imageOrig;
                string path = Path.Combine(Path.GetTempPath(), "wtutor-unreadable.png");
                File.WriteAllText(path, "not an image");

                Assert.ThrowsAny<Exception>(() => data.LoadImage(path));
                // A failed load leaves the very same bitmap as before.
                Assert.Same(lena, data.imageOrig);
                File.Delete(path);
            }
        }

        [Fact]
        public void ChangeScaleAcceptsOneToTheMaximumLevel()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ImageData data = new ImageData("images/lena.png");
            // 256 x 256 allows levels 1 to 8; an accepted level returns 8 here, a refused one 0.
            Assert.Equal(8, data.ChangeScale(8));
            Assert.Equal(8, data.scale);
            Assert.Equal(8, data.ChangeScale(1));
            Assert.Equal(0, data.ChangeScale(0));
            Assert.Equal(0, data.ChangeScale(9));
            // Refused levels 0 and 9 leave the scale at 1.
            Assert.Equal(1, data.scale);
        }

        [Fact]
        public void ResourcesGetRules()
        {
            using (Window.Open())
            {
                // An unknown key gives an empty string; a null key throws.
                Assert.Equal("", Resources.Instance.Get("noSuchKey"));
                Assert.ThrowsAny<Exception>(() => Resources.Instance.Get(null));
                // With no language loaded any lookup throws; English is restored because
                // Resources.Instance is shared by every test.
                Resources.Instance.SetLanguage(Language.None);
                try
                {
                    Assert.ThrowsAny<Exception>(() => Resources.Instance.Get("mnuFile"));
                }
                finally
                {
                    Resources.Instance.SetLanguage(Language.English);
                }
            }
        }
    }
}
