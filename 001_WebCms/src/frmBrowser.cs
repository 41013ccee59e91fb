/*
 * The built-in browser. No page renderer runs here, so it is a plain one: an address box, the
 * page's text fetched through WebPage with the form's own cookies, and the fields of the page's
 * form to fill in. Submitting posts them and shows the reply. Opened from the configuration
 * dialog it hands the site's cookies back through BindCookie when it closes; opened from the
 * module editor it hands the post address, the page the form came from and the post data to
 * BindLoginPostData (login) or BindPostData (publish).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

namespace WebCms
{
    public class frmBrowser : Form
    {
        private TextBox txtUrl;
        private Button btnGo;
        private TextBox txtPage;
        private DataGridView dgvFields;
        private Label lblAction;
        private Button btnSubmit;

        private WebPage webPage = new WebPage();
        private CookieContainer myCookie = new CookieContainer();
        private string _rootUrl = string.Empty;
        private string _encoding = Encoding.Default.WebName;
        private string _pageUrl = string.Empty;
        private string _postUrl = string.Empty;
        private frmAddWebCms _addwebcms = null;
        private frmWebCmsEdit _webcmsedit = null;
        private bool _login = false;

        public frmBrowser(WebCms.Model.WebPost webpost, frmAddWebCms addWebCms)
            : this(webpost.SiteUrl, true, addWebCms)
        {
            if (!string.IsNullOrEmpty(webpost.DistinctEncode))
            {
                _encoding = webpost.DistinctEncode;
            }
        }

        /// <param name="open">打开时即访问 rootUrl</param>
        public frmBrowser(string rootUrl, bool open, frmAddWebCms addWebCms)
        {
            InitializeComponent();
            _rootUrl = rootUrl;
            _addwebcms = addWebCms;
            txtUrl.Text = rootUrl;
            if (open)
            {
                Shown += new EventHandler(btnGo_Click);
            }
        }

        /// <param name="login">true: 截取登录数据; false: 截取发布数据</param>
        public frmBrowser(bool login, frmWebCmsEdit webCmsEdit)
        {
            InitializeComponent();
            _login = login;
            _webcmsedit = webCmsEdit;
        }

        private void InitializeComponent()
        {
            txtUrl = new TextBox();
            btnGo = new Button();
            txtPage = new TextBox();
            dgvFields = new DataGridView();
            lblAction = new Label();
            btnSubmit = new Button();
            txtUrl.SetBounds(8, 8, 640, 21);
            btnGo.SetBounds(656, 6, 96, 25);
            btnGo.Text = "转到";
            btnGo.Click += new EventHandler(btnGo_Click);
            txtPage.SetBounds(8, 38, 744, 260);
            txtPage.Multiline = true;
            txtPage.ReadOnly = true;
            txtPage.ScrollBars = ScrollBars.Both;
            dgvFields.SetBounds(8, 306, 744, 200);
            dgvFields.AllowUserToAddRows = false;
            dgvFields.Columns.Add("name", "名称");
            dgvFields.Columns.Add("value", "值");
            dgvFields.Columns[0].ReadOnly = true;
            dgvFields.Columns[0].Width = 200;
            dgvFields.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            lblAction.SetBounds(8, 518, 640, 18);
            btnSubmit.SetBounds(656, 514, 96, 25);
            btnSubmit.Text = "提交";
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            AcceptButton = btnGo;
            ClientSize = new Size(760, 548);
            Controls.AddRange(new Control[] { txtUrl, btnGo, txtPage, dgvFields, lblAction, btnSubmit });
            StartPosition = FormStartPosition.CenterScreen;
            Text = "内置浏览器";
            FormClosing += new FormClosingEventHandler(frmBrowser_FormClosing);
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            _pageUrl = txtUrl.Text.Trim();
            ShowPage(webPage.GetHtml(_pageUrl, _encoding, myCookie, "", "", false, true));
        }

        /// <summary>
        /// Shows the page's text and the fields of its form; the form posts to its action, or to
        /// the page itself when it names none.
        /// </summary>
        private void ShowPage(string html)
        {
            txtPage.Text = html;
            dgvFields.Rows.Clear();
            foreach (ListItem field in webPage.GetParam(html, "<(?:input|textarea|select)[^>]*?\\sname\\s*=\\s*[\"']?(?<key>[^\"'\\s>]+)[\"']?(?:[^>]*?\\svalue\\s*=\\s*[\"'](?<value>[^\"']*)[\"'])?[^>]*>"))
            {
                dgvFields.Rows.Add(field.Text, HttpUtility.HtmlDecode(field.Value));
            }
            Match action = Regex.Match(html, "<form[^>]*?\\saction\\s*=\\s*[\"']?(?<action>[^\"'\\s>]*)", RegexOptions.IgnoreCase);
            _postUrl = action.Success && action.Groups["action"].Value != string.Empty
                ? new Uri(new Uri(_pageUrl), HttpUtility.HtmlDecode(action.Groups["action"].Value)).AbsoluteUri
                : _pageUrl;
            lblAction.Text = "提交到: " + _postUrl;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            List<string> pairs = new List<string>();
            foreach (DataGridViewRow row in dgvFields.Rows)
            {
                string value = row.Cells[1].Value == null ? string.Empty : row.Cells[1].Value.ToString();
                pairs.Add(row.Cells[0].Value + "=" + HttpUtility.UrlEncode(value, Encoding.GetEncoding(_encoding)));
            }
            string postData = string.Join("&", pairs.ToArray());
            try
            {
                string sourceUrl = _pageUrl;
                _pageUrl = _postUrl;
                ShowPage(webPage.PostData(_postUrl, myCookie, _encoding, postData, true));
                if (_webcmsedit != null)
                {
                    if (_login)
                        _webcmsedit.BindLoginPostData(_pageUrl, sourceUrl, postData);
                    else
                        _webcmsedit.BindPostData(_pageUrl, sourceUrl, postData);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("提交时出错，出错原因：" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 把网站的Cookie交回配置窗口, 格式 "name=value; "
        /// </summary>
        private void frmBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_addwebcms != null && _rootUrl != string.Empty)
            {
                StringBuilder strbCookie = new StringBuilder();
                foreach (Cookie ci in myCookie.GetCookies(new Uri(_rootUrl)))
                {
                    strbCookie.Append(ci.Name + "=" + ci.Value + "; ");
                }
                _addwebcms.BindCookie(strbCookie.ToString());
            }
        }
    }
}
