using System.Windows.Forms;

namespace NormeVo
{
    /// <summary>
    /// The nag window: the product's name, version and download link, closed by a timer.
    /// </summary>
    public class frmNag : Form
    {
        /// <summary>
        /// Shows the form modally, so the caller waits until its timer closes it.
        /// </summary>
        public void ShowNagForm(string ProductName, string ProductVersion, string ProductURL, int SecondsToShowNagForm)
        {
            Text = ProductName;
            Controls.Add(new Label { Text = ProductName + " " + ProductVersion, AutoSize = true, Left = 10, Top = 10 });
            LinkLabel lnkURL = new LinkLabel { Text = ProductURL, AutoSize = true, Left = 10, Top = 40 };
            lnkURL.LinkClicked += delegate { System.Diagnostics.Process.Start(ProductURL); };
            Controls.Add(lnkURL);

            using (Timer tmrClose = new Timer())
            {
                tmrClose.Interval = SecondsToShowNagForm * 1000;
                tmrClose.Tick += delegate { tmrClose.Stop(); Close(); };
                tmrClose.Start();
                ShowDialog();
            }
        }
    }
}
