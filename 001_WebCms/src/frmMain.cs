/*
 * Main window that lists the saved web posting settings and lets the user add, edit, delete or
 * refresh them, or open help. BindList turns the rows from WebPost.GetPostTask into ListItem
 * objects whose value is the WebPostId and whose text is the name with an [id=N] suffix. It runs
 * on load, after a delete and on refresh. Add and edit open frmAddWebCms as a modal dialog,
 * passing an id (empty for a new setting) and this form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;
using WebCms.BLL;
namespace WebCms
{
    public class frmMain : Form
    {
        private Button btnHelp;
        private Button btnRefurbish;
        
        private Button btnDel;
        private Button btnEdit;
        private Button btnAdd;
        private ListBox lstWebCms;
        private Button btnExit;
        private GroupBox grpWebCms;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a group box holds the list on the left and a column of six buttons
        /// spaced 32 pixels apart on the right, each wired to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            grpWebCms = new GroupBox();
            btnExit = new Button();
            btnHelp = new Button();
            btnRefurbish = new Button();
            btnDel = new Button();
            btnEdit = new Button();
            btnAdd = new Button();
            lstWebCms = new ListBox();
            grpWebCms.SuspendLayout();
            SuspendLayout();
            // 
            // grpWebCms
            // 
            grpWebCms.Controls.Add(btnExit);
            grpWebCms.Controls.Add(btnHelp);
            grpWebCms.Controls.Add(btnRefurbish);
            grpWebCms.Controls.Add(btnDel);
            grpWebCms.Controls.Add(btnEdit);
            grpWebCms.Controls.Add(btnAdd);
            grpWebCms.Controls.Add(lstWebCms);
            grpWebCms.Location = new Point(8, 12);
            grpWebCms.Name = "grpWebCms";
            grpWebCms.Size = new Size(252, 332);
            grpWebCms.TabIndex = 0;
            grpWebCms.TabStop = false;
            grpWebCms.Text = "添加或编辑Web发布配置";
            // 
            // btnExit
            // 
            btnExit.Location = new Point(192, 180);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(50, 25);
            btnExit.TabIndex = 6;
            btnExit.Text = "退出";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // btnHelp
            // 
            btnHelp.Location = new Point(192, 148);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new Size(50, 25);
            btnHelp.TabIndex = 5;
            btnHelp.Text = "帮助";
            btnHelp.UseVisualStyleBackColor = true;
            btnHelp.Click += new EventHandler(btnHelp_Click);
            // 
            // btnRefurbish
            // 
            btnRefurbish.Location = new Point(192, 116);
            btnRefurbish.Name = "btnRefurbish";
            btnRefurbish.Size = new Size(50, 25);
            btnRefurbish.TabIndex = 4;
            btnRefurbish.Text = "刷新";
            btnRefurbish.UseVisualStyleBackColor = true;
            btnRefurbish.Click += new EventHandler(btnRefurbish_Click);
            // 
            // btnDel
            // 
            btnDel.Location = new Point(192, 84);
            btnDel.Name = "btnDel";
            btnDel.Size = new Size(50, 25);
            btnDel.TabIndex = 3;
            btnDel.Text = "删除";
            btnDel.UseVisualStyleBackColor = true;
            btnDel.Click += new EventHandler(btnDel_Click);
            // 
            // btnEdit
            // 
            btnEdit.Location = new Point(192, 52);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(50, 25);
            btnEdit.TabIndex = 2;
            btnEdit.Text = "编辑";
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += new EventHandler(btnEdit_Click);
            // 
            // btnAdd
            // 
            btnAdd.Location = new Point(192, 20);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(50, 25);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "添加";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // lstWebCms
            // 
            lstWebCms.FormattingEnabled = true;
            lstWebCms.ItemHeight = 12;
            lstWebCms.Location = new Point(6, 20);
            lstWebCms.Name = "lstWebCms";
            lstWebCms.Size = new Size(180, 304);
            lstWebCms.TabIndex = 0;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(272, 356);
            Controls.Add(grpWebCms);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "大黄蜂采集器-Web在线发布配置管理";
            Load += new EventHandler(frmMain_Load);
            grpWebCms.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components = null;
        /// <summary>
        /// One WebPost instance serves every list load and delete for the form's lifetime.
        /// </summary>
        private WebPost webpostBll = new WebPost();
        public frmMain()
        {
            InitializeComponent();
        }
        private void frmMain_Load(object sender, EventArgs e)
        {
            BindList();
        }
        /// <summary>
        /// Builds a fresh list each time, e.g. a row with WebPostId 7 and name News becomes value
        /// "7" and text "News [id=7]".
        /// </summary>
        public void BindList()
        {
            List<ListItem> listItem = new List<ListItem>();
            listItem.Clear();
            DataTable dt = webpostBll.GetPostTask();
            foreach (DataRow row in dt.Rows)
            {
                listItem.Add(new ListItem(row["WebPostId"].ToString(), row["WebPostName"].ToString() + " [id=" + row["WebPostId"].ToString() + "]"));
            }
            // Clearing DataSource first drops the old binding so the list box shows the new list;
            // DisplayMember and ValueMember are set afterwards so SelectedValue yields the
            // WebPostId.
            lstWebCms.DataSource = null;
            lstWebCms.DataSource = listItem;
            lstWebCms.DisplayMember = "Text";
            lstWebCms.ValueMember = "Value";
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty id is passed for a new setting, and the dialog blocks until it is closed.
            frmAddWebCms f = new frmAddWebCms(string.Empty, this);
            f.ShowDialog();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lstWebCms.SelectedIndex == -1)
            {
                MessageBox.Show("请选择一个发布配置再做修改", "选择", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // SelectedValue is the WebPostId string because ValueMember is Value.
                frmAddWebCms f = new frmAddWebCms(lstWebCms.SelectedValue.ToString(), this);
                f.ShowDialog();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lstWebCms.SelectedIndex == -1)
            {
                MessageBox.Show("请选择一个发布配置再做删除", "选择", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Name and id are parsed from the item's string in the name [id=N] form that BindList
            // builds: "My Site [id=7]" splits at " [id=" into "My Site" and "7]", so a name
            // with spaces stays whole and the id is "7".
            string itemText = lstWebCms.SelectedItem.ToString();
            string[] parts = itemText.Split(new string[] { " [id=" }, StringSplitOptions.None);
            string name = parts[0].Trim();
            string id = parts[1].TrimEnd(']');
            DialogResult rst;
            rst = MessageBox.Show("确定删除:" + name + "这些Web配置吗？任务中使用了这个Web配置的也会相应删除", "确认删除",
                  MessageBoxButtons.YesNo);
            // Only a Yes answer deletes; the list is then rebuilt so the removed setting
            // disappears.
            if (rst == DialogResult.Yes)
            {
                webpostBll.Delete(int.Parse(id));
                MessageBox.Show("成功删除");
                BindList();
            }
        }

        private void btnRefurbish_Click(object sender, EventArgs e)
        {
            BindList();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            string help = "这里是Web在线发布数据到网站的配置设定，您在这里要做的是选择或制作好对应网站系统的模块,测试可以在线POST数据到网站后,保存该配置,真正在采集的内容在线发布到网站还需要编辑任务,在发布内容设置页启用[方式一:Web在线发布到网站],保存任务后到主界面点击开始任务运行";

            frmHelp f = new frmHelp("如何在线发布数据到网站使用说明", help);
            // Help opens modeless with Show, so the main window stays usable.
            f.Show();
        }
    }
}
