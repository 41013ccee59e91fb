using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WebCms;

namespace Tests
{
    public static class WebCmsFormTests
    {
        public static string ModuleFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory + "Module"; }
        }

        /// <summary>
        /// A module as the editor saves it: every text field empty unless set.
        /// </summary>
        public static WebCms.Model.Module NewModule(string name)
        {
            WebCms.Model.Module module = new WebCms.Model.Module();
            foreach (PropertyInfo p in typeof(WebCms.Model.Module).GetProperties())
                if (p.PropertyType == typeof(string))
                    p.SetValue(module, "", null);
            module.ModuleName = name;
            module.PostValue = new List<WebCms.Model.PostValue>();
            module.ArticleUserName = new List<string>();
            return module;
        }

        /// <summary>
        /// A fresh database and a Module folder holding just this module, as file demo.cwr.
        /// </summary>
        public static string Fresh(WebCms.Model.Module module)
        {
            Db.Reset();
            if (Directory.Exists(ModuleFolder))
                Directory.Delete(ModuleFolder, true);
            Directory.CreateDirectory(ModuleFolder);
            string path = Path.Combine(ModuleFolder, "demo.cwr");
            WebCms.BLL.Module.SerializeModule(path, module);
            return path;
        }

        public static frmAddWebCms OpenDialog(string id, frmMain main)
        {
            frmAddWebCms dialog = new frmAddWebCms(id, main);
            dialog.Show();
            return dialog;
        }

        public static void ChooseModule(frmAddWebCms dialog)
        {
            Ui.Get<ListBox>(dialog, "lstModule").SelectedIndex = 0;
            Ui.Click(dialog, "lstModule_Click");
        }

        public static T OpenForm<T>()
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        private static List<string> Listed(frmMain main)
        {
            return Ui.Get<ListBox>(main, "lstWebCms").Items.Cast<object>().Select(i => i.ToString()).ToList();
        }

        [Test]
        public static void MainWindowListsConfigurationsAndDeletesOneWithItsTaskLinks()
        {
            Fresh(NewModule("demo"));
            int id = WebCmsDataTests.AddConfiguration("My Site", "demo", "http://a.test");
            Db.Execute("insert into JobWebPost(JobId,WebPostId) values (1," + id + ")");
            frmMain main = new frmMain();
            main.Show();
            Assert.Equal("My Site [id=" + id + "]", string.Join(",", Listed(main)), "listed at start");
            Ui.Get<ListBox>(main, "lstWebCms").SelectedIndex = 0;
            Dialogs.Answer = DialogResult.Yes;
            Ui.Click(main, "btnDel_Click");
            Assert.True(Dialogs.Texts[0].StartsWith("确定删除:My Site这些Web配置吗？任务中使用了这个Web配置的也会相应删除"), Dialogs.All);
            Assert.Equal(0, Listed(main).Count, "listed after the delete");
            Assert.Equal(0, new WebCms.BLL.JobWebPost().GetList("").Tables[0].Rows.Count, "task links");
        }

        [Test]
        public static void EditOrDeleteWithNothingChosenGivesMessage()
        {
            Fresh(NewModule("demo"));
            frmMain main = new frmMain();
            main.Show();
            Ui.Click(main, "btnEdit_Click");
            Ui.Click(main, "btnDel_Click");
            Assert.Equal("请选择一个发布配置再做修改 | 请选择一个发布配置再做删除", Dialogs.All, "messages");
        }

        [Test]
        public static void HelpOpensHelpWindow()
        {
            Fresh(NewModule("demo"));
            frmMain main = new frmMain();
            Ui.Click(main, "btnHelp_Click");
            Assert.Equal("如何在线发布数据到网站使用说明", OpenForm<frmHelp>().Text, "help title");
        }

        [Test]
        public static void DialogAddsConfigurationForChosenModule()
        {
            Fresh(NewModule("demo"));
            frmMain main = new frmMain();
            main.Show();
            frmAddWebCms dialog = OpenDialog("", main);
            Assert.Equal("utf-8", Ui.Get<ComboBox>(dialog, "cboEncoding").Text, "default encoding");
            ChooseModule(dialog);
            Ui.Get<TextBox>(dialog, "txtModuleName").Text = "我的站";
            Ui.Get<TextBox>(dialog, "txtRootCms").Text = "http://a.test";
            Ui.Get<CheckBox>(dialog, "chkClassMyself").Checked = true;
            Ui.Get<TextBox>(dialog, "txtClassId").Text = "5";
            Ui.Get<TextBox>(dialog, "txtClassName").Text = "新闻";
            Ui.Click(dialog, "btnSaveModule_Click");
            WebCms.Model.WebPost saved = new WebCms.BLL.WebPost().GetModel(1);
            Assert.Equal("我的站|demo|http://a.test|新闻  [id=5]|utf-8", string.Join("|", saved.WebPostName, saved.ModuleName, saved.SiteUrl, saved.RefreshList, saved.DistinctEncode), "saved");
            Assert.Equal("我的站 [id=1]", string.Join(",", Listed(main)), "the list refreshed");
        }

        [Test]
        public static void DialogEditsSavedConfiguration()
        {
            Fresh(NewModule("demo"));
            int id = WebCmsDataTests.AddConfiguration("站点", "demo", "http://a.test");
            frmAddWebCms dialog = OpenDialog(id.ToString(), null);
            Assert.Equal("demo", Ui.Get<ListBox>(dialog, "lstModule").Text, "its module chosen");
            Assert.Equal("http://a.test", Ui.Get<TextBox>(dialog, "txtRootCms").Text, "its site");
            Ui.Get<ComboBox>(dialog, "cboGetList").Items.Add("新闻  [id=5]");
            Ui.Get<ComboBox>(dialog, "cboGetList").SelectedIndex = 0;
            Ui.Get<TextBox>(dialog, "txtRootCms").Text = "http://b.test";
            Ui.Click(dialog, "btnSaveModule_Click");
            Assert.Equal("http://b.test", new WebCms.BLL.WebPost().GetModel(id).SiteUrl, "updated site");
        }

        [Test]
        public static void SaveWithoutCategoryOrModuleGivesMessage()
        {
            Fresh(NewModule("demo"));
            frmAddWebCms dialog = OpenDialog("", null);
            Ui.Click(dialog, "btnSaveModule_Click");
            Ui.Get<CheckBox>(dialog, "chkClassMyself").Checked = true;
            Ui.Click(dialog, "btnSaveModule_Click");
            Assert.Equal("请刷新分类后并从下拉列表选择分类! | 请选择模块!", Dialogs.All, "messages");
            Assert.Equal(0, new WebCms.BLL.WebPost().GetPostTask().Rows.Count, "nothing saved");
        }

        [Test]
        public static void ChosenModuleLoadsItsConfigurationAndEnablesItsFields()
        {
            WebCms.Model.Module module = NewModule("demo");
            module.ListArtiCle = "/list.php?c=[分类预留值1]";
            Fresh(module);
            WebCmsDataTests.AddConfiguration("站点", "demo", "http://a.test");
            frmAddWebCms dialog = OpenDialog("", null);
            ChooseModule(dialog);
            Assert.Equal("站点|True|False", Ui.Get<TextBox>(dialog, "txtModuleName").Text + "|" + Ui.Get<TextBox>(dialog, "txtClassValue1").Enabled
                + "|" + Ui.Get<TextBox>(dialog, "txtClassValue2").Enabled, "configuration and fields");
            Ui.Get<ComboBox>(dialog, "cboGetList").Items.Add("新闻  [id=5]");
            Ui.Get<ComboBox>(dialog, "cboGetList").SelectedIndex = 0;
            Ui.Get<TextBox>(dialog, "txtRootCms").Text = "http://b.test";
            Ui.Click(dialog, "btnSaveModule_Click");
            DataTable saved = new WebCms.BLL.WebPost().GetPostTask();
            Assert.Equal("1 http://b.test", saved.Rows.Count + " " + new WebCms.BLL.WebPost().GetModel(Convert.ToInt32(saved.Rows[0]["WebPostId"])).SiteUrl, "the loaded configuration updated");
        }

        [Test]
        public static void ModuleFileIsDeletedFromTheList()
        {
            Fresh(NewModule("demo"));
            frmAddWebCms dialog = OpenDialog("", null);
            Ui.Click(dialog, "btnDelModule_Click");
            Assert.Equal("请在上面的框中选一项您要发表文章的cms系统模块!", Dialogs.All, "nothing chosen");
            ChooseModule(dialog);
            Dialogs.Answer = DialogResult.Yes;
            Ui.Click(dialog, "btnDelModule_Click");
            Assert.True(!File.Exists(Path.Combine(ModuleFolder, "demo.cwr")), "file deleted");
            Assert.Equal(0, Ui.Get<ListBox>(dialog, "lstModule").Items.Count, "modules listed");
        }

        [Test]
        public static void ProtectedModuleOpensReadOnlyOrEditableOnlyWithRightPassword()
        {
            WebCms.Model.Module module = NewModule("demo");
            module.ExModulePwd = "secret";
            Fresh(module);
            frmAddWebCms dialog = OpenDialog("", null);
            ChooseModule(dialog);
            Ui.Click(dialog, "btnEditModule_Click");
            frmCheck check = OpenForm<frmCheck>();
            Ui.Get<TextBox>(check, "txtPassword").Text = "wrong";
            Ui.Click(check, "btnOk_Click");
            Assert.Equal("模块密码错误", Dialogs.All, "message");
            Assert.Equal(null, OpenForm<frmWebCmsEdit>(), "an editor after the wrong password");
            Ui.Click(check, "btnReadOnly_Click");
            frmWebCmsEdit viewer = OpenForm<frmWebCmsEdit>();
            Assert.True(!Ui.Get<TextBox>(viewer, "txtModuleName").Enabled && !Ui.Get<Button>(viewer, "btnSaveEdition").Enabled, "the editor is read-only");
            viewer.Dispose();
            Ui.Click(dialog, "btnEditModule_Click");
            check = OpenForm<frmCheck>();
            Ui.Get<TextBox>(check, "txtPassword").Text = "secret";
            Ui.Click(check, "btnOk_Click");
            Assert.True(Ui.Get<Button>(OpenForm<frmWebCmsEdit>(), "btnSaveEdition").Enabled, "the editor is editable");
        }

        [Test]
        public static void EditorOpensModuleAndHighlightsTags()
        {
            WebCms.Model.Module module = NewModule("demo");
            module.LoginGrasp = "u=[用户名]&p=";
            module.ArticleUserName = new List<string> { "a", "b" };
            module.PostValue.Add(new WebCms.Model.PostValue { PostValueId = "登录随机值1", PostValueAddress = "/login.php", PostValueStartPostfix = "h=\"", PostValueEndPostfix = "\"" });
            string path = Fresh(module);
            frmWebCmsEdit editor = new frmWebCmsEdit("edit", path, true, null);
            editor.Show();
            Dialogs.FileName = path;
            Ui.Click(editor, "btnLoadModule_Click");
            Assert.Equal(1, Ui.Get<DataGridView>(editor, "dgvRaPostValue").Rows.Count, "random-value rows after loading it again");
            RichTextBox grasp = Ui.Get<RichTextBox>(editor, "txtLoGrasp");
            Assert.Equal("u=[用户名]&p=|a\r\nb|demo", grasp.Text + "|" + Ui.Get<TextBox>(editor, "txtUserName").Text + "|" + Ui.Get<TextBox>(editor, "txtModuleName").Text, "loaded");
            grasp.Select(grasp.TextLength, 0);
            Ui.Call(editor, "lnkLoPassword_LinkClicked", null, null);
            Assert.Equal("u=[用户名]&p=[密码]", grasp.Text, "tag inserted at the caret");
            grasp.Select(grasp.TextLength - 2, 1);
            Assert.Equal(Color.Green.ToArgb(), grasp.SelectionColor.ToArgb(), "a tag's colour");
            grasp.Select(0, 1);
            Assert.Equal(Color.Black.ToArgb(), grasp.SelectionColor.ToArgb(), "plain text's colour");
        }

        [Test]
        public static void RandomValueRowsAreAddedEditedAndDeleted()
        {
            frmWebCmsEdit editor = new frmWebCmsEdit("add", "", true, null);
            editor.Show();
            DataGridView grid = Ui.Get<DataGridView>(editor, "dgvRaPostValue");
            for (int i = 0; i < 2; i++)
            {
                Ui.Click(editor, "btnRaAdd_Click");
                Ui.Get<RichTextBox>(editor, "txtRaArticle").Text = "/post.php";
                Ui.Get<RichTextBox>(editor, "txtRaStart").Text = "hash=\"";
                Ui.Get<RichTextBox>(editor, "txtRaEnd").Text = "\"";
                Ui.Click(editor, "btnAdd_Click");
            }
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Click(editor, "btnRaEdit_Click");
            Ui.Get<RichTextBox>(editor, "txtRaArticle").Text = "/new.php";
            Ui.Click(editor, "btnAdd_Click");
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Ui.Click(editor, "btnRaDel_Click");
            Assert.Equal("1 登录随机值1 /new.php", grid.Rows.Count + " " + grid.Rows[0].Cells[0].Value + " " + grid.Rows[0].Cells[1].Value, "rows");
            Ui.Click(editor, "btnRaAdd_Click");
            Ui.Click(editor, "btnAdd_Click");
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Click(editor, "btnRaDel_Click");
            Ui.Click(editor, "btnRaAdd_Click");
            Ui.Click(editor, "btnAdd_Click");
            Assert.Equal("登录随机值2,登录随机值3", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)), "names after deleting the first row");
        }

        [Test]
        public static void ReadOnlyEditorUnlocksOnNewModule()
        {
            frmWebCmsEdit editor = new frmWebCmsEdit("add", "", false, null);
            editor.Show();
            Assert.True(!Ui.Get<TextBox>(editor, "txtModuleName").Enabled, "read-only");
            Ui.Click(editor, "btnNewModule_Click");
            Assert.True(Ui.Get<TextBox>(editor, "txtModuleName").Enabled, "editable after new");
        }
    }
}
