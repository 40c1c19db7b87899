/*
 * Fills a fixed dialog of ten picture slots with sample images and shows each file's name and
 * pixel size beneath it. The images are loaded from an images folder relative to the working
 * directory. The Load handler does the loading, and every picture box shares one click handler.
 * That handler copies the clicked image into selectedImage and closes the form, so callers read
 * that field after the dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace wtutor
{
    public partial class SelectImage : Form
    {
        /// <summary>
        /// Stays null unless an image is clicked, including when loading fails and the form closes
        /// itself.
        /// </summary>
        public Bitmap selectedImage = null;

        public SelectImage()
        {
            InitializeComponent();
        }

        private void SelectImage_Load(object sender, EventArgs e)
        {
            // Resources must already be initialized and given a language, because Get throws when
            // no language is set.
            this.Text = Resources.Instance.Get("titClickToSelect");

            // One try block covers all ten files, so the first missing or unreadable file stops
            // the rest, shows its message and closes the form; images assigned before it are
            // released in Dispose.
            try
            {
                name1.Text = "lena";
                // The label text doubles as the file name, so changing it changes which file is
                // opened, e.g. "images/diagonal.png" for the second slot.
                img1.Image = new Bitmap("images/" + name1.Text + ".png");
                size1.Text = img1.Image.Width.ToString() + " x " + img1.Image.Height.ToString();

                name2.Text = "diagonal";
                img2.Image = new Bitmap("images/" + name2.Text + ".png");
                size2.Text = img2.Image.Width.ToString() + " x " + img2.Image.Height.ToString();

                name3.Text = "peppers";
                img3.Image = new Bitmap("images/" + name3.Text + ".tif");
                size3.Text = img3.Image.Width.ToString() + " x " + img3.Image.Height.ToString();

                name4.Text = "house";
                img4.Image = new Bitmap("images/" + name4.Text + ".tif");
                size4.Text = img4.Image.Width.ToString() + " x " + img4.Image.Height.ToString();

                name5.Text = "dog";
                img5.Image = new Bitmap("images/" + name5.Text + ".tif");
                size5.Text = img5.Image.Width.ToString() + " x " + img5.Image.Height.ToString();

                name6.Text = "cameraman";
                img6.Image = new Bitmap("images/" + name6.Text + ".tif");
                size6.Text = img6.Image.Width.ToString() + " x " + img6.Image.Height.ToString();

                name7.Text = "einstein";
                img7.Image = new Bitmap("images/" + name7.Text + ".tif");
                size7.Text = img7.Image.Width.ToString() + " x " + img7.Image.Height.ToString();

                name8.Text = "clown";
                img8.Image = new Bitmap("images/" + name8.Text + ".jpg");
                size8.Text = img8.Image.Width.ToString() + " x " + img8.Image.Height.ToString();

                name9.Text = "crowd";
                img9.Image = new Bitmap("images/" + name9.Text + ".tif");
                size9.Text = img9.Image.Width.ToString() + " x " + img9.Image.Height.ToString();

                name10.Text = "lena gaussian noise";
                img10.Image = new Bitmap("images/" + name10.Text + ".png");
                size10.Text = img10.Image.Width.ToString() + " x " + img10.Image.Height.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Close();
            }
        }

        private void img1_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(PictureBox))
            {
                // A new Bitmap is made instead of keeping the displayed Image, because Dispose
                // releases every picture box image when the form closes and the copy must outlive
                // it.
                selectedImage = new Bitmap(((PictureBox)sender).Image);
            }
            Close();
        }
    }
}
