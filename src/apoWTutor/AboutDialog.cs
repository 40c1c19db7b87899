/*
 * Shows a window whose title, text and close-button caption are fetched by key from the shared
 * resource lookup on load; clicking the button closes it.
 */
using System;
using System.Windows.Forms;

namespace wtutor
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the captions on load, so the displayed wording follows the resource entries.
        /// </summary>
        private void AboutDialog_Load(object sender, EventArgs e)
        {
            this.Text = Resources.Instance.Get("titAbout");
            labelAbout.Text = Resources.Instance.Get("txtAbout");
            buttonClose.Text = Resources.Instance.Get("btnClose");
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
