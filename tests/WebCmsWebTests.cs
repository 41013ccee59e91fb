using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using HTTP_Watch;
using WebCms;

namespace Tests
{
    public static class WebCmsWebTests
    {
        /// <summary>
        /// The publishing site: a login with a session cookie and a hidden hash, a captcha, a
        /// category list, a login form, and an article post.
        /// </summary>
        private static TestSite Site()
        {
            return new TestSite((request, body, response) =>
            {
                string cookie = request.Headers["Cookie"] + "";
                switch (request.Url.AbsolutePath)
                {
                    case "/":
                    case "/login":
                        response.AppendHeader("Set-Cookie", "sess=abc; path=/");
                        return "<input name=\"hash\" value=\"h42\">";
                    case "/login.php":
                        if (body != "user=admin&pwd=pw&h=h42" || !cookie.Contains("sess=abc"))
                            return "密码错误";
                        response.AppendHeader("Set-Cookie", "auth=ok; path=/");
                        return "欢迎您";
                    case "/code.png":
                        MemoryStream png = new MemoryStream();
                        new Bitmap(40, 16).Save(png, ImageFormat.Png);
                        response.ContentType = "image/png";
                        return png.ToArray();
                    case "/list":
                        return "<html><select>\r\n<option value=\"5\">新闻</option>\r\n<option value=\"6\">&nbsp;体育</option></select></html>";
                    case "/form":
                        return "<form method=\"post\" action=\"/login.php\"><input name=\"user\" value=\"admin\"><input type=\"password\" name=\"pwd\"></form>";
                    case "/post.php":
                        NameValueCollection form = HttpUtility.ParseQueryString(body);
                        return form["content"] == "[b]粗[/b]" && form["fid"] == "5" && form["t"] == "2024-05-06" && form["u"] == "admin" ? "ok 发表成功" : "发表失败";
                    default:
                        return "cookie:" + cookie + " body:" + body;
                }
            });
        }

        private static WebCms.Model.Module LoginModule()
        {
            WebCms.Model.Module module = WebCmsFormTests.NewModule("demo");
            module.LoginSourcePostfix = "/login";
            module.LoginPostfix = "/login.php";
            module.LoginGrasp = "user=[用户名]&pwd=[密码]&h=[登录随机值1]";
            module.LoginSuccesCode = "欢迎";
            module.LoginCheckCodeAddres = "/code.png";
            module.ListArtiCle = "/list";
            module.ListStartPostfix = "<select>";
            module.ListEndPostfix = "</select>";
            module.ListClassName = "<option value=\"[分类ID]\">[分类名称]</option>";
            WebCms.Model.PostValue hash = new WebCms.Model.PostValue();
            hash.PostValueId = "登录随机值1";
            hash.PostValueAddress = "/login";
            hash.PostValueStartPostfix = "name=\"hash\" value=\"";
            hash.PostValueEndPostfix = "\"";
            module.PostValue.Add(hash);
            return module;
        }

        private static frmAddWebCms Dialog(TestSite site, WebCms.Model.Module module)
        {
            WebCmsFormTests.Fresh(module);
            frmAddWebCms dialog = WebCmsFormTests.OpenDialog("", null);
            WebCmsFormTests.ChooseModule(dialog);
            Ui.Get<TextBox>(dialog, "txtRootCms").Text = site.Root.TrimEnd('/');
            return dialog;
        }

        [Test]
        public static void SimulatedLoginPostsFilledDataAndKeepsSessionCookie()
        {
            using (TestSite site = Site())
            {
                frmAddWebCms dialog = Dialog(site, LoginModule());
                Ui.Get<TextBox>(dialog, "txtUserName").Text = "admin";
                Ui.Get<TextBox>(dialog, "txtPassword").Text = "bad";
                Ui.Click(dialog, "btnLogin_Click");
                Ui.Get<TextBox>(dialog, "txtPassword").Text = "pw";
                Ui.Click(dialog, "btnLogin_Click");
                Assert.Equal("登录情况未知 | 欢迎您回来,成功登录　demo 系统!", Dialogs.All, "messages");
                string cookies = Ui.Get<TextBox>(dialog, "txtGetCookie").Text;
                Assert.True(cookies.Contains("sess=abc; ") && cookies.Contains("auth=ok; "), cookies);
            }
        }

        [Test]
        public static void CaptchaImageIsShown()
        {
            using (TestSite site = Site())
            {
                frmAddWebCms dialog = Dialog(site, LoginModule());
                Ui.Click(dialog, "btnGetCheckCode_Click");
                Assert.Equal(40, Ui.Get<PictureBox>(dialog, "picCheckCode").Image.Width, "captcha width; " + Dialogs.All);
            }
        }

        [Test]
        public static void CategoryListFillsTheComboAndMisfitPageSaysFormatError()
        {
            using (TestSite site = Site())
            {
                frmAddWebCms dialog = Dialog(site, LoginModule());
                Ui.Click(dialog, "btnGetList_Click");
                ComboBox list = Ui.Get<ComboBox>(dialog, "cboGetList");
                Assert.Equal("新闻  [id=5],体育  [id=6]", string.Join(",", list.Items.Cast<object>()), "categories");
                Ui.Get<WebCms.Model.Module>(dialog, "moduleMod").ListClassName = "<li id=\"[分类ID]\">[分类名称]</li>";
                Ui.Click(dialog, "btnGetList_Click");
                Assert.Equal("格式错误", Ui.Get<Label>(dialog, "lblListStatu").Text, "status");
            }
        }

