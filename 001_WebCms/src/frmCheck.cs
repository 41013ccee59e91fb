/*
 * The password check before a protected module opens in the editor: it shows whose module it is
 * and where to ask for the password, and only the right password opens the editor editable
 * (frmAddWebCms.OpenCmsEdit(true)); without it the module can be looked at read-only
 * (OpenCmsEdit(false)).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebCms
{
    public class frmCheck : Form
    {
        private Label lblCopyright;
        private Label lblAddress;
        private TextBox txtPassword;
        private Button btnOk;
        private Button btnReadOnly;
        private frmAddWebCms _addwebcms;
        private string _password;

        public frmCheck(frmAddWebCms addWebCms, string copyright, string address, string password)
        {
            _addwebcms = addWebCms;
            _password = password;
            lblCopyright = new Label();
            lblAddress = new Label();
            txtPassword = new TextBox();
            btnOk = new Button();
            btnReadOnly = new Button();
            lblCopyright.SetBounds(12, 12, 296, 18);
            lblCopyright.Text = "该模块由 " + copyright + " 制作, 编辑需要模块密码";
            lblAddress.SetBounds(12, 34, 296, 18);
            lblAddress.Text = "索取密码: " + address;
            txtPassword.SetBounds(12, 60, 200, 21);
            txtPassword.PasswordChar = '*';
            btnOk.SetBounds(220, 58, 88, 25);
            btnOk.Text = "确定";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnReadOnly.SetBounds(220, 88, 88, 25);
            btnReadOnly.Text = "只读查看";
            btnReadOnly.Click += new EventHandler(btnReadOnly_Click);
            AcceptButton = btnOk;
            ClientSize = new Size(320, 124);
            Controls.AddRange(new Control[] { lblCopyright, lblAddress, txtPassword, btnOk, btnReadOnly });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "模块密码验证";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text == _password)
            {
                _addwebcms.OpenCmsEdit(true);
                Close();
            }
            else
            {
                MessageBox.Show("模块密码错误", "密码错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnReadOnly_Click(object sender, EventArgs e)
        {
            _addwebcms.OpenCmsEdit(false);
            Close();
        }
    }
}
