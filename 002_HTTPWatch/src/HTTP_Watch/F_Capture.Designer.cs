namespace HTTP_Watch
{
    partial class F_Capture
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button14 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.action_List = new GlacialComponents.Controls.GlacialListView.GlacialListView();
            this.mb = new HTTP_Watch.PublicParaEdit();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.ResponseText = new System.Windows.Forms.TextBox();
            this.ResponseImage = new System.Windows.Forms.PictureBox();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.richTextBox7 = new System.Windows.Forms.RichTextBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.richTextBox8 = new System.Windows.Forms.RichTextBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.Result_list = new GlacialComponents.Controls.GlacialTreeList.GlacialTreeList();
            this.rootNode = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode("处理");
            this.Edit_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl5.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Edit_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(8, 8);
            this.button14.Size = new System.Drawing.Size(80, 25);
            this.button14.Text = "打开模板";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(96, 8);
            this.button8.Size = new System.Drawing.Size(80, 25);
            this.button8.Text = "保存模板";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(184, 14);
            this.label44.Text = "未打开模板";
            // 
            // action_List
            // 
            this.action_List.Columns.Add("序号", 40);
            this.action_List.Columns.Add("id", 40);
            this.action_List.Columns.Add("类型", 50);
            this.action_List.Columns.Add("主机", 140);
            this.action_List.Columns.Add("URL", 180);
            this.action_List.Location = new System.Drawing.Point(8, 40);
            this.action_List.MultiSelect = false;
            this.action_List.Size = new System.Drawing.Size(470, 200);
            this.action_List.SelectedIndexChanged += new System.EventHandler(this.action_List_SelectedIndexChanged);
            // 
            // mb
            // 
            this.mb.Location = new System.Drawing.Point(486, 40);
            this.mb.Size = new System.Drawing.Size(330, 200);
            // 
            // listBox3
            // 
            this.listBox3.Location = new System.Drawing.Point(824, 40);
            this.listBox3.Size = new System.Drawing.Size(148, 200);
            // 
            // ResponseText
            // 
            this.ResponseText.Location = new System.Drawing.Point(8, 248);
            this.ResponseText.Multiline = true;
            this.ResponseText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ResponseText.Size = new System.Drawing.Size(470, 200);
            // 
            // ResponseImage
            // 
            this.ResponseImage.Location = new System.Drawing.Point(486, 248);
            this.ResponseImage.Size = new System.Drawing.Size(200, 200);
            this.ResponseImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // richTextBox6
            // 
            this.richTextBox6.Location = new System.Drawing.Point(694, 248);
            this.richTextBox6.Size = new System.Drawing.Size(278, 200);
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage9);
            this.tabControl5.Controls.Add(this.tabPage10);
            this.tabControl5.Location = new System.Drawing.Point(8, 456);
            this.tabControl5.Size = new System.Drawing.Size(470, 180);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.checkBox1);
            this.tabPage9.Controls.Add(this.panel1);
            this.tabPage9.Controls.Add(this.panel2);
            this.tabPage9.Controls.Add(this.comboBox2);
            this.tabPage9.Controls.Add(this.button15);
            this.tabPage9.Controls.Add(this.button16);
            this.tabPage9.Text = "规则";
            this.tabPage9.Click += new System.EventHandler(this.tabPage9_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(8, 8);
            this.checkBox1.Text = "自定义正则";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Location = new System.Drawing.Point(8, 32);
            this.panel1.Size = new System.Drawing.Size(440, 60);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(0, 6);
            this.label25.Text = "开始标记";
            this.label25.Click += new System.EventHandler(this.label25_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(64, 2);
            this.textBox1.Size = new System.Drawing.Size(370, 21);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(0, 36);
            this.label26.Text = "结束标记";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(64, 32);
            this.textBox2.Size = new System.Drawing.Size(370, 21);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.richTextBox7);
            this.panel2.Location = new System.Drawing.Point(8, 32);
            this.panel2.Size = new System.Drawing.Size(440, 60);
            this.panel2.Visible = false;
            // 
            // richTextBox7
            // 
            this.richTextBox7.ContextMenuStrip = this.Edit_Menu;
            this.richTextBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(8, 100);
            this.comboBox2.Size = new System.Drawing.Size(150, 20);
            this.comboBox2.Text = "规则";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(166, 98);
            this.button15.Size = new System.Drawing.Size(80, 25);
            this.button15.Text = "匹配测试";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(254, 98);
            this.button16.Size = new System.Drawing.Size(80, 25);
            this.button16.Text = "添加规则";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.richTextBox8);
            this.tabPage10.Controls.Add(this.comboBox3);
            this.tabPage10.Controls.Add(this.comboBox4);
            this.tabPage10.Controls.Add(this.textBox3);
            this.tabPage10.Controls.Add(this.button17);
            this.tabPage10.Controls.Add(this.comboBox6);
            this.tabPage10.Controls.Add(this.comboBox5);
            this.tabPage10.Controls.Add(this.textBox4);
            this.tabPage10.Controls.Add(this.button18);
            this.tabPage10.Text = "案例/输出";
            // 
            // richTextBox8
            // 
            this.richTextBox8.Location = new System.Drawing.Point(8, 8);
            this.richTextBox8.ReadOnly = true;
            this.richTextBox8.Size = new System.Drawing.Size(440, 50);
            // 
            // comboBox3: 规则中的命名组
            // 
            this.comboBox3.Location = new System.Drawing.Point(8, 66);
            this.comboBox3.Size = new System.Drawing.Size(110, 20);
            // 
            // comboBox4: 案例条件
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] { "等于", "不等于", "包含", "不包含" });
            this.comboBox4.Location = new System.Drawing.Point(126, 66);
            this.comboBox4.Size = new System.Drawing.Size(80, 20);
            // 
            // textBox3: 案例值
            // 
            this.textBox3.Location = new System.Drawing.Point(214, 66);
            this.textBox3.Size = new System.Drawing.Size(146, 21);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(368, 64);
            this.button17.Size = new System.Drawing.Size(80, 25);
            this.button17.Text = "添加案例";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // comboBox6: 输出到 返回值 或 全局变量名
            // 
            this.comboBox6.Items.AddRange(new object[] { "返回值" });
            this.comboBox6.Location = new System.Drawing.Point(8, 100);
            this.comboBox6.Size = new System.Drawing.Size(110, 20);
            this.comboBox6.Text = "返回值";
            // 
            // comboBox5: 输出方式
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] { "匹配值", "固定值", "验证码" });
            this.comboBox5.Location = new System.Drawing.Point(126, 100);
            this.comboBox5.Size = new System.Drawing.Size(80, 20);
            // 
            // textBox4: 组名或固定值
            // 
            this.textBox4.Location = new System.Drawing.Point(214, 100);
            this.textBox4.Size = new System.Drawing.Size(146, 21);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(368, 98);
            this.button18.Size = new System.Drawing.Size(80, 25);
            this.button18.Text = "添加输出";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // Result_list
            // 
            this.Result_list.Columns.AddRange(new string[] { "name", "type", "regex", "ID" });
            this.Result_list.ContextMenuStrip = this.Edit_Menu;
            this.Result_list.Location = new System.Drawing.Point(486, 456);
            this.Result_list.Nodes.Add(this.rootNode);
            this.Result_list.Size = new System.Drawing.Size(486, 180);
            this.Result_list.SelectedIndexChanged += new GlacialComponents.Controls.GlacialTreeList.GTSelectionChangedEventHandler(this.Result_list_SelectedIndexChanged);
            // 
            // Edit_Menu
            // 
            this.Edit_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem3});
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Text = "插入全局变量";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Text = "设置案例";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // F_Capture
            // 
            this.ClientSize = new System.Drawing.Size(980, 644);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.action_List);
            this.Controls.Add(this.mb);
            this.Controls.Add(this.listBox3);
            this.Controls.Add(this.ResponseText);
            this.Controls.Add(this.ResponseImage);
            this.Controls.Add(this.richTextBox6);
            this.Controls.Add(this.tabControl5);
            this.Controls.Add(this.Result_list);
            this.Name = "F_Capture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HTTP_Watch 模板制作器";
            this.tabControl5.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.Edit_Menu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label44;
        private GlacialComponents.Controls.GlacialListView.GlacialListView action_List;
        private HTTP_Watch.PublicParaEdit mb;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.TextBox ResponseText;
        private System.Windows.Forms.PictureBox ResponseImage;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RichTextBox richTextBox7;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.RichTextBox richTextBox8;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button18;
        private GlacialComponents.Controls.GlacialTreeList.GlacialTreeList Result_list;
        private GlacialComponents.Controls.GlacialTreeList.GTLTreeNode rootNode;
        private System.Windows.Forms.ContextMenuStrip Edit_Menu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    }
}