        [Test]
        public static void TemplateLoginShowsThePage()
        {
            using (TestSite site = Site())
            {
                string template = Path.GetTempFileName();
                File.WriteAllText(template, DESEncrypt.Encrypt("<Actions><action enable=\"True\" id=\"0\" HTML_Default_charset=\"utf-8\" Host=\"" + site.Host
                    + "\" Url=\"/login.php\" Refere=\"\" Request_Type=\"POST\" Is_image=\"False\" Is_text=\"False\"><PostString user=\"admin\" /><PostString pwd=\"pw\" /><PostString h=\"h42\" />"
                    + "</action><PublicParameters /></Actions>"));
                frmAddWebCms dialog = Dialog(site, LoginModule());
                frmAddWebCms unchosen = WebCmsFormTests.OpenDialog("", null);
                Ui.Get<TextBox>(unchosen, "txtModuleLoginPath").Text = template;
                Ui.Click(unchosen, "btnPostLoginModul_Click");
                Ui.Get<TextBox>(dialog, "txtModuleLoginPath").Text = template;
                Ui.Click(dialog, "btnPostLoginModul_Click");
                Assert.Equal("请在上面的框中选一项您要发表文章的cms系统模块! | 登录情况未知", Dialogs.All, "without a module, then without the session");
                new WebPage().LoginData(site.Root + "login", Ui.Get<CookieContainer>(dialog, "myCookie"), "utf-8", true);
                Ui.Click(dialog, "btnPostLoginModul_Click");
                Assert.Equal("欢迎您", Ui.Get<TextBox>(dialog, "txtLoginPostData").Text, "the page");
                Assert.True(Ui.Get<TextBox>(dialog, "txtGetCookie").Text.Contains("auth=ok"), "cookies");
            }
        }

        [Test]
        public static void BrowserHandsBackCookiesAndPostData()
        {
            using (TestSite site = Site())
            {
                frmAddWebCms dialog = Dialog(site, LoginModule());
                WebCms.Model.WebPost webpost = new WebCms.Model.WebPost();
                webpost.SiteUrl = site.Root;
                webpost.DistinctEncode = "utf-8";
                frmBrowser browser = new frmBrowser(webpost, dialog);
                browser.Show();
                Ui.Click(browser, "btnGo_Click");
                browser.Close();
                Assert.Equal("sess=abc; ", Ui.Get<TextBox>(dialog, "txtGetCookie").Text, "cookies handed back");

                frmWebCmsEdit editor = new frmWebCmsEdit("add", "", true, null);
                browser = new frmBrowser(true, editor);
                browser.Show();
                Ui.Get<TextBox>(browser, "txtUrl").Text = site.Root + "form";
                Ui.Click(browser, "btnGo_Click");
                Ui.Get<DataGridView>(browser, "dgvFields").Rows[1].Cells[1].Value = "pw";
                Ui.Click(browser, "btnSubmit_Click");
                Assert.Equal(site.Root + "login.php|" + site.Root + "form|user=admin&pwd=pw", Ui.Get<TextBox>(editor, "txtLoPostfix").Text + "|"
                    + Ui.Get<TextBox>(editor, "txtLoSourcePostfix").Text + "|" + Ui.Get<RichTextBox>(editor, "txtLoGrasp").Text, "post data handed over");
            }
        }

        [Test]
        public static void TestPostSucceedsOnSuccessCodeAndFailsOnFailureCode()
        {
            using (TestSite site = Site())
            {
                WebCms.Model.Module module = WebCmsFormTests.NewModule("demo");
                module.ArticleSourcePostfix = "/add?fid=[分类ID]";
                module.ArticleAddresPostfix = "/post.php";
                module.ArticleDataPostfix = "title=[标签:标题]&content=[标签:内容]&fid=[分类ID]&u=[用户名]&t=[时间转化:时间,yyyy-MM-dd]&x=[任务参数1]";
                module.UbbCode = "DISCUZ";
                module.ArticleSuccesCode = "发表成功|ok";
                module.ArticleFailCode = "发表失败";
                string path = WebCmsFormTests.Fresh(module);
                WebCms.Model.WebPost webpost = new WebCms.Model.WebPost();
                webpost.SiteUrl = site.Root.TrimEnd('/');
                webpost.DistinctEncode = "utf-8";
                webpost.HtmlUbb = 1;
                webpost.RefreshList = "新闻  [id=5]";
                webpost.Username = "admin";
                frmTestPost test = new frmTestPost(webpost, path, new CookieContainer());
                test.Show();
                DataGridView labels = Ui.Get<DataGridView>(test, "dgvLabels");
                Assert.Equal(3, labels.Rows.Count, "labels to type in");
                labels.Rows[0].Cells[1].Value = "标题";
                labels.Rows[1].Cells[1].Value = "<strong>粗</strong>";
                labels.Rows[2].Cells[1].Value = "2024-05-06 10:00";
                Ui.Click(test, "btnPost_Click");
                Assert.Equal("发布成功", Ui.Get<Label>(test, "lblStatu").Text, "with the article; " + site.Last("POST"));
                Assert.True(site.Last("GET /add?fid=5") != null, "source page opened");
                labels.Rows[1].Cells[1].Value = "plain";
                Ui.Click(test, "btnPost_Click");
                Assert.Equal("发布失败", Ui.Get<Label>(test, "lblStatu").Text, "with another article");
            }
        }

        [Test]
        public static void CookieStringOverloadsSendTheCookie()
        {
            using (TestSite site = Site())
            {
                WebPage page = new WebPage();
                Assert.Equal("cookie:a=1 body:", page.GetHtml(site.Root, site.Root + "echo", "utf-8", "a=1", "", "", false), "get");
                Assert.Equal("cookie:a=1 body:x=1", page.PostData(site.Root, site.Root + "echo", "a=1", "utf-8", "x=1"), "post");
            }
        }
    }
}
