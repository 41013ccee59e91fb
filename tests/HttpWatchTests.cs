using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using HTTP_Watch;

namespace Tests
{
    public static class HttpWatchTests
    {
        /// <summary>
        /// A login page that sets a session cookie and carries a token, and a post that answers
        /// code:200 only with both.
        /// </summary>
        private static TestSite LoginSite()
        {
            return new TestSite((request, body, response) =>
            {
                if (request.Url.AbsolutePath == "/login")
                {
                    response.AppendHeader("Set-Cookie", "sid=S1; HttpOnly");
                    return "<form><input name=\"token\" value=\"abc123\"></form>";
                }
                bool ok = body == "token=abc123&user=me" && (request.Headers["Cookie"] + "").Contains("sid=S1");
                return "<p>welcome</p>code:" + (ok ? "200" : "403");
            });
        }

        private static GLVItem AddAction(F_Capture f, action act)
        {
            Ui.Get<actions>(f, "actions").Add(act);
            GLVItem row = Ui.Get<GlacialListView>(f, "action_List").Items.Add(act.id.ToString());
            row.Checked = true;
            row.SubItems.Add(act.id.ToString());
            row.SubItems.Add(act.Request_Type);
            row.SubItems.Add(act.Host);
            row.SubItems.Add(act.Url);
            return row;
        }

        private static void Type(F_Capture f, string control, string text)
        {
            Ui.Get<Control>(f, control).Text = text;
        }

        /// <summary>
        /// An output under the node that writes the match's group into target.
        /// </summary>
        private static void AddGroupOutput(F_Capture f, GTLTreeNode node, string target, string group)
        {
            Ui.Get<GlacialTreeList>(f, "Result_list").SelectedNode = node;
            Type(f, "comboBox6", target);
            Ui.Get<ComboBox>(f, "comboBox5").SelectedItem = "匹配值";
            Type(f, "textBox4", group);
            Ui.Click(f, "button18_Click");
        }

        /// <summary>
        /// Makes the two-action login template in the template maker, the way a user does, and
        /// saves it to path.
        /// </summary>
        private static F_Capture MakeTemplate(string host, string path)
        {
            F_Capture f = new F_Capture();
            f.Show();
            GlacialTreeList tree = Ui.Get<GlacialTreeList>(f, "Result_list");
            action login = new action();
            login.Host = host;
            login.Url = "/login";
            login.Request_Type = "GET";
            action post = new action();
            post.id = 1;
            post.Host = host;
            post.Url = "/post";
            post.Request_Type = "POST";
            post.PostString.Add("token", "{全局变量:token}");
            post.PostString.Add("user", "me");
            GLVItem first = AddAction(f, login);
            GLVItem second = AddAction(f, post);
            PublicParaEdit mb = Ui.Get<PublicParaEdit>(f, "mb");
            mb.addrow(mb.Para_Edit_List, "token||登录令牌");

            // the first action: a rule between two markers, its output into the parameter token
            first.Selected = true;
            Type(f, "comboBox2", "令牌");
            Type(f, "textBox1", "name=\"token\" value=\"");
            Type(f, "textBox2", "\"");
            Ui.Click(f, "button16_Click");
            AddGroupOutput(f, tree.AllNodes[1], "token", "content");

            // the second action: a custom regex, a case on its group, the return code
            second.Selected = true;
            Assert.Equal(1, tree.AllNodes.Count, "the tree of the second action");
            Ui.Get<CheckBox>(f, "checkBox1").Checked = true;
            Type(f, "richTextBox7", "code:(?<code>\\d+)");
            Ui.Click(f, "button16_Click");
            tree.SelectedNode = tree.AllNodes[1];
            Ui.Click(f, "toolStripMenuItem3_Click");
            Assert.Equal("code", Ui.Get<ComboBox>(f, "comboBox3").Items[0], "the rule's group for a case");
            Type(f, "comboBox3", "code");
            Ui.Get<ComboBox>(f, "comboBox4").SelectedItem = "等于";
            Type(f, "textBox3", "200");
            Ui.Click(f, "button17_Click");
            AddGroupOutput(f, tree.AllNodes[2], "返回值", "code");

            Ui.Set(f, "Action_MB_Path", path);
            Ui.Click(f, "button8_Click");
            return f;
        }

