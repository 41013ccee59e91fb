/*
 * Test publish of one article through a module. A value is typed in for each [标签:name] of the
 * module's post data; the other tags get what the configuration and the module hold. The source
 * page is opened with the cookies, the data is posted to the site address plus the module's
 * publish address in the configuration's encoding, and the reply is checked for the success and
 * failure codes. Tags that only a collection task fills stay empty here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using HTTP_Watch;

namespace WebCms
{
    public class frmTestPost : Form
    {
        private DataGridView dgvLabels;
        private Button btnPost;
        private Label lblStatu;
        private TextBox txtResult;

        private WebCms.Model.WebPost webpostMod;
        private WebCms.Model.Module moduleMod;
        private CookieContainer myCookie;
        private WebPage webPage = new WebPage();

        public frmTestPost(WebCms.Model.WebPost webpost, string modulePath, CookieContainer cookies)
        {
            webpostMod = webpost;
            moduleMod = BLL.Module.DeserializeModule(modulePath);
            myCookie = cookies;
            InitializeComponent();
            List<string> labels = new List<string>();
            foreach (string labelkey in webPage.GetLabelkey(moduleMod.ArticleDataPostfix))
            {
                // [时间转化:name] 和 [时间转化:name,format] 使用标签 name 的值
                string label = labelkey.StartsWith("[时间转化:") ? "[标签:" + labelkey.Substring(6).TrimEnd(']').Split(',')[0] + "]" : labelkey;
                if (label.StartsWith("[标签:") && !labels.Contains(label))
                {
                    labels.Add(label);
                    dgvLabels.Rows.Add(label, string.Empty);
                }
            }
        }

        private void InitializeComponent()
        {
            dgvLabels = new DataGridView();
            btnPost = new Button();
            lblStatu = new Label();
            txtResult = new TextBox();
            dgvLabels.SetBounds(8, 8, 584, 180);
            dgvLabels.AllowUserToAddRows = false;
            dgvLabels.Columns.Add("label", "标签");
            dgvLabels.Columns.Add("value", "测试内容");
            dgvLabels.Columns[0].ReadOnly = true;
            dgvLabels.Columns[0].Width = 160;
            dgvLabels.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            btnPost.SetBounds(496, 196, 96, 25);
            btnPost.Text = "发布测试";
            btnPost.Click += new EventHandler(btnPost_Click);
            lblStatu.SetBounds(8, 200, 480, 18);
            txtResult.SetBounds(8, 228, 584, 220);
            txtResult.Multiline = true;
            txtResult.ReadOnly = true;
            txtResult.ScrollBars = ScrollBars.Both;
            ClientSize = new Size(600, 456);
            Controls.AddRange(new Control[] { dgvLabels, btnPost, lblStatu, txtResult });
            StartPosition = FormStartPosition.CenterScreen;
            Text = "测试发布 " + moduleMod.ModuleName;
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            if (webpostMod == null)
            {
                MessageBox.Show("请先保存配置再测试发布", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                string site = webpostMod.SiteUrl;
                string fontcode = webpostMod.DistinctEncode;
                if (moduleMod.ArticleSourcePostfix != string.Empty)
                {
                    webPage.GetHtml(site + FillLabel(moduleMod.ArticleSourcePostfix, null), fontcode, myCookie, "", "", false, true);
                }
                string address = site + FillLabel(moduleMod.ArticleAddresPostfix, null);
                string data = FillLabel(moduleMod.ArticleDataPostfix, Encoding.GetEncoding(fontcode));
                string result = webPage.PostData(address, myCookie, fontcode, data, true);
                txtResult.Text = result;
                if (HaveCode(result, moduleMod.ArticleSuccesCode.Split('|')))
                {
                    lblStatu.Text = "发布成功";
                    lblStatu.ForeColor = Color.Blue;
                }
                else if (HaveCode(result, moduleMod.ArticleFailCode.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None)))
                {
                    lblStatu.Text = "发布失败";
                    lblStatu.ForeColor = Color.Red;
                }
                else
                {
                    lblStatu.Text = "发布情况未知";
                    lblStatu.ForeColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("测试发布时出错，出错原因：" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static bool HaveCode(string result, string[] codes)
        {
            foreach (string code in codes)
            {
                if (code.Trim() != string.Empty && result.IndexOf(code.Trim()) != -1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Puts each tag's value into the text; with an encoding, the values are URL-encoded in it.
        /// </summary>
        private string FillLabel(string text, Encoding encoding)
        {
            foreach (string labelkey in webPage.GetLabelkey(text))
            {
                string value = LabelValue(labelkey.Substring(1, labelkey.Length - 2));
                text = text.Replace(labelkey, encoding == null ? value : HttpUtility.UrlEncode(value, encoding));
            }
            return text;
        }

        private string LabelValue(string label)
        {
            string fid = webpostMod.ManualFid;
            string fname = webpostMod.Fname;
            if (!webpostMod.UseManualFid && webpostMod.RefreshList.IndexOf("  [id=") != -1)
            {
                // 分类的格式为 "name  [id=N]"
                fname = webpostMod.RefreshList.Substring(0, webpostMod.RefreshList.IndexOf("  [id="));
                fid = webpostMod.RefreshList.Substring(fname.Length + 6).TrimEnd(']');
            }
            string[] parts = label.Split(new char[] { ':' }, 2);
            switch (parts[0])
            {
                case "用户名": return webpostMod.Username;
                case "密码": return webpostMod.Password;
                case "网站地址": return webpostMod.SiteUrl;
                case "分类ID": return fid;
                case "分类名称": return fname;
                case "分类预留值1": return webpostMod.FidReserve1;
                case "分类预留值2": return webpostMod.FidReserve2;
                case "系统时间戳": return TimeStamp(DateTime.Now);
                case "系统时间转化": return DateTime.Now.ToString(parts[1]);
                case "随机用户名": return RandomUserName();
                case "验证码":
                    return moduleMod.ArticleCheckCode == string.Empty ? string.Empty : new F_Capture().run_login_Return(moduleMod.ArticleCheckCode, myCookie);
                case "标签":
                    return TypedValue(label);
                case "时间转化":
                    // [时间转化:label] 为PHP时间戳, [时间转化:label,format] 为该格式的时间
                    string[] time = parts[1].Split(new char[] { ',' }, 2);
                    DateTime date = DateTime.Parse(TypedValue("标签:" + time[0]));
                    return time.Length == 1 ? TimeStamp(date) : date.ToString(time[1]);
            }
            if (label.StartsWith("登录随机值"))
            {
                return RandomValue(label);
            }
            return string.Empty;
        }

        /// <summary>
        /// The value typed in for [标签:name], converted to the module's UBB when the configuration
        /// chose UBB.
        /// </summary>
        private string TypedValue(string label)
        {
            string value = string.Empty;
            foreach (DataGridViewRow row in dgvLabels.Rows)
            {
                if (row.Cells[0].Value.ToString() == "[" + label + "]" && row.Cells[1].Value != null)
                {
                    value = row.Cells[1].Value.ToString();
                }
            }
            if (webpostMod.HtmlUbb == 1)
            {
                switch (moduleMod.UbbCode)
                {
                    case "PHPWIND": return UbbCode.PhpWindHtmlToUbb(value, 0);
                    case "DISCUZ": return UbbCode.DiscuzHtmlToUbb(value, 0);
                    case "DVBBS": return UbbCode.DvbbstmlToUbb(value, 0);
                    case "LEADBBS": return UbbCode.LeadbbsHtmlToUbb(value, 0);
                }
            }
            return value;
        }

        private static string TimeStamp(DateTime time)
        {
            return ((long)(time.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }

        private string RandomUserName()
        {
            List<string> names = new List<string>();
            if (moduleMod.ArticleUserName != null)
            {
                foreach (string name in moduleMod.ArticleUserName)
                {
                    if (name.Trim() != string.Empty)
                        names.Add(name.Trim());
                }
            }
            return names.Count == 0 ? string.Empty : names[new Random().Next(names.Count)];
        }

        /// <summary>
        /// [登录随机值N]: fetched from its page between its markers, as the login does.
        /// </summary>
        private string RandomValue(string label)
        {
            if (moduleMod.PostValue != null)
            {
                foreach (WebCms.Model.PostValue model in moduleMod.PostValue)
                {
                    if (model.PostValueId == label)
                    {
                        string startPostfix = model.PostValueStartPostfix.Replace("(*)", "[\\s\\S]*?");
                        string endPostfix = model.PostValueEndPostfix.Replace("(*)", "[\\s\\S]*?");
                        return webPage.GetHtml(webpostMod.SiteUrl + FillLabel(model.PostValueAddress, null), webpostMod.DistinctEncode, myCookie, startPostfix, endPostfix, true, true);
                    }
                }
            }
            return string.Empty;
        }
    }
}
