/*
 * Tests three parts of the main window: the level-of-detail text box, the fullscreen toggle with
 * Escape, and the choice of language read from language.cfg at startup. The tests reach private
 * data through the Window helpers and compare coefficients, control positions, menu check marks
 * and texts with those in the XML resource files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace wtutor
{
    public class WindowTests
    {
        [Fact]
        public void LevelOfDetailChangesTheLayoutAndRefusesALevelAboveTheMaximum()
        {
            using (MainWindow window = Window.Open())
            {
                ImageData data = Window.Data(window);
                TextBox level = Window.Find<TextBox>(window, "textBoxLOD");
                double[,] wt = Window.Coefficients(data);
                // A copy taken before the level changes, to compare with afterwards.
                double[,] before = (double[,])wt.Clone();

                level.Text = "3";
                // Typing a level updates both ImageData.scale and the track bar.
                Assert.Equal(3, data.scale);
                Assert.Equal(3, Window.Find<TrackBar>(window, "trackBarLOD").Value);
                // wt was read before the change, so these two checks rely on the new level being
                // written into the same array; (200, 200) lies in rows and columns 128-255.
                Assert.Equal(before[200, 200], wt[200, 200]); // level 1 stays
                Assert.NotEqual(before[10, 10], wt[10, 10]); // the approximation of level 2 is split anew

                level.Text = "9"; // the maximum of a 256 x 256 image is 8
                // The refused value leaves both the scale and the track bar at 3.
                Assert.Equal(3, data.scale);
                Assert.Equal(3, Window.Find<TrackBar>(window, "trackBarLOD").Value);
            }
        }

        [Fact]
        public void FullscreenAndEscapeRestoreTheLayout()
        {
            using (MainWindow window = Window.Open())
            {
                string[] names = { "pictureBoxOrig", "pictureBoxTransformed", "pictureBoxModif", "labelOrig", "buttonRevert", "trackBarLOD", "comboBoxFilter", "trackBarDenoise", "panelPreview" };
                // Positions are recorded before fullscreen, to compare after Escape.
                Point[] before = Array.ConvertAll(names, name => Window.Find<Control>(window, name).Location);
                ToolStripMenuItem fullscreen = Window.Menu(window, "menuFullscreen");

                fullscreen.PerformClick();
                Assert.True(fullscreen.Checked);
                Assert.Equal(FormBorderStyle.None, window.FormBorderStyle);
                // Only the first control is checked to have moved.
                Assert.NotEqual(before[0], Window.Find<Control>(window, names[0]).Location);

                Window.Raise(window, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.False(fullscreen.Checked);
                Assert.Equal(FormBorderStyle.FixedSingle, window.FormBorderStyle);
                // Assert.Equal compares arrays element by element, so every listed control must be
                // back at its old position.
                Assert.Equal(before, Array.ConvertAll(names, name => Window.Find<Control>(window, name).Location));
            }
        }

        [Fact]
        public void LanguageCfgChoosesTheLanguageOfEveryText()
        {
            string cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language.cfg");
            try
            {
                // Pairs of a code written to language.cfg and the XML file expected to supply its
                // texts. English comes last, so the shared Resources instance is left in English.
                foreach (string[] language in new string[][] { new[] { "cs", "languageCs.xml" }, new[] { "user", "languageUser.xml" }, new[] { "en", "languageEn.xml" } })
                {
                    File.WriteAllText(cfg, language[0]);
                    XmlDocument texts = new XmlDocument();
                    texts.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "resources", language[1]));
                    // Each window is opened after the file is written, so the language is chosen
                    // during startup.
                    using (MainWindow window = Window.Open())
                    {
                        Assert.Equal(texts.DocumentElement["lblOriginal"].InnerText, Window.Find<Label>(window, "labelOrig").Text);
                        Assert.Equal(texts.DocumentElement["tabDenoise"].InnerText, Window.Find<TabPage>(window, "tabDenoise").Text);
                        Assert.Equal(texts.DocumentElement["mnuRevert"].InnerText, Window.Menu(window, "menuRevert").Text);
                        // The user language's menu item is named udToolStripMenuItem; the others
                        // are the code followed by ToolStripMenuItem, e.g. csToolStripMenuItem.
                        Assert.True(Window.Menu(window, language[0] == "user" ? "udToolStripMenuItem" : language[0] + "ToolStripMenuItem").Checked);
                        Assert.Equal(texts.DocumentElement["languageName"].InnerText, Resources.Instance.Get("languageName"));
                    }
                }
            }
            finally
            {
                // The file is removed so that later tests start without a language.cfg.
                File.Delete(cfg);
            }
        }
    }
}