        [Test]
        public static void SavedTemplateKeepsItsActionsParametersAndProcessing()
        {
            string path = Path.GetTempFileName();
            F_Capture f = MakeTemplate("127.0.0.1:1", path);
            Assert.True(!File.ReadAllText(path).Contains("action"), "the file is encrypted");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(DESEncrypt.Decrypt(File.ReadAllText(path)));
            Assert.Equal(2, doc.GetElementsByTagName("action").Count, "actions");
            Assert.Equal("token", ((XmlElement)doc.GetElementsByTagName("Parameter")[0]).GetAttribute("name"), "parameter");
            XmlElement rule = (XmlElement)doc.GetElementsByTagName("action")[1].SelectSingleNode("ChuLi/ChuLi");
            Assert.Equal("code:(?<code>\\d+)", rule.GetAttribute("case"), "the second action's rule");
            Assert.Equal("等于", ((XmlElement)rule.FirstChild).GetAttribute("type"), "its case");

            // choosing the first action again shows its own processing
            Ui.Get<GlacialListView>(f, "action_List").Items.Cast<GLVItem>().First().Selected = true;
            GlacialTreeList tree = Ui.Get<GlacialTreeList>(f, "Result_list");
            Assert.Equal("令牌", tree.AllNodes[1].Text, "the first action's rule");
            Assert.Equal("token", tree.AllNodes[2].Text, "its output");
        }

        [Test]
        public static void TemplateRunCarriesParameterAndCookieAndGivesReturnCode()
        {
            using (TestSite site = LoginSite())
            {
                string path = Path.GetTempFileName();
                MakeTemplate(site.Host, path);
                Assert.Equal("200", new F_Capture().run_login_Return(path, new CookieContainer()), "return code");
                Assert.Equal("POST /post token=abc123&user=me cookie:sid=S1", site.Last("POST"), "the second request");
                F_Capture run = new F_Capture();
                Assert.Equal("<p>welcome</p>code:200", run.run_login_Return_Html(path, new CookieContainer()), "html of the last action");
                Ui.Click(run, "button8_Click");
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(DESEncrypt.Decrypt(File.ReadAllText(path)));
                Assert.Equal(2, doc.GetElementsByTagName("action").Count, "actions saved after the run");
            }
        }

        [Test]
        public static void CaseThatDoesNotHoldStopsItsOutputs()
        {
            F_Capture f = new F_Capture();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<ChuLi><ChuLi name='r' type='正则匹配' case='code:(?&lt;code&gt;\\d+)' id='1_Rule'><ChuLi name='code' type='等于' case='200' id='2_Case'>"
                + "<ChuLi name='返回值' type='固定值' case='yes' id='3_Outp' /></ChuLi></ChuLi></ChuLi>");
            Type(f, "ResponseText", "code:404");
            Ui.Call(f, "ChuLi_Run", doc.DocumentElement, null, "", null, -1);
            Assert.Equal("", Ui.Get<string>(f, "Re_Code"), "after a case that does not hold");
            Type(f, "ResponseText", "code:200");
            Ui.Call(f, "ChuLi_Run", doc.DocumentElement, null, "", null, -1);
            Assert.Equal("yes", Ui.Get<string>(f, "Re_Code"), "after the case holds");
        }

