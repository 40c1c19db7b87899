/*
 * Checks the state right after start: the original equals lena.png, the modified picture is within
 * one grey level of it, and the transformed picture differs strongly; the level is 2, the filter
 * is Haar and labels are in English. The second test switches the shared Resources instance to
 * Czech, then opens Help and About and compares their titles and texts with the resource strings.
 * It also checks the close button's text and that a click disposes each dialog. English is
 * restored in finally.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace wtutor
{
    public class StartTests
    {
        [Fact]
        public void StartShowsOriginalTransformedAndModifiedPictures()
        {
            // lena is loaded after Window.Open has set the current directory, so its relative path
            // resolves.
            using (MainWindow window = Window.Open())
            using (Bitmap lena = new Bitmap("images/lena.png"))
            {
                Bitmap orig = Window.Picture(window, "pictureBoxOrig");
                Bitmap wave = Window.Picture(window, "pictureBoxTransformed");
                Bitmap modif = Window.Picture(window, "pictureBoxModif");

                Assert.Equal(0, Window.MaxDifference(lena, orig));
                Assert.True(Window.MaxDifference(orig, modif) <= 1);
                // A difference of more than 50 grey levels shows that the transformed picture is
                // not the original.
                Assert.True(Window.MaxDifference(orig, wave) > 50);
                Assert.Equal("2", Window.Find<TextBox>(window, "textBoxLOD").Text);
                Assert.Equal("Haar", Window.Find<ComboBox>(window, "comboBoxFilter").Text);
                Assert.Equal("Original Image", Window.Find<Label>(window, "labelOrig").Text);
            }
        }

        [Fact]
        public void HelpAndAboutShowTheirTextsInTheCurrentLanguage()
        {
            using (MainWindow window = Window.Open())
            {
                Resources.Instance.SetLanguage(Language.Czech);
                try
                {
                    foreach (Form dialog in new Form[] { new HelpDialog(), new AboutDialog() })
                    {
                        dialog.Show();
                        Label text = Window.Find<Label>(dialog, dialog is HelpDialog ? "labelHelp" : "labelAbout");
                        Button close = Window.Find<Button>(dialog, "buttonClose");
                        Assert.Equal(Resources.Instance.Get(dialog is HelpDialog ? "titHelp" : "titAbout"), dialog.Text);
                        Assert.Equal(Resources.Instance.Get(dialog is HelpDialog ? "txtHelp" : "txtAbout"), text.Text);
                        Assert.Contains("WTutor", text.Text);
                        // The button text is checked against a fixed Czech string, not against a
                        // resource key.
                        Assert.Equal("Zavřít", close.Text);
                        close.PerformClick();
                        // Closing a form shown without ShowDialog disposes it, which this
                        // assertion relies on.
                        Assert.True(dialog.IsDisposed);
                    }
                }
                finally
                {
                    // Resources.Instance is shared by all tests, and others expect English texts
                    // such as "Original Image", so English is restored even when an assertion
                    // fails.
                    Resources.Instance.SetLanguage(Language.English);
                }
            }
        }
    }
}
