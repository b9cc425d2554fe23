using System.Drawing;
using System.Windows.Forms;

namespace NordaVan
{
    /// <summary>
    /// The splash window shown while the database loads; lblInfo tells what is being done.
    /// </summary>
    public class frmSplash : Form
    {
        public Label lblInfo;

        public frmSplash()
        {
            lblInfo = new Label();
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblInfo);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 160);
        }
    }
}