        [Test]
        public static void FileThatIsNoTemplateEndsInMessage()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Actions>plain</Actions>");
            Assert.Equal("", new F_Capture().run_login_Return_Html(path, new CookieContainer()), "html");
            Assert.True(Dialogs.Texts.Count == 1, "one message: " + Dialogs.All);
        }

        [Test]
        public static void MatchTestShowsTextBetweenMarkers()
        {
            F_Capture f = new F_Capture();
            Type(f, "ResponseText", "<title>a</title><b>first</b><b>second</b>");
            Type(f, "textBox1", "<b>");
            Type(f, "textBox2", "</b>");
            Ui.Click(f, "button15_Click");
            Assert.Equal("first", Ui.Get<RichTextBox>(f, "richTextBox6").Text, "match");
        }

        [Test]
        public static void EditMenuInsertsParameterAtCaret()
        {
            F_Capture f = new F_Capture();
            f.Show();
            RichTextBox box = Ui.Get<RichTextBox>(f, "richTextBox7");
            box.Text = "ab";
            box.SelectionStart = 1;
            Ui.Call(Ui.Get<ContextMenuStrip>(f, "Edit_Menu"), "SetSourceControl", box); // as a right click on the box
            Ui.Call(f, "toolStripMenuItem_Click", new ToolStripMenuItem("token"), EventArgs.Empty);
            Assert.Equal("a{全局变量:token}b", box.Text, "text");
        }

        [Test]
        public static void GzipReplyIsReadInItsCharset()
        {
            using (TestSite site = new TestSite((request, body, response) =>
            {
                MemoryStream zipped = new MemoryStream();
                using (GZipStream gzip = new GZipStream(zipped, CompressionMode.Compress))
                {
                    byte[] text = Encoding.GetEncoding("gb2312").GetBytes("中文页面");
                    gzip.Write(text, 0, text.Length);
                }
                response.ContentType = "text/html; charset=\"GB2312\"";
                response.AddHeader("Content-Encoding", "gzip");
                return zipped.ToArray();
            }))
            {
                action act = new action();
                act.Host = site.Host;
                act.Url = "/";
                act.Request_Type = "GET";
                Assert.Equal("text", act.Run(true, new CookieContainer(), "", new PublicParas()), "kind");
                Assert.Equal("中文页面", act.RE_html, "text");
            }
        }

        [Test]
        public static void CaptchaOutputReturnsTheCodeTypedAtTheImage()
        {
            using (TestSite site = new TestSite((request, body, response) =>
            {
                MemoryStream png = new MemoryStream();
                new Bitmap(30, 12).Save(png, ImageFormat.Png);
                response.ContentType = "image/png";
                return png.ToArray();
            }))
            {
                string path = Path.GetTempFileName();
                File.WriteAllText(path, DESEncrypt.Encrypt("<Actions><action id='0' HTML_Default_charset='utf-8' Host='" + site.Host + "' Url='/code.png' Refere='' Request_Type='GET' Is_image='True' Is_text='False'>"
                    + "<ChuLi><ChuLi name='返回值' type='验证码' case='' id='1_Outp' /></ChuLi></action></Actions>"));
                F_Capture f = new F_Capture();
                Dialogs.Typed = "8k3x";
                Assert.Equal("8k3x", f.run_login_Return(path, new CookieContainer()), "return code: " + Dialogs.All);
                Assert.Equal(30, Ui.Get<PictureBox>(f, "ResponseImage").Image.Width, "the image");
            }
        }

        [Test]
        public static void OpenedTemplateShowsNoTreeUntilItsActionIsChosen()
        {
            string path = Path.GetTempFileName();
            F_Capture f = MakeTemplate("127.0.0.1:1", path);
            GlacialTreeList tree = Ui.Get<GlacialTreeList>(f, "Result_list");
            Dialogs.FileName = path;
            Ui.Click(f, "button14_Click");
            Assert.Equal(1, tree.AllNodes.Count, "the tree after opening");
            Ui.Get<GlacialListView>(f, "action_List").Items.Cast<GLVItem>().First().Selected = true;
            Type(f, "comboBox2", "新规则");
            Ui.Click(f, "button16_Click");
            Ui.Click(f, "button8_Click");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(DESEncrypt.Decrypt(File.ReadAllText(path)));
            XmlNodeList actions = doc.GetElementsByTagName("action");
            Assert.Equal("令牌 新规则|令牌", string.Join(" ", actions[0].SelectNodes("ChuLi/ChuLi/@name").Cast<XmlNode>().Select(n => n.Value))
                + "|" + string.Join(" ", actions[1].SelectNodes("ChuLi/ChuLi/@name").Cast<XmlNode>().Select(n => n.Value)), "rules of each action");
        }
    }
}
