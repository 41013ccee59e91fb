/*
 * A help window: its title and a read-only text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WebCms
{
    public class frmHelp : Form
    {
        private TextBox txtHelp;

        public frmHelp(string title, string text)
        {
            txtHelp = new TextBox();
            txtHelp.Dock = DockStyle.Fill;
            txtHelp.Multiline = true;
            txtHelp.ReadOnly = true;
            txtHelp.ScrollBars = ScrollBars.Vertical;
            txtHelp.Text = text;
            ClientSize = new Size(420, 300);
            Controls.Add(txtHelp);
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
        }
    }
}
