/*
 * Shows a help window that mirrors the about window, with its own title and body keys and the same
 * close-button key.
 */
using System;
using System.Windows.Forms;

namespace wtutor
{
    public partial class HelpDialog : Form
    {
        public HelpDialog()
        {
            InitializeComponent();
        }

        private void HelpDialog_Load(object sender, EventArgs e)
        {
            this.Text = Resources.Instance.Get("titHelp");
            labelHelp.Text = Resources.Instance.Get("txtHelp");
            buttonClose.Text = Resources.Instance.Get("btnClose");
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closing is the button's only action.
            Close();
        }
    }
}
