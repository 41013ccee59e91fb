using AppForm.Properties;
namespace WebCms
{
    partial class frmWebCmsEdit
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWebCmsEdit));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tbpLogin = new System.Windows.Forms.TabPage();
            this.txtLoGrasp = new System.Windows.Forms.RichTextBox();
            this.lnkLoClassValue2 = new System.Windows.Forms.LinkLabel();
            this.lnkLoClassValue1 = new System.Windows.Forms.LinkLabel();
            this.lnkLoRandom = new System.Windows.Forms.LinkLabel();
            this.lnkLoWebUrl = new System.Windows.Forms.LinkLabel();
            this.lnkLoCheckCode = new System.Windows.Forms.LinkLabel();
            this.lnkLoPassword = new System.Windows.Forms.LinkLabel();
            this.lnkLoUserName = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.btnLoGrasp = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLoSuccesCode = new System.Windows.Forms.TextBox();
            this.txtLoFailCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLoCheckCodeAddres = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLoSourcePostfix = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLoPostfix = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbpList = new System.Windows.Forms.TabPage();
            this.txtLiClassName = new System.Windows.Forms.RichTextBox();
            this.txtLiEndPostfix = new System.Windows.Forms.RichTextBox();
            this.txtLiStartPostfix = new System.Windows.Forms.RichTextBox();
            this.txtLiSourcePostfix = new System.Windows.Forms.RichTextBox();
            this.txtLiArtiCle = new System.Windows.Forms.RichTextBox();
            this.lnkLiStar3 = new System.Windows.Forms.LinkLabel();
            this.lnkLiClassName = new System.Windows.Forms.LinkLabel();
            this.lnkLiClassId = new System.Windows.Forms.LinkLabel();
            this.label21 = new System.Windows.Forms.Label();
            this.lnkLiStar2 = new System.Windows.Forms.LinkLabel();
            this.label20 = new System.Windows.Forms.Label();
            this.lnkLiStar1 = new System.Windows.Forms.LinkLabel();
            this.label19 = new System.Windows.Forms.Label();
            this.lnkLiClassValue4 = new System.Windows.Forms.LinkLabel();
            this.lnkLiClassValue3 = new System.Windows.Forms.LinkLabel();
            this.label18 = new System.Windows.Forms.Label();
            this.lnkLiClassValue2 = new System.Windows.Forms.LinkLabel();
            this.lnkLiClassValue1 = new System.Windows.Forms.LinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbpRandom = new System.Windows.Forms.TabPage();
            this.txtRaUbb = new System.Windows.Forms.RichTextBox();
            this.pnlRaValue = new System.Windows.Forms.Panel();
            this.txtRaEnd = new System.Windows.Forms.RichTextBox();
            this.txtRaStart = new System.Windows.Forms.RichTextBox();
            this.txtRaArticle = new System.Windows.Forms.RichTextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.label43 = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.label42 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label41 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lnkRaLeadbbs = new System.Windows.Forms.LinkLabel();
            this.lnkRaDvbbs = new System.Windows.Forms.LinkLabel();
            this.lnkRaDiscuz = new System.Windows.Forms.LinkLabel();
            this.lnkRaPhpwind = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.btnRaDel = new System.Windows.Forms.Button();
            this.btnRaEdit = new System.Windows.Forms.Button();
            this.btnRaAdd = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.dgvRaPostValue = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbpArticle = new System.Windows.Forms.TabPage();
            this.pnlUserName = new System.Windows.Forms.Panel();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.btnUserNameClose = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.txtArSuccesCode = new System.Windows.Forms.RichTextBox();
            this.txtArDataPostfix = new System.Windows.Forms.RichTextBox();
            this.txtArSourcePostfix = new System.Windows.Forms.RichTextBox();
            this.txtArAddresPostfix = new System.Windows.Forms.RichTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.linkLabel21 = new System.Windows.Forms.LinkLabel();
            this.chkArFile = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnArLabel7 = new System.Windows.Forms.Button();
            this.btnArLabel6 = new System.Windows.Forms.Button();
            this.conMenuFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conMenuFileSub1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuFileSub3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnArLabel5 = new System.Windows.Forms.Button();
            this.conMenuOther = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conMenuOtherSub1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuOtherSub2 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuOtherSub3 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuOtherSub4 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnArLabel4 = new System.Windows.Forms.Button();
            this.conMenuCommonUse = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conMenuCommonUseSub1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCommonUseSub2 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCommonUseSub3 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCommonUseSub4 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCommonUseSub5 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCommonUseSub6 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCommonUseSub7 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCommonUseSub8 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnArLabe3 = new System.Windows.Forms.Button();
            this.conMenuSystem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conMenuSystemSub1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub2 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub3 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub4 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub5 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub6 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub7 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub8 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub9 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuSystemSub10 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnArLabel2 = new System.Windows.Forms.Button();
            this.conMenuCanUse2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conMenuCanUse2Sub1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse2Sub2 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse2Sub3 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse2Sub5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse2Sub6 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse2Sub7 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse2Sub8 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnArLabel1 = new System.Windows.Forms.Button();
            this.conMenuCanUse1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.conMenuCanUse1Sub1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse1Sub2 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse1Sub3 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse1Sub4 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse1Sub5 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse1Sub6 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse1Sub7 = new System.Windows.Forms.ToolStripMenuItem();
            this.conMenuCanUse1Sub8 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAutoGetData = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.txtArFailCode = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.picPostData = new System.Windows.Forms.PictureBox();
            this.picTime = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.txtArCheckCode = new System.Windows.Forms.RichTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbpExplain = new System.Windows.Forms.TabPage();
            this.lnkExModule = new System.Windows.Forms.LinkLabel();
            this.txtExModulePwd = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtExString = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtExCopyright = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtExUse = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.btnLoadModule = new System.Windows.Forms.Button();
            this.btnNewModule = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtModuleName = new System.Windows.Forms.TextBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.btnSaveEdition = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl.SuspendLayout();
            this.tbpLogin.SuspendLayout();
            this.tbpList.SuspendLayout();
            this.tbpRandom.SuspendLayout();
            this.pnlRaValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRaPostValue)).BeginInit();
            this.tbpArticle.SuspendLayout();
            this.pnlUserName.SuspendLayout();
            this.conMenuFile.SuspendLayout();
            this.conMenuOther.SuspendLayout();
            this.conMenuCommonUse.SuspendLayout();
            this.conMenuSystem.SuspendLayout();
            this.conMenuCanUse2.SuspendLayout();
            this.conMenuCanUse1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPostData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTime)).BeginInit();
            this.tbpExplain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tbpLogin);
            this.tabControl.Controls.Add(this.tbpList);
            this.tabControl.Controls.Add(this.tbpRandom);
            this.tabControl.Controls.Add(this.tbpArticle);
            this.tabControl.Controls.Add(this.tbpExplain);
            this.tabControl.Location = new System.Drawing.Point(8, 5);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(554, 370);
            this.tabControl.TabIndex = 0;
            this.tabControl.Click += new System.EventHandler(this.tabControl_Click);
            // 
            // tbpLogin
            // 
            this.tbpLogin.Controls.Add(this.txtLoGrasp);
            this.tbpLogin.Controls.Add(this.lnkLoClassValue2);
            this.tbpLogin.Controls.Add(this.lnkLoClassValue1);
            this.tbpLogin.Controls.Add(this.lnkLoRandom);
            this.tbpLogin.Controls.Add(this.lnkLoWebUrl);
            this.tbpLogin.Controls.Add(this.lnkLoCheckCode);
            this.tbpLogin.Controls.Add(this.lnkLoPassword);
            this.tbpLogin.Controls.Add(this.lnkLoUserName);
            this.tbpLogin.Controls.Add(this.label11);
            this.tbpLogin.Controls.Add(this.btnLoGrasp);
            this.tbpLogin.Controls.Add(this.label10);
            this.tbpLogin.Controls.Add(this.txtLoSuccesCode);
            this.tbpLogin.Controls.Add(this.txtLoFailCode);
            this.tbpLogin.Controls.Add(this.label8);
            this.tbpLogin.Controls.Add(this.label7);
            this.tbpLogin.Controls.Add(this.txtLoCheckCodeAddres);
            this.tbpLogin.Controls.Add(this.label6);
            this.tbpLogin.Controls.Add(this.txtLoSourcePostfix);
            this.tbpLogin.Controls.Add(this.label5);
            this.tbpLogin.Controls.Add(this.txtLoPostfix);
            this.tbpLogin.Controls.Add(this.label4);
            this.tbpLogin.Controls.Add(this.label3);
            this.tbpLogin.Location = new System.Drawing.Point(4, 21);
            this.tbpLogin.Name = "tbpLogin";
            this.tbpLogin.Padding = new System.Windows.Forms.Padding(3);
            this.tbpLogin.Size = new System.Drawing.Size(546, 345);
            this.tbpLogin.TabIndex = 0;
            this.tbpLogin.Text = "登录设置";
            this.tbpLogin.UseVisualStyleBackColor = true;
            // 
            // txtLoGrasp
            // 
            this.txtLoGrasp.Location = new System.Drawing.Point(107, 144);
            this.txtLoGrasp.Name = "txtLoGrasp";
            this.txtLoGrasp.Size = new System.Drawing.Size(407, 70);
            this.txtLoGrasp.TabIndex = 4;
            this.txtLoGrasp.Text = "";
            this.txtLoGrasp.TextChanged += new System.EventHandler(this.txtLoGrasp_TextChanged);
            // 
            // lnkLoClassValue2
            // 
            this.lnkLoClassValue2.AutoSize = true;
            this.lnkLoClassValue2.Location = new System.Drawing.Point(447, 248);
            this.lnkLoClassValue2.Name = "lnkLoClassValue2";
            this.lnkLoClassValue2.Size = new System.Drawing.Size(83, 12);
            this.lnkLoClassValue2.TabIndex = 29;
            this.lnkLoClassValue2.TabStop = true;
            this.lnkLoClassValue2.Text = "[分类预留值2]";
            this.lnkLoClassValue2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoClassValue2_LinkClicked);
            // 
            // lnkLoClassValue1
            // 
            this.lnkLoClassValue1.AutoSize = true;
            this.lnkLoClassValue1.Location = new System.Drawing.Point(447, 225);
            this.lnkLoClassValue1.Name = "lnkLoClassValue1";
            this.lnkLoClassValue1.Size = new System.Drawing.Size(83, 12);
            this.lnkLoClassValue1.TabIndex = 28;
            this.lnkLoClassValue1.TabStop = true;
            this.lnkLoClassValue1.Text = "[分类预留值1]";
            this.lnkLoClassValue1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoClassValue1_LinkClicked);
            // 
            // lnkLoRandom
            // 
            this.lnkLoRandom.AutoSize = true;
            this.lnkLoRandom.Location = new System.Drawing.Point(359, 225);
            this.lnkLoRandom.Name = "lnkLoRandom";
            this.lnkLoRandom.Size = new System.Drawing.Size(83, 12);
            this.lnkLoRandom.TabIndex = 27;
            this.lnkLoRandom.TabStop = true;
            this.lnkLoRandom.Text = "[登录随机值X]";
            this.lnkLoRandom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoRandom_LinkClicked);
            // 
            // lnkLoWebUrl
            // 
            this.lnkLoWebUrl.AutoSize = true;
            this.lnkLoWebUrl.Location = new System.Drawing.Point(293, 225);
            this.lnkLoWebUrl.Name = "lnkLoWebUrl";
            this.lnkLoWebUrl.Size = new System.Drawing.Size(65, 12);
            this.lnkLoWebUrl.TabIndex = 26;
            this.lnkLoWebUrl.TabStop = true;
            this.lnkLoWebUrl.Text = "[网站地址]";
            this.lnkLoWebUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoWebUrl_LinkClicked);
            // 
            // lnkLoCheckCode
            // 
            this.lnkLoCheckCode.AutoSize = true;
            this.lnkLoCheckCode.Location = new System.Drawing.Point(236, 225);
            this.lnkLoCheckCode.Name = "lnkLoCheckCode";
            this.lnkLoCheckCode.Size = new System.Drawing.Size(53, 12);
            this.lnkLoCheckCode.TabIndex = 25;
            this.lnkLoCheckCode.TabStop = true;
            this.lnkLoCheckCode.Text = "[验证码]";
            this.lnkLoCheckCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoCheckCode_LinkClicked);
            // 
            // lnkLoPassword
            // 
            this.lnkLoPassword.AutoSize = true;
            this.lnkLoPassword.Location = new System.Drawing.Point(193, 225);
            this.lnkLoPassword.Name = "lnkLoPassword";
            this.lnkLoPassword.Size = new System.Drawing.Size(41, 12);
            this.lnkLoPassword.TabIndex = 24;
            this.lnkLoPassword.TabStop = true;
            this.lnkLoPassword.Text = "[密码]";
            this.lnkLoPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoPassword_LinkClicked);
            // 
            // lnkLoUserName
            // 
            this.lnkLoUserName.AutoSize = true;
            this.lnkLoUserName.Location = new System.Drawing.Point(138, 225);
            this.lnkLoUserName.Name = "lnkLoUserName";
            this.lnkLoUserName.Size = new System.Drawing.Size(53, 12);
            this.lnkLoUserName.TabIndex = 23;
            this.lnkLoUserName.TabStop = true;
            this.lnkLoUserName.Text = "[用户名]";
            this.lnkLoUserName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoUserName_LinkClicked);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(107, 225);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "标签:";
            // 
            // btnLoGrasp
            // 
            this.btnLoGrasp.Location = new System.Drawing.Point(10, 168);
            this.btnLoGrasp.Name = "btnLoGrasp";
            this.btnLoGrasp.Size = new System.Drawing.Size(91, 33);
            this.btnLoGrasp.TabIndex = 14;
            this.btnLoGrasp.Text = "自动抓取登录数据包";
            this.btnLoGrasp.UseVisualStyleBackColor = true;
            this.btnLoGrasp.Click += new System.EventHandler(this.btnLoGrasp_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 320);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 13;
            this.label10.Text = "登录成功标志码";
            // 
            // txtLoSuccesCode
            // 
            this.txtLoSuccesCode.Location = new System.Drawing.Point(107, 316);
            this.txtLoSuccesCode.Name = "txtLoSuccesCode";
            this.txtLoSuccesCode.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtLoSuccesCode.Size = new System.Drawing.Size(339, 21);
            this.txtLoSuccesCode.TabIndex = 6;
            // 
            // txtLoFailCode
            // 
            this.txtLoFailCode.Location = new System.Drawing.Point(109, 248);
            this.txtLoFailCode.Multiline = true;
            this.txtLoFailCode.Name = "txtLoFailCode";
            this.txtLoFailCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLoFailCode.Size = new System.Drawing.Size(339, 56);
            this.txtLoFailCode.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 250);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 32);
            this.label8.TabIndex = 9;
            this.label8.Text = "登录失败标志码一行一个";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "登录post数据";
            // 
            // txtLoCheckCodeAddres
            // 
            this.txtLoCheckCodeAddres.Location = new System.Drawing.Point(107, 107);
            this.txtLoCheckCodeAddres.Name = "txtLoCheckCodeAddres";
            this.txtLoCheckCodeAddres.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtLoCheckCodeAddres.Size = new System.Drawing.Size(407, 21);
            this.txtLoCheckCodeAddres.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "验证码地址";
            // 
            // txtLoSourcePostfix
            // 
            this.txtLoSourcePostfix.Location = new System.Drawing.Point(107, 72);
            this.txtLoSourcePostfix.Name = "txtLoSourcePostfix";
            this.txtLoSourcePostfix.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtLoSourcePostfix.Size = new System.Drawing.Size(407, 21);
            this.txtLoSourcePostfix.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "来源页面后缀";
            // 
            // txtLoPostfix
            // 
            this.txtLoPostfix.Location = new System.Drawing.Point(107, 37);
            this.txtLoPostfix.Name = "txtLoPostfix";
            this.txtLoPostfix.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtLoPostfix.Size = new System.Drawing.Size(407, 21);
            this.txtLoPostfix.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "登录地址后缀";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkOrange;
            this.label3.Location = new System.Drawing.Point(8, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(509, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "这里是通过软件发数据包的经典登录的参数设置,若使用软件自带浏览器登录方式,该页可以不填";
            // 
            // tbpList
            // 
            this.tbpList.Controls.Add(this.txtLiClassName);
            this.tbpList.Controls.Add(this.txtLiEndPostfix);
            this.tbpList.Controls.Add(this.txtLiStartPostfix);
            this.tbpList.Controls.Add(this.txtLiSourcePostfix);
            this.tbpList.Controls.Add(this.txtLiArtiCle);
            this.tbpList.Controls.Add(this.lnkLiStar3);
            this.tbpList.Controls.Add(this.lnkLiClassName);
            this.tbpList.Controls.Add(this.lnkLiClassId);
            this.tbpList.Controls.Add(this.label21);
            this.tbpList.Controls.Add(this.lnkLiStar2);
            this.tbpList.Controls.Add(this.label20);
            this.tbpList.Controls.Add(this.lnkLiStar1);
            this.tbpList.Controls.Add(this.label19);
            this.tbpList.Controls.Add(this.lnkLiClassValue4);
            this.tbpList.Controls.Add(this.lnkLiClassValue3);
            this.tbpList.Controls.Add(this.label18);
            this.tbpList.Controls.Add(this.lnkLiClassValue2);
            this.tbpList.Controls.Add(this.lnkLiClassValue1);
            this.tbpList.Controls.Add(this.label17);
            this.tbpList.Controls.Add(this.label16);
            this.tbpList.Controls.Add(this.label15);
            this.tbpList.Controls.Add(this.label14);
            this.tbpList.Controls.Add(this.label13);
            this.tbpList.Controls.Add(this.label12);
            this.tbpList.Controls.Add(this.label9);
            this.tbpList.Location = new System.Drawing.Point(4, 21);
            this.tbpList.Name = "tbpList";
            this.tbpList.Padding = new System.Windows.Forms.Padding(3);
            this.tbpList.Size = new System.Drawing.Size(546, 345);
            this.tbpList.TabIndex = 1;
            this.tbpList.Text = "刷新列表设置";
            this.tbpList.UseVisualStyleBackColor = true;
            // 
            // txtLiClassName
            // 
            this.txtLiClassName.Location = new System.Drawing.Point(112, 230);
            this.txtLiClassName.Name = "txtLiClassName";
            this.txtLiClassName.Size = new System.Drawing.Size(395, 84);
            this.txtLiClassName.TabIndex = 5;
            this.txtLiClassName.Text = "";
            this.txtLiClassName.TextChanged += new System.EventHandler(this.txtLiClassName_TextChanged);
            // 
            // txtLiEndPostfix
            // 
            this.txtLiEndPostfix.Location = new System.Drawing.Point(344, 134);
            this.txtLiEndPostfix.Name = "txtLiEndPostfix";
            this.txtLiEndPostfix.Size = new System.Drawing.Size(163, 70);
            this.txtLiEndPostfix.TabIndex = 4;
            this.txtLiEndPostfix.Text = "";
            this.txtLiEndPostfix.TextChanged += new System.EventHandler(this.txtLiEndPostfix_TextChanged);
            // 
            // txtLiStartPostfix
            // 
            this.txtLiStartPostfix.Location = new System.Drawing.Point(112, 134);
            this.txtLiStartPostfix.Name = "txtLiStartPostfix";
            this.txtLiStartPostfix.Size = new System.Drawing.Size(163, 70);
            this.txtLiStartPostfix.TabIndex = 3;
            this.txtLiStartPostfix.Text = "";
            this.txtLiStartPostfix.TextChanged += new System.EventHandler(this.txtLiStartPostfix_TextChanged);
            // 
            // txtLiSourcePostfix
            // 
            this.txtLiSourcePostfix.Location = new System.Drawing.Point(112, 88);
            this.txtLiSourcePostfix.Multiline = false;
            this.txtLiSourcePostfix.Name = "txtLiSourcePostfix";
            this.txtLiSourcePostfix.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtLiSourcePostfix.Size = new System.Drawing.Size(395, 21);
            this.txtLiSourcePostfix.TabIndex = 2;
            this.txtLiSourcePostfix.Text = "";
            this.txtLiSourcePostfix.TextChanged += new System.EventHandler(this.txtLiSourcePostfix_TextChanged);
            // 
            // txtLiArtiCle
            // 
            this.txtLiArtiCle.Location = new System.Drawing.Point(112, 42);
            this.txtLiArtiCle.Multiline = false;
            this.txtLiArtiCle.Name = "txtLiArtiCle";
            this.txtLiArtiCle.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtLiArtiCle.Size = new System.Drawing.Size(395, 21);
            this.txtLiArtiCle.TabIndex = 1;
            this.txtLiArtiCle.Text = "";
            this.txtLiArtiCle.TextChanged += new System.EventHandler(this.txtLiArtiCle_TextChanged);
            // 
            // lnkLiStar3
            // 
            this.lnkLiStar3.AutoSize = true;
            this.lnkLiStar3.Location = new System.Drawing.Point(282, 324);
            this.lnkLiStar3.Name = "lnkLiStar3";
            this.lnkLiStar3.Size = new System.Drawing.Size(23, 12);
            this.lnkLiStar3.TabIndex = 24;
            this.lnkLiStar3.TabStop = true;
            this.lnkLiStar3.Text = "(*)";
            this.lnkLiStar3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiStar3_LinkClicked);
            // 
            // lnkLiClassName
            // 
            this.lnkLiClassName.AutoSize = true;
            this.lnkLiClassName.Location = new System.Drawing.Point(211, 324);
            this.lnkLiClassName.Name = "lnkLiClassName";
            this.lnkLiClassName.Size = new System.Drawing.Size(65, 12);
            this.lnkLiClassName.TabIndex = 23;
            this.lnkLiClassName.TabStop = true;
            this.lnkLiClassName.Text = "[分类名称]";
            this.lnkLiClassName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiClassName_LinkClicked);
            // 
            // lnkLiClassId
            // 
            this.lnkLiClassId.AutoSize = true;
            this.lnkLiClassId.Location = new System.Drawing.Point(152, 324);
            this.lnkLiClassId.Name = "lnkLiClassId";
            this.lnkLiClassId.Size = new System.Drawing.Size(53, 12);
            this.lnkLiClassId.TabIndex = 22;
            this.lnkLiClassId.TabStop = true;
            this.lnkLiClassId.Text = "[分类ID]";
            this.lnkLiClassId.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiClassId_LinkClicked);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(117, 324);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 12);
            this.label21.TabIndex = 21;
            this.label21.Text = "标签:";
            // 
            // lnkLiStar2
            // 
            this.lnkLiStar2.AutoSize = true;
            this.lnkLiStar2.Location = new System.Drawing.Point(405, 211);
            this.lnkLiStar2.Name = "lnkLiStar2";
            this.lnkLiStar2.Size = new System.Drawing.Size(23, 12);
            this.lnkLiStar2.TabIndex = 20;
            this.lnkLiStar2.TabStop = true;
            this.lnkLiStar2.Text = "(*)";
            this.lnkLiStar2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiStar2_LinkClicked);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(367, 211);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 12);
            this.label20.TabIndex = 19;
            this.label20.Text = "标签:";
            // 
            // lnkLiStar1
            // 
            this.lnkLiStar1.AutoSize = true;
            this.lnkLiStar1.Location = new System.Drawing.Point(181, 211);
            this.lnkLiStar1.Name = "lnkLiStar1";
            this.lnkLiStar1.Size = new System.Drawing.Size(23, 12);
            this.lnkLiStar1.TabIndex = 18;
            this.lnkLiStar1.TabStop = true;
            this.lnkLiStar1.Text = "(*)";
            this.lnkLiStar1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiStar1_LinkClicked);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(146, 211);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 12);
            this.label19.TabIndex = 17;
            this.label19.Text = "标签:";
            // 
            // lnkLiClassValue4
            // 
            this.lnkLiClassValue4.AutoSize = true;
            this.lnkLiClassValue4.Location = new System.Drawing.Point(272, 114);
            this.lnkLiClassValue4.Name = "lnkLiClassValue4";
            this.lnkLiClassValue4.Size = new System.Drawing.Size(83, 12);
            this.lnkLiClassValue4.TabIndex = 16;
            this.lnkLiClassValue4.TabStop = true;
            this.lnkLiClassValue4.Text = "[分类预留值2]";
            this.lnkLiClassValue4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiClassValue4_LinkClicked);
            // 
            // lnkLiClassValue3
            // 
            this.lnkLiClassValue3.AutoSize = true;
            this.lnkLiClassValue3.Location = new System.Drawing.Point(176, 114);
            this.lnkLiClassValue3.Name = "lnkLiClassValue3";
            this.lnkLiClassValue3.Size = new System.Drawing.Size(83, 12);
            this.lnkLiClassValue3.TabIndex = 15;
            this.lnkLiClassValue3.TabStop = true;
            this.lnkLiClassValue3.Text = "[分类预留值1]";
            this.lnkLiClassValue3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiClassValue3_LinkClicked);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label18.Location = new System.Drawing.Point(111, 114);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 12);
            this.label18.TabIndex = 14;
            this.label18.Text = "可用标签:";
            // 
            // lnkLiClassValue2
            // 
            this.lnkLiClassValue2.AutoSize = true;
            this.lnkLiClassValue2.Location = new System.Drawing.Point(272, 70);
            this.lnkLiClassValue2.Name = "lnkLiClassValue2";
            this.lnkLiClassValue2.Size = new System.Drawing.Size(83, 12);
            this.lnkLiClassValue2.TabIndex = 13;
            this.lnkLiClassValue2.TabStop = true;
            this.lnkLiClassValue2.Text = "[分类预留值2]";
            this.lnkLiClassValue2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiClassValue2_LinkClicked);
            // 
            // lnkLiClassValue1
            // 
            this.lnkLiClassValue1.AutoSize = true;
            this.lnkLiClassValue1.Location = new System.Drawing.Point(176, 70);
            this.lnkLiClassValue1.Name = "lnkLiClassValue1";
            this.lnkLiClassValue1.Size = new System.Drawing.Size(83, 12);
            this.lnkLiClassValue1.TabIndex = 12;
            this.lnkLiClassValue1.TabStop = true;
            this.lnkLiClassValue1.Text = "[分类预留值1]";
            this.lnkLiClassValue1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLiClassValue1_LinkClicked);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label17.Location = new System.Drawing.Point(111, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "可用标签:";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(16, 233);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 38);
            this.label16.TabIndex = 9;
            this.label16.Text = "分类列表名称及ID格式";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(287, 148);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 32);
            this.label15.TabIndex = 7;
            this.label15.Text = "页面区域结束";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(46, 148);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 33);
            this.label14.TabIndex = 5;
            this.label14.Text = "页面区域开始";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 91);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "来源页面后缀";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "刷新列表页面";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.DarkOrange;
            this.label9.Location = new System.Drawing.Point(14, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(485, 31);
            this.label9.TabIndex = 0;
            this.label9.Text = "刷新列表设置是为了使您更加方便直观地选取发表到的栏目,与直接填写数据ID的效果完全一样,若不熟练这里也可以不进行设置";
            // 
            // tbpRandom
            // 
            this.tbpRandom.Controls.Add(this.txtRaUbb);
            this.tbpRandom.Controls.Add(this.pnlRaValue);
            this.tbpRandom.Controls.Add(this.lnkRaLeadbbs);
            this.tbpRandom.Controls.Add(this.lnkRaDvbbs);
            this.tbpRandom.Controls.Add(this.lnkRaDiscuz);
            this.tbpRandom.Controls.Add(this.lnkRaPhpwind);
            this.tbpRandom.Controls.Add(this.label24);
            this.tbpRandom.Controls.Add(this.label23);
            this.tbpRandom.Controls.Add(this.btnRaDel);
            this.tbpRandom.Controls.Add(this.btnRaEdit);
            this.tbpRandom.Controls.Add(this.btnRaAdd);
            this.tbpRandom.Controls.Add(this.label22);
            this.tbpRandom.Controls.Add(this.dgvRaPostValue);
            this.tbpRandom.Location = new System.Drawing.Point(4, 21);
            this.tbpRandom.Name = "tbpRandom";
            this.tbpRandom.Size = new System.Drawing.Size(546, 345);
            this.tbpRandom.TabIndex = 2;
            this.tbpRandom.Text = "随机值获取及UBB";
            this.tbpRandom.UseVisualStyleBackColor = true;
            // 
            // txtRaUbb
            // 
            this.txtRaUbb.Location = new System.Drawing.Point(98, 280);
            this.txtRaUbb.Multiline = false;
            this.txtRaUbb.Name = "txtRaUbb";
            this.txtRaUbb.Size = new System.Drawing.Size(91, 21);
            this.txtRaUbb.TabIndex = 5;
            this.txtRaUbb.Text = "";
            this.txtRaUbb.TextChanged += new System.EventHandler(this.txtRaUbb_TextChanged);
            // 
            // pnlRaValue
            // 
            this.pnlRaValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRaValue.Controls.Add(this.txtRaEnd);
            this.pnlRaValue.Controls.Add(this.txtRaStart);
            this.pnlRaValue.Controls.Add(this.txtRaArticle);
            this.pnlRaValue.Controls.Add(this.btnAdd);
            this.pnlRaValue.Controls.Add(this.linkLabel6);
            this.pnlRaValue.Controls.Add(this.linkLabel5);
            this.pnlRaValue.Controls.Add(this.linkLabel4);
            this.pnlRaValue.Controls.Add(this.label43);
            this.pnlRaValue.Controls.Add(this.linkLabel3);
            this.pnlRaValue.Controls.Add(this.label42);
            this.pnlRaValue.Controls.Add(this.linkLabel2);
            this.pnlRaValue.Controls.Add(this.label41);
            this.pnlRaValue.Controls.Add(this.linkLabel1);
            this.pnlRaValue.Controls.Add(this.label40);
            this.pnlRaValue.Controls.Add(this.label39);
            this.pnlRaValue.Controls.Add(this.label38);
            this.pnlRaValue.Controls.Add(this.btnClose);
            this.pnlRaValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pnlRaValue.Location = new System.Drawing.Point(21, 49);
            this.pnlRaValue.Name = "pnlRaValue";
            this.pnlRaValue.Size = new System.Drawing.Size(522, 196);
            this.pnlRaValue.TabIndex = 12;
            // 
            // txtRaEnd
            // 
            this.txtRaEnd.Location = new System.Drawing.Point(296, 61);
            this.txtRaEnd.Name = "txtRaEnd";
            this.txtRaEnd.Size = new System.Drawing.Size(146, 65);
            this.txtRaEnd.TabIndex = 3;
            this.txtRaEnd.Text = "";
            this.txtRaEnd.TextChanged += new System.EventHandler(this.txtRaEnd_TextChanged);
            // 
            // txtRaStart
            // 
            this.txtRaStart.Location = new System.Drawing.Point(77, 61);
            this.txtRaStart.Name = "txtRaStart";
            this.txtRaStart.Size = new System.Drawing.Size(146, 65);
            this.txtRaStart.TabIndex = 2;
            this.txtRaStart.Text = "";
            this.txtRaStart.TextChanged += new System.EventHandler(this.txtRaStart_TextChanged);
            // 
            // txtRaArticle
            // 
            this.txtRaArticle.Location = new System.Drawing.Point(77, 6);
            this.txtRaArticle.Multiline = false;
            this.txtRaArticle.Name = "txtRaArticle";
            this.txtRaArticle.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtRaArticle.Size = new System.Drawing.Size(365, 21);
            this.txtRaArticle.TabIndex = 1;
            this.txtRaArticle.Text = "";
            this.txtRaArticle.TextChanged += new System.EventHandler(this.txtRaArticle_TextChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(373, 146);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 30);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(358, 36);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(83, 12);
            this.linkLabel6.TabIndex = 15;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "[分类预留值2]";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(269, 36);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(83, 12);
            this.linkLabel5.TabIndex = 14;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "[分类预留值1]";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(210, 36);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(53, 12);
            this.linkLabel4.TabIndex = 13;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "[分类ID]";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(301, 136);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 12;
            this.label43.Text = "标签";
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(336, 136);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(23, 12);
            this.linkLabel3.TabIndex = 11;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "(*)";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(86, 136);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 12);
            this.label42.TabIndex = 10;
            this.label42.Text = "标签";
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(119, 136);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(23, 12);
            this.linkLabel2.TabIndex = 9;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "(*)";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(86, 36);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 8;
            this.label41.Text = "可用标签";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(145, 36);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(65, 12);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "[标签:XXX]";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(229, 61);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(61, 35);
            this.label40.TabIndex = 4;
            this.label40.Text = "随机值后字符串";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 61);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(59, 35);
            this.label39.TabIndex = 3;
            this.label39.Text = "随机值前字符串";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 13);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 1;
            this.label38.Text = "获取页面";
            // 
            // btnClose
            // 
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Location = new System.Drawing.Point(475, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(35, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lnkRaLeadbbs
            // 
            this.lnkRaLeadbbs.AutoSize = true;
            this.lnkRaLeadbbs.Location = new System.Drawing.Point(473, 285);
            this.lnkRaLeadbbs.Name = "lnkRaLeadbbs";
            this.lnkRaLeadbbs.Size = new System.Drawing.Size(47, 12);
            this.lnkRaLeadbbs.TabIndex = 9;
            this.lnkRaLeadbbs.TabStop = true;
            this.lnkRaLeadbbs.Text = "LEADBBS";
            this.lnkRaLeadbbs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRaLeadbbs_LinkClicked);
            // 
            // lnkRaDvbbs
            // 
            this.lnkRaDvbbs.AutoSize = true;
            this.lnkRaDvbbs.Location = new System.Drawing.Point(428, 285);
            this.lnkRaDvbbs.Name = "lnkRaDvbbs";
            this.lnkRaDvbbs.Size = new System.Drawing.Size(35, 12);
            this.lnkRaDvbbs.TabIndex = 8;
            this.lnkRaDvbbs.TabStop = true;
            this.lnkRaDvbbs.Text = "DVBBS";
            this.lnkRaDvbbs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRaDvbbs_LinkClicked);
            // 
            // lnkRaDiscuz
            // 
            this.lnkRaDiscuz.AutoSize = true;
            this.lnkRaDiscuz.Location = new System.Drawing.Point(377, 285);
            this.lnkRaDiscuz.Name = "lnkRaDiscuz";
            this.lnkRaDiscuz.Size = new System.Drawing.Size(41, 12);
            this.lnkRaDiscuz.TabIndex = 7;
            this.lnkRaDiscuz.TabStop = true;
            this.lnkRaDiscuz.Text = "DISCUZ";
            this.lnkRaDiscuz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRaDiscuz_LinkClicked);
            // 
            // lnkRaPhpwind
            // 
            this.lnkRaPhpwind.AutoSize = true;
            this.lnkRaPhpwind.Location = new System.Drawing.Point(320, 285);
            this.lnkRaPhpwind.Name = "lnkRaPhpwind";
            this.lnkRaPhpwind.Size = new System.Drawing.Size(47, 12);
            this.lnkRaPhpwind.TabIndex = 6;
            this.lnkRaPhpwind.TabStop = true;
            this.lnkRaPhpwind.Text = "PHPWIND";
            this.lnkRaPhpwind.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRaPhpwind_LinkClicked);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(219, 285);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 12);
            this.label24.TabIndex = 7;
            this.label24.Text = "内置的几种形式:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 283);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 12);
            this.label23.TabIndex = 5;
            this.label23.Text = "UBB代码形式";
            // 
            // btnRaDel
            // 
            this.btnRaDel.Location = new System.Drawing.Point(469, 132);
            this.btnRaDel.Name = "btnRaDel";
            this.btnRaDel.Size = new System.Drawing.Size(70, 30);
            this.btnRaDel.TabIndex = 4;
            this.btnRaDel.Text = "删除";
            this.btnRaDel.UseVisualStyleBackColor = true;
            this.btnRaDel.Click += new System.EventHandler(this.btnRaDel_Click);
            // 
            // btnRaEdit
            // 
            this.btnRaEdit.Location = new System.Drawing.Point(469, 91);
            this.btnRaEdit.Name = "btnRaEdit";
            this.btnRaEdit.Size = new System.Drawing.Size(70, 30);
            this.btnRaEdit.TabIndex = 3;
            this.btnRaEdit.Text = "修改";
            this.btnRaEdit.UseVisualStyleBackColor = true;
            this.btnRaEdit.Click += new System.EventHandler(this.btnRaEdit_Click);
            // 
            // btnRaAdd
            // 
            this.btnRaAdd.Location = new System.Drawing.Point(470, 50);
            this.btnRaAdd.Name = "btnRaAdd";
            this.btnRaAdd.Size = new System.Drawing.Size(70, 30);
            this.btnRaAdd.TabIndex = 2;
            this.btnRaAdd.Text = "添加";
            this.btnRaAdd.UseVisualStyleBackColor = true;
            this.btnRaAdd.Click += new System.EventHandler(this.btnRaAdd_Click);
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.DarkOrange;
            this.label22.Location = new System.Drawing.Point(18, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(486, 32);
            this.label22.TabIndex = 1;
            this.label22.Text = "有些系统或Asp.net2.0网站在POST某些隐藏域的值是随机变动的,而这些值在发布时必需提交上去,所以在POST前应该先获取到它";
            // 
            // dgvRaPostValue
            // 
            this.dgvRaPostValue.AllowUserToAddRows = false;
            this.dgvRaPostValue.AllowUserToDeleteRows = false;
            this.dgvRaPostValue.AllowUserToResizeColumns = false;
            this.dgvRaPostValue.AllowUserToResizeRows = false;
            this.dgvRaPostValue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRaPostValue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.col2,
            this.col3,
            this.col4});
            this.dgvRaPostValue.Location = new System.Drawing.Point(20, 49);
            this.dgvRaPostValue.Name = "dgvRaPostValue";
            this.dgvRaPostValue.RowTemplate.Height = 23;
            this.dgvRaPostValue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRaPostValue.Size = new System.Drawing.Size(443, 196);
            this.dgvRaPostValue.TabIndex = 0;
            // 
            // col1
            // 
            this.col1.HeaderText = "调用标签名";
            this.col1.Name = "col1";
            // 
            // col2
            // 
            this.col2.HeaderText = "获取随机值地址";
            this.col2.Name = "col2";
            // 
            // col3
            // 
            this.col3.HeaderText = "随机值前标志";
            this.col3.Name = "col3";
            // 
            // col4
            // 
            this.col4.HeaderText = "随机值后标志";
            this.col4.Name = "col4";
            // 
            // tbpArticle
            // 
            this.tbpArticle.Controls.Add(this.pnlUserName);
            this.tbpArticle.Controls.Add(this.txtArSuccesCode);
            this.tbpArticle.Controls.Add(this.txtArDataPostfix);
            this.tbpArticle.Controls.Add(this.txtArSourcePostfix);
            this.tbpArticle.Controls.Add(this.txtArAddresPostfix);
            this.tbpArticle.Controls.Add(this.label32);
            this.tbpArticle.Controls.Add(this.linkLabel21);
            this.tbpArticle.Controls.Add(this.chkArFile);
            this.tbpArticle.Controls.Add(this.label29);
            this.tbpArticle.Controls.Add(this.label25);
            this.tbpArticle.Controls.Add(this.btnArLabel7);
            this.tbpArticle.Controls.Add(this.btnArLabel6);
            this.tbpArticle.Controls.Add(this.btnArLabel5);
            this.tbpArticle.Controls.Add(this.btnArLabel4);
            this.tbpArticle.Controls.Add(this.btnArLabe3);
            this.tbpArticle.Controls.Add(this.btnArLabel2);
            this.tbpArticle.Controls.Add(this.btnArLabel1);
            this.tbpArticle.Controls.Add(this.btnAutoGetData);
            this.tbpArticle.Controls.Add(this.label26);
            this.tbpArticle.Controls.Add(this.txtArFailCode);
            this.tbpArticle.Controls.Add(this.label27);
            this.tbpArticle.Controls.Add(this.label28);
            this.tbpArticle.Controls.Add(this.label30);
            this.tbpArticle.Controls.Add(this.label31);
            this.tbpArticle.Controls.Add(this.picPostData);
            this.tbpArticle.Controls.Add(this.picTime);
            this.tbpArticle.Controls.Add(this.button1);
            this.tbpArticle.Controls.Add(this.button2);
            this.tbpArticle.Controls.Add(this.txtArCheckCode);
            this.tbpArticle.Controls.Add(this.label45);
            this.tbpArticle.Location = new System.Drawing.Point(4, 21);
            this.tbpArticle.Name = "tbpArticle";
            this.tbpArticle.Size = new System.Drawing.Size(546, 345);
            this.tbpArticle.TabIndex = 3;
            this.tbpArticle.Text = "文章发表参数";
            this.tbpArticle.UseVisualStyleBackColor = true;
            // 
            // pnlUserName
            // 
            this.pnlUserName.Controls.Add(this.txtUserName);
            this.pnlUserName.Controls.Add(this.btnUserNameClose);
            this.pnlUserName.Controls.Add(this.label44);
            this.pnlUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserName.Location = new System.Drawing.Point(0, 0);
            this.pnlUserName.Name = "pnlUserName";
            this.pnlUserName.Size = new System.Drawing.Size(546, 345);
            this.pnlUserName.TabIndex = 63;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(17, 34);
            this.txtUserName.Multiline = true;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUserName.Size = new System.Drawing.Size(414, 292);
            this.txtUserName.TabIndex = 61;
            // 
            // btnUserNameClose
            // 
            this.btnUserNameClose.ForeColor = System.Drawing.Color.Red;
            this.btnUserNameClose.Location = new System.Drawing.Point(484, 11);
            this.btnUserNameClose.Name = "btnUserNameClose";
            this.btnUserNameClose.Size = new System.Drawing.Size(35, 25);
            this.btnUserNameClose.TabIndex = 64;
            this.btnUserNameClose.Text = "X";
            this.btnUserNameClose.UseVisualStyleBackColor = true;
            this.btnUserNameClose.Click += new System.EventHandler(this.btnUserNameClose_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 11);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(263, 12);
            this.label44.TabIndex = 63;
            this.label44.Text = "用户名从以下内容随机取出，格式要求:一行一个";
            // 
            // txtArSuccesCode
            // 
            this.txtArSuccesCode.Location = new System.Drawing.Point(112, 305);
            this.txtArSuccesCode.Multiline = false;
            this.txtArSuccesCode.Name = "txtArSuccesCode";
            this.txtArSuccesCode.Size = new System.Drawing.Size(205, 21);
            this.txtArSuccesCode.TabIndex = 7;
            this.txtArSuccesCode.Text = "";
            this.txtArSuccesCode.TextChanged += new System.EventHandler(this.txtArSuccesCode_TextChanged);
            // 
            // txtArDataPostfix
            // 
            this.txtArDataPostfix.Location = new System.Drawing.Point(94, 87);
            this.txtArDataPostfix.Name = "txtArDataPostfix";
            this.txtArDataPostfix.Size = new System.Drawing.Size(357, 138);
            this.txtArDataPostfix.TabIndex = 5;
            this.txtArDataPostfix.Text = "";
            this.txtArDataPostfix.TextChanged += new System.EventHandler(this.txtArDataPostfix_TextChanged);
            // 
            // txtArSourcePostfix
            // 
            this.txtArSourcePostfix.Location = new System.Drawing.Point(94, 34);
            this.txtArSourcePostfix.Multiline = false;
            this.txtArSourcePostfix.Name = "txtArSourcePostfix";
            this.txtArSourcePostfix.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtArSourcePostfix.Size = new System.Drawing.Size(357, 21);
            this.txtArSourcePostfix.TabIndex = 2;
            this.txtArSourcePostfix.Text = "";
            this.txtArSourcePostfix.TextChanged += new System.EventHandler(this.txtArSourcePostfix_TextChanged);
            // 
            // txtArAddresPostfix
            // 
            this.txtArAddresPostfix.Location = new System.Drawing.Point(94, 9);
            this.txtArAddresPostfix.Multiline = false;
            this.txtArAddresPostfix.Name = "txtArAddresPostfix";
            this.txtArAddresPostfix.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtArAddresPostfix.Size = new System.Drawing.Size(356, 21);
            this.txtArAddresPostfix.TabIndex = 1;
            this.txtArAddresPostfix.Text = "";
            this.txtArAddresPostfix.TextChanged += new System.EventHandler(this.txtArAddresPostfix_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(356, 303);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(143, 12);
            this.label32.TabIndex = 54;
            this.label32.Text = "多个标志码之间请用|相连";
            // 
            // linkLabel21
            // 
            this.linkLabel21.AutoSize = true;
            this.linkLabel21.Location = new System.Drawing.Point(338, 304);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new System.Drawing.Size(11, 12);
            this.linkLabel21.TabIndex = 53;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Text = "|";
            this.linkLabel21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel21_LinkClicked);
            // 
            // chkArFile
            // 
            this.chkArFile.AutoSize = true;
            this.chkArFile.ForeColor = System.Drawing.Color.DarkOrange;
            this.chkArFile.Location = new System.Drawing.Point(338, 264);
            this.chkArFile.Name = "chkArFile";
            this.chkArFile.Size = new System.Drawing.Size(192, 16);
            this.chkArFile.TabIndex = 52;
            this.chkArFile.Text = "使用接口文件,支持变换用户名?";
            this.chkArFile.UseVisualStyleBackColor = true;
            this.chkArFile.Click += new System.EventHandler(this.chkArFile_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(386, 242);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(107, 12);
            this.label29.TabIndex = 51;
            this.label29.Text = "时间转化标签说明:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(458, 217);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 12);
            this.label25.TabIndex = 50;
            this.label25.Text = "说明:";
            // 
            // btnArLabel7
            // 
            this.btnArLabel7.Location = new System.Drawing.Point(456, 190);
            this.btnArLabel7.Name = "btnArLabel7";
            this.btnArLabel7.Size = new System.Drawing.Size(72, 21);
            this.btnArLabel7.TabIndex = 49;
            this.btnArLabel7.Text = "[标签:XX]";
            this.btnArLabel7.UseVisualStyleBackColor = true;
            this.btnArLabel7.Click += new System.EventHandler(this.btnArLabel7_Click);
            // 
            // btnArLabel6
            // 
            this.btnArLabel6.ContextMenuStrip = this.conMenuFile;
            this.btnArLabel6.Location = new System.Drawing.Point(456, 164);
            this.btnArLabel6.Name = "btnArLabel6";
            this.btnArLabel6.Size = new System.Drawing.Size(72, 21);
            this.btnArLabel6.TabIndex = 48;
            this.btnArLabel6.Text = "文件上传";
            this.btnArLabel6.UseVisualStyleBackColor = true;
            this.btnArLabel6.Click += new System.EventHandler(this.btnArLabel6_Click);
            // 
            // conMenuFile
            // 
            this.conMenuFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conMenuFileSub1,
            this.conMenuFileSub3,
            this.toolStripMenuItem24});
            this.conMenuFile.Name = "conMenuFile";
            this.conMenuFile.Size = new System.Drawing.Size(305, 70);
            this.conMenuFile.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.conMenuFile_ItemClicked);
            // 
            // conMenuFileSub1
            // 
            this.conMenuFileSub1.Name = "conMenuFileSub1";
            this.conMenuFileSub1.Size = new System.Drawing.Size(304, 22);
            this.conMenuFileSub1.Text = "{本地文件循环:标签名XXX}{/本地文件循环}";
            // 
            // conMenuFileSub3
            // 
            this.conMenuFileSub3.Name = "conMenuFileSub3";
            this.conMenuFileSub3.Size = new System.Drawing.Size(304, 22);
            this.conMenuFileSub3.Text = "[循环文件ID]";
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(304, 22);
            this.toolStripMenuItem24.Text = "[本地文件路径]";
            // 
            // btnArLabel5
            // 
            this.btnArLabel5.ContextMenuStrip = this.conMenuOther;
            this.btnArLabel5.Location = new System.Drawing.Point(457, 137);
            this.btnArLabel5.Name = "btnArLabel5";
            this.btnArLabel5.Size = new System.Drawing.Size(72, 21);
            this.btnArLabel5.TabIndex = 47;
            this.btnArLabel5.Text = "其他标签";
            this.btnArLabel5.UseVisualStyleBackColor = true;
            this.btnArLabel5.Click += new System.EventHandler(this.btnArLabel5_Click);
            // 
            // conMenuOther
            // 
            this.conMenuOther.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conMenuOtherSub1,
            this.conMenuOtherSub2,
            this.conMenuOtherSub3,
            this.conMenuOtherSub4});
            this.conMenuOther.Name = "conMenuOther";
            this.conMenuOther.Size = new System.Drawing.Size(149, 92);
            this.conMenuOther.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.conMenuOther_ItemClicked);
            // 
            // conMenuOtherSub1
            // 
            this.conMenuOtherSub1.Name = "conMenuOtherSub1";
            this.conMenuOtherSub1.Size = new System.Drawing.Size(148, 22);
            this.conMenuOtherSub1.Text = "[分类预留值1]";
            // 
            // conMenuOtherSub2
            // 
            this.conMenuOtherSub2.Name = "conMenuOtherSub2";
            this.conMenuOtherSub2.Size = new System.Drawing.Size(148, 22);
            this.conMenuOtherSub2.Text = "[分类预留值2]";
            // 
            // conMenuOtherSub3
            // 
            this.conMenuOtherSub3.Name = "conMenuOtherSub3";
            this.conMenuOtherSub3.Size = new System.Drawing.Size(148, 22);
            this.conMenuOtherSub3.Text = "[任务参数1]";
            // 
            // conMenuOtherSub4
            // 
            this.conMenuOtherSub4.Name = "conMenuOtherSub4";
            this.conMenuOtherSub4.Size = new System.Drawing.Size(148, 22);
            this.conMenuOtherSub4.Text = "[任务参数2]";
            // 
            // btnArLabel4
            // 
            this.btnArLabel4.ContextMenuStrip = this.conMenuCommonUse;
            this.btnArLabel4.Location = new System.Drawing.Point(457, 111);
            this.btnArLabel4.Name = "btnArLabel4";
            this.btnArLabel4.Size = new System.Drawing.Size(72, 21);
            this.btnArLabel4.TabIndex = 46;
            this.btnArLabel4.Text = "常用标签";
            this.btnArLabel4.UseVisualStyleBackColor = true;
            this.btnArLabel4.Click += new System.EventHandler(this.btnArLabel4_Click);
            // 
            // conMenuCommonUse
            // 
            this.conMenuCommonUse.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conMenuCommonUseSub1,
            this.conMenuCommonUseSub2,
            this.conMenuCommonUseSub3,
            this.conMenuCommonUseSub4,
            this.conMenuCommonUseSub5,
            this.conMenuCommonUseSub6,
            this.conMenuCommonUseSub7,
            this.conMenuCommonUseSub8});
            this.conMenuCommonUse.Name = "conMenuCommonUse";
            this.conMenuCommonUse.Size = new System.Drawing.Size(149, 180);
            this.conMenuCommonUse.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.conMenuCommonUse_ItemClicked);
            // 
            // conMenuCommonUseSub1
            // 
            this.conMenuCommonUseSub1.Name = "conMenuCommonUseSub1";
            this.conMenuCommonUseSub1.Size = new System.Drawing.Size(148, 22);
            this.conMenuCommonUseSub1.Text = "[标签:标题]";
            // 
            // conMenuCommonUseSub2
            // 
            this.conMenuCommonUseSub2.Name = "conMenuCommonUseSub2";
            this.conMenuCommonUseSub2.Size = new System.Drawing.Size(148, 22);
            this.conMenuCommonUseSub2.Text = "[标签:内容]";
            // 
            // conMenuCommonUseSub3
            // 
            this.conMenuCommonUseSub3.Name = "conMenuCommonUseSub3";
            this.conMenuCommonUseSub3.Size = new System.Drawing.Size(148, 22);
            this.conMenuCommonUseSub3.Text = "[标签:作者]";
            // 
            // conMenuCommonUseSub4
            // 
            this.conMenuCommonUseSub4.Name = "conMenuCommonUseSub4";
            this.conMenuCommonUseSub4.Size = new System.Drawing.Size(148, 22);
            this.conMenuCommonUseSub4.Text = "[标签:出处]";
            // 
            // conMenuCommonUseSub5
            // 
            this.conMenuCommonUseSub5.Name = "conMenuCommonUseSub5";
            this.conMenuCommonUseSub5.Size = new System.Drawing.Size(148, 22);
            this.conMenuCommonUseSub5.Text = "[标签:时间]";
            // 
            // conMenuCommonUseSub6
            // 
            this.conMenuCommonUseSub6.Name = "conMenuCommonUseSub6";
            this.conMenuCommonUseSub6.Size = new System.Drawing.Size(148, 22);
            this.conMenuCommonUseSub6.Text = "[标签:缩略图]";
            // 
            // conMenuCommonUseSub7
            // 
            this.conMenuCommonUseSub7.Name = "conMenuCommonUseSub7";
            this.conMenuCommonUseSub7.Size = new System.Drawing.Size(148, 22);
            this.conMenuCommonUseSub7.Text = "[登录随机值X]";
            // 
            // conMenuCommonUseSub8
            // 
            this.conMenuCommonUseSub8.Name = "conMenuCommonUseSub8";
            this.conMenuCommonUseSub8.Size = new System.Drawing.Size(148, 22);
            this.conMenuCommonUseSub8.Text = "[验证码]";
            // 
            // btnArLabe3
            // 
            this.btnArLabe3.ContextMenuStrip = this.conMenuSystem;
            this.btnArLabe3.Location = new System.Drawing.Point(456, 85);
            this.btnArLabe3.Name = "btnArLabe3";
            this.btnArLabe3.Size = new System.Drawing.Size(72, 21);
            this.btnArLabe3.TabIndex = 45;
            this.btnArLabe3.Text = "系统标签";
            this.btnArLabe3.UseVisualStyleBackColor = true;
            this.btnArLabe3.Click += new System.EventHandler(this.btnArLabe3_Click);
            // 
            // conMenuSystem
            // 
            this.conMenuSystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conMenuSystemSub1,
            this.conMenuSystemSub2,
            this.conMenuSystemSub3,
            this.conMenuSystemSub4,
            this.conMenuSystemSub5,
            this.conMenuSystemSub6,
            this.conMenuSystemSub7,
            this.conMenuSystemSub8,
            this.conMenuSystemSub9,
            this.conMenuSystemSub10});
            this.conMenuSystem.Name = "conMenuSystem";
            this.conMenuSystem.Size = new System.Drawing.Size(227, 224);
            this.conMenuSystem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.conMenuSystem_ItemClicked);
            // 
            // conMenuSystemSub1
            // 
            this.conMenuSystemSub1.Name = "conMenuSystemSub1";
            this.conMenuSystemSub1.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub1.Text = "[分类ID]";
            // 
            // conMenuSystemSub2
            // 
            this.conMenuSystemSub2.Name = "conMenuSystemSub2";
            this.conMenuSystemSub2.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub2.Text = "[分类名称]";
            // 
            // conMenuSystemSub3
            // 
            this.conMenuSystemSub3.Name = "conMenuSystemSub3";
            this.conMenuSystemSub3.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub3.Text = "[采集页地址]";
            // 
            // conMenuSystemSub4
            // 
            this.conMenuSystemSub4.Name = "conMenuSystemSub4";
            this.conMenuSystemSub4.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub4.Text = "[网站地址]";
            // 
            // conMenuSystemSub5
            // 
            this.conMenuSystemSub5.Name = "conMenuSystemSub5";
            this.conMenuSystemSub5.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub5.Text = "[用户名]";
            // 
            // conMenuSystemSub6
            // 
            this.conMenuSystemSub6.Name = "conMenuSystemSub6";
            this.conMenuSystemSub6.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub6.Text = "[随机用户名]";
            // 
            // conMenuSystemSub7
            // 
            this.conMenuSystemSub7.Name = "conMenuSystemSub7";
            this.conMenuSystemSub7.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub7.Text = "[时间转化:时间,yyyy-MM-dd]";
            // 
            // conMenuSystemSub8
            // 
            this.conMenuSystemSub8.Name = "conMenuSystemSub8";
            this.conMenuSystemSub8.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub8.Text = "[时间转化:时间]";
            // 
            // conMenuSystemSub9
            // 
            this.conMenuSystemSub9.Name = "conMenuSystemSub9";
            this.conMenuSystemSub9.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub9.Text = "[系统时间转化:yyyy-MM-dd]";
            // 
            // conMenuSystemSub10
            // 
            this.conMenuSystemSub10.Name = "conMenuSystemSub10";
            this.conMenuSystemSub10.Size = new System.Drawing.Size(226, 22);
            this.conMenuSystemSub10.Text = "[系统时间戳]";
            // 
            // btnArLabel2
            // 
            this.btnArLabel2.ContextMenuStrip = this.conMenuCanUse2;
            this.btnArLabel2.Location = new System.Drawing.Point(457, 32);
            this.btnArLabel2.Name = "btnArLabel2";
            this.btnArLabel2.Size = new System.Drawing.Size(72, 21);
            this.btnArLabel2.TabIndex = 44;
            this.btnArLabel2.Text = "可用标签";
            this.btnArLabel2.UseVisualStyleBackColor = true;
            this.btnArLabel2.Click += new System.EventHandler(this.btnArLabel2_Click);
            // 
            // conMenuCanUse2
            // 
            this.conMenuCanUse2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conMenuCanUse2Sub1,
            this.conMenuCanUse2Sub2,
            this.conMenuCanUse2Sub3,
            this.conMenuCanUse2Sub5,
            this.toolStripMenuItem29,
            this.conMenuCanUse2Sub6,
            this.conMenuCanUse2Sub7,
            this.conMenuCanUse2Sub8});
            this.conMenuCanUse2.Name = "conMenuCanUse";
            this.conMenuCanUse2.Size = new System.Drawing.Size(149, 180);
            this.conMenuCanUse2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.conMenuCanUse2_ItemClicked);
            // 
            // conMenuCanUse2Sub1
            // 
            this.conMenuCanUse2Sub1.Name = "conMenuCanUse2Sub1";
            this.conMenuCanUse2Sub1.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse2Sub1.Text = "[分类ID]";
            // 
            // conMenuCanUse2Sub2
            // 
            this.conMenuCanUse2Sub2.Name = "conMenuCanUse2Sub2";
            this.conMenuCanUse2Sub2.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse2Sub2.Text = "[分类名称]";
            // 
            // conMenuCanUse2Sub3
            // 
            this.conMenuCanUse2Sub3.Name = "conMenuCanUse2Sub3";
            this.conMenuCanUse2Sub3.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse2Sub3.Text = "[标签:XXX]";
            // 
            // conMenuCanUse2Sub5
            // 
            this.conMenuCanUse2Sub5.Name = "conMenuCanUse2Sub5";
            this.conMenuCanUse2Sub5.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse2Sub5.Text = "[分类预留值1]";
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem29.Text = "[分类预留值2]";
            // 
            // conMenuCanUse2Sub6
            // 
            this.conMenuCanUse2Sub6.Name = "conMenuCanUse2Sub6";
            this.conMenuCanUse2Sub6.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse2Sub6.Text = "[任务参数1]";
            // 
            // conMenuCanUse2Sub7
            // 
            this.conMenuCanUse2Sub7.Name = "conMenuCanUse2Sub7";
            this.conMenuCanUse2Sub7.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse2Sub7.Text = "[任务参数2]";
            // 
            // conMenuCanUse2Sub8
            // 
            this.conMenuCanUse2Sub8.Name = "conMenuCanUse2Sub8";
            this.conMenuCanUse2Sub8.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse2Sub8.Text = "[登录随机值X]";
            // 
            // btnArLabel1
            // 
            this.btnArLabel1.ContextMenuStrip = this.conMenuCanUse1;
            this.btnArLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnArLabel1.Location = new System.Drawing.Point(456, 9);
            this.btnArLabel1.Name = "btnArLabel1";
            this.btnArLabel1.Size = new System.Drawing.Size(72, 21);
            this.btnArLabel1.TabIndex = 43;
            this.btnArLabel1.Text = "可用标签";
            this.btnArLabel1.UseVisualStyleBackColor = true;
            this.btnArLabel1.Click += new System.EventHandler(this.btnArLabel1_Click);
            // 
            // conMenuCanUse1
            // 
            this.conMenuCanUse1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conMenuCanUse1Sub1,
            this.conMenuCanUse1Sub2,
            this.conMenuCanUse1Sub3,
            this.conMenuCanUse1Sub4,
            this.conMenuCanUse1Sub5,
            this.conMenuCanUse1Sub6,
            this.conMenuCanUse1Sub7,
            this.conMenuCanUse1Sub8});
            this.conMenuCanUse1.Name = "conMenuCanUse";
            this.conMenuCanUse1.Size = new System.Drawing.Size(149, 180);
            this.conMenuCanUse1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.conMenuCanUse1_ItemClicked);
            // 
            // conMenuCanUse1Sub1
            // 
            this.conMenuCanUse1Sub1.Name = "conMenuCanUse1Sub1";
            this.conMenuCanUse1Sub1.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse1Sub1.Text = "[分类ID]";
            // 
            // conMenuCanUse1Sub2
            // 
            this.conMenuCanUse1Sub2.Name = "conMenuCanUse1Sub2";
            this.conMenuCanUse1Sub2.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse1Sub2.Text = "[分类名称]";
            // 
            // conMenuCanUse1Sub3
            // 
            this.conMenuCanUse1Sub3.Name = "conMenuCanUse1Sub3";
            this.conMenuCanUse1Sub3.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse1Sub3.Text = "[标签:XXX]";
            // 
            // conMenuCanUse1Sub4
            // 
            this.conMenuCanUse1Sub4.Name = "conMenuCanUse1Sub4";
            this.conMenuCanUse1Sub4.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse1Sub4.Text = "[分类预留值1]";
            // 
            // conMenuCanUse1Sub5
            // 
            this.conMenuCanUse1Sub5.Name = "conMenuCanUse1Sub5";
            this.conMenuCanUse1Sub5.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse1Sub5.Text = "[分类预留值2]";
            // 
            // conMenuCanUse1Sub6
            // 
            this.conMenuCanUse1Sub6.Name = "conMenuCanUse1Sub6";
            this.conMenuCanUse1Sub6.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse1Sub6.Text = "[任务参数1]";
            // 
            // conMenuCanUse1Sub7
            // 
            this.conMenuCanUse1Sub7.Name = "conMenuCanUse1Sub7";
            this.conMenuCanUse1Sub7.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse1Sub7.Text = "[任务参数2]";
            // 
            // conMenuCanUse1Sub8
            // 
            this.conMenuCanUse1Sub8.Name = "conMenuCanUse1Sub8";
            this.conMenuCanUse1Sub8.Size = new System.Drawing.Size(148, 22);
            this.conMenuCanUse1Sub8.Text = "[登录随机值X]";
            // 
            // btnAutoGetData
            // 
            this.btnAutoGetData.Location = new System.Drawing.Point(11, 111);
            this.btnAutoGetData.Name = "btnAutoGetData";
            this.btnAutoGetData.Size = new System.Drawing.Size(77, 33);
            this.btnAutoGetData.TabIndex = 42;
            this.btnAutoGetData.Text = "自动抓取发布数据包";
            this.btnAutoGetData.UseVisualStyleBackColor = true;
            this.btnAutoGetData.Click += new System.EventHandler(this.btnAutoGetData_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(18, 305);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 41;
            this.label26.Text = "成功标志码";
            // 
            // txtArFailCode
            // 
            this.txtArFailCode.Location = new System.Drawing.Point(111, 235);
            this.txtArFailCode.Multiline = true;
            this.txtArFailCode.Name = "txtArFailCode";
            this.txtArFailCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtArFailCode.Size = new System.Drawing.Size(206, 56);
            this.txtArFailCode.TabIndex = 6;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(17, 235);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 32);
            this.label27.TabIndex = 38;
            this.label27.Text = "发表失败标志码一行一个";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(11, 87);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 12);
            this.label28.TabIndex = 36;
            this.label28.Text = "发表post数据";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(9, 34);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 32;
            this.label30.Text = "来源页面后缀";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(9, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(77, 12);
            this.label31.TabIndex = 30;
            this.label31.Text = "发表地址后缀";
            // 
            // picPostData
            // 
            this.picPostData.Image = global::AppForm.Properties.Resources.help_icon;
            this.picPostData.Location = new System.Drawing.Point(506, 218);
            this.picPostData.Name = "picPostData";
            this.picPostData.Size = new System.Drawing.Size(12, 15);
            this.picPostData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPostData.TabIndex = 64;
            this.picPostData.TabStop = false;
            this.picPostData.Click += new System.EventHandler(this.picPostData_Click);
            // 
            // picTime
            // 
            this.picTime.Image = global::AppForm.Properties.Resources.help_icon;
            this.picTime.Location = new System.Drawing.Point(506, 241);
            this.picTime.Name = "picTime";
            this.picTime.Size = new System.Drawing.Size(12, 15);
            this.picTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTime.TabIndex = 65;
            this.picTime.TabStop = false;
            this.picTime.Click += new System.EventHandler(this.picTime_Click);
            // 
            // button1
            // 
            this.button1.ContextMenuStrip = this.conMenuCanUse2;
            this.button1.Location = new System.Drawing.Point(378, 58);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 21);
            this.button1.TabIndex = 4;
            this.button1.Text = "选择模板";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(456, 58);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 69;
            this.button2.Text = "制作模板";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtArCheckCode
            // 
            this.txtArCheckCode.Location = new System.Drawing.Point(94, 59);
            this.txtArCheckCode.Multiline = false;
            this.txtArCheckCode.Name = "txtArCheckCode";
            this.txtArCheckCode.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
            this.txtArCheckCode.Size = new System.Drawing.Size(278, 21);
            this.txtArCheckCode.TabIndex = 3;
            this.txtArCheckCode.Text = "";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(21, 59);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 66;
            this.label45.Text = "验证码模板";
            // 
            // tbpExplain
            // 
            this.tbpExplain.Controls.Add(this.lnkExModule);
            this.tbpExplain.Controls.Add(this.txtExModulePwd);
            this.tbpExplain.Controls.Add(this.label37);
            this.tbpExplain.Controls.Add(this.label36);
            this.tbpExplain.Controls.Add(this.txtExString);
            this.tbpExplain.Controls.Add(this.label35);
            this.tbpExplain.Controls.Add(this.txtExCopyright);
            this.tbpExplain.Controls.Add(this.label34);
            this.tbpExplain.Controls.Add(this.txtExUse);
            this.tbpExplain.Controls.Add(this.label33);
            this.tbpExplain.Location = new System.Drawing.Point(4, 21);
            this.tbpExplain.Name = "tbpExplain";
            this.tbpExplain.Size = new System.Drawing.Size(546, 345);
            this.tbpExplain.TabIndex = 4;
            this.tbpExplain.Text = "说明/保护";
            this.tbpExplain.UseVisualStyleBackColor = true;
            // 
            // lnkExModule
            // 
            this.lnkExModule.AutoSize = true;
            this.lnkExModule.LinkVisited = true;
            this.lnkExModule.Location = new System.Drawing.Point(181, 282);
            this.lnkExModule.Name = "lnkExModule";
            this.lnkExModule.Size = new System.Drawing.Size(41, 12);
            this.lnkExModule.TabIndex = 10;
            this.lnkExModule.TabStop = true;
            this.lnkExModule.Text = "xx模块";
            this.lnkExModule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExModule_LinkClicked);
            // 
            // txtExModulePwd
            // 
            this.txtExModulePwd.Location = new System.Drawing.Point(181, 308);
            this.txtExModulePwd.Name = "txtExModulePwd";
            this.txtExModulePwd.PasswordChar = '*';
            this.txtExModulePwd.Size = new System.Drawing.Size(323, 21);
            this.txtExModulePwd.TabIndex = 4;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(32, 308);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(59, 12);
            this.label37.TabIndex = 8;
            this.label37.Text = "模块密码:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(32, 282);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 12);
            this.label36.TabIndex = 6;
            this.label36.Text = "效果:";
            // 
            // txtExString
            // 
            this.txtExString.Location = new System.Drawing.Point(181, 256);
            this.txtExString.Name = "txtExString";
            this.txtExString.Size = new System.Drawing.Size(323, 21);
            this.txtExString.TabIndex = 3;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(32, 256);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(71, 12);
            this.label35.TabIndex = 4;
            this.label35.Text = "字符串连接:";
            // 
            // txtExCopyright
            // 
            this.txtExCopyright.Location = new System.Drawing.Point(181, 230);
            this.txtExCopyright.Name = "txtExCopyright";
            this.txtExCopyright.Size = new System.Drawing.Size(323, 21);
            this.txtExCopyright.TabIndex = 2;
            this.txtExCopyright.TextChanged += new System.EventHandler(this.txtExCopyright_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(32, 230);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(143, 12);
            this.label34.TabIndex = 2;
            this.label34.Text = "模块开发人员版权字符串:";
            // 
            // txtExUse
            // 
            this.txtExUse.Location = new System.Drawing.Point(32, 51);
            this.txtExUse.Multiline = true;
            this.txtExUse.Name = "txtExUse";
            this.txtExUse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExUse.Size = new System.Drawing.Size(472, 155);
            this.txtExUse.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.DarkOrange;
            this.label33.Location = new System.Drawing.Point(30, 14);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(474, 32);
            this.label33.TabIndex = 0;
            this.label33.Text = "由于模块是按通用性进行规划设计的,有些系统在使用时的注意事项,请在这里注明,使用时将给出用户提示";
            // 
            // btnLoadModule
            // 
            this.btnLoadModule.Location = new System.Drawing.Point(10, 386);
            this.btnLoadModule.Name = "btnLoadModule";
            this.btnLoadModule.Size = new System.Drawing.Size(65, 30);
            this.btnLoadModule.TabIndex = 30;
            this.btnLoadModule.Text = "加载模块";
            this.btnLoadModule.UseVisualStyleBackColor = true;
            this.btnLoadModule.Click += new System.EventHandler(this.btnLoadModule_Click);
            // 
            // btnNewModule
            // 
            this.btnNewModule.Location = new System.Drawing.Point(90, 386);
            this.btnNewModule.Name = "btnNewModule";
            this.btnNewModule.Size = new System.Drawing.Size(71, 30);
            this.btnNewModule.TabIndex = 31;
            this.btnNewModule.Text = "新建/重置";
            this.btnNewModule.UseVisualStyleBackColor = true;
            this.btnNewModule.Click += new System.EventHandler(this.btnNewModule_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(243, 387);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "系统模块名称:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 408);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "版本号:";
            // 
            // txtModuleName
            // 
            this.txtModuleName.Location = new System.Drawing.Point(333, 381);
            this.txtModuleName.Name = "txtModuleName";
            this.txtModuleName.Size = new System.Drawing.Size(100, 21);
            this.txtModuleName.TabIndex = 7;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(333, 406);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(100, 21);
            this.txtVersion.TabIndex = 8;
            // 
            // btnSaveEdition
            // 
            this.btnSaveEdition.Location = new System.Drawing.Point(465, 386);
            this.btnSaveEdition.Name = "btnSaveEdition";
            this.btnSaveEdition.Size = new System.Drawing.Size(65, 30);
            this.btnSaveEdition.TabIndex = 9;
            this.btnSaveEdition.Text = "保存模块";
            this.btnSaveEdition.UseVisualStyleBackColor = true;
            this.btnSaveEdition.Click += new System.EventHandler(this.btnSaveEdition_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 434);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(562, 22);
            this.statusStrip1.TabIndex = 8;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(547, 17);
            this.toolStripStatusLabel3.Spring = true;
            this.toolStripStatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmWebCmsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 456);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnSaveEdition);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.txtModuleName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnNewModule);
            this.Controls.Add(this.btnLoadModule);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmWebCmsEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "大黄蜂采集器-Web在线模块发布编辑器";
            this.Load += new System.EventHandler(this.frmWebCmsEdit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWebCmsEdit_FormClosing);
            this.tabControl.ResumeLayout(false);
            this.tbpLogin.ResumeLayout(false);
            this.tbpLogin.PerformLayout();
            this.tbpList.ResumeLayout(false);
            this.tbpList.PerformLayout();
            this.tbpRandom.ResumeLayout(false);
            this.tbpRandom.PerformLayout();
            this.pnlRaValue.ResumeLayout(false);
            this.pnlRaValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRaPostValue)).EndInit();
            this.tbpArticle.ResumeLayout(false);
            this.tbpArticle.PerformLayout();
            this.pnlUserName.ResumeLayout(false);
            this.pnlUserName.PerformLayout();
            this.conMenuFile.ResumeLayout(false);
            this.conMenuOther.ResumeLayout(false);
            this.conMenuCommonUse.ResumeLayout(false);
            this.conMenuSystem.ResumeLayout(false);
            this.conMenuCanUse2.ResumeLayout(false);
            this.conMenuCanUse1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPostData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTime)).EndInit();
            this.tbpExplain.ResumeLayout(false);
            this.tbpExplain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tbpLogin;
        private System.Windows.Forms.TabPage tbpList;
        private System.Windows.Forms.TabPage tbpRandom;
        private System.Windows.Forms.TabPage tbpArticle;
        private System.Windows.Forms.TabPage tbpExplain;
        private System.Windows.Forms.Button btnLoadModule;
        private System.Windows.Forms.Button btnNewModule;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtModuleName;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Button btnSaveEdition;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLoSuccesCode;
        private System.Windows.Forms.TextBox txtLoFailCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtLoCheckCodeAddres;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLoSourcePostfix;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLoPostfix;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnLoGrasp;
        private System.Windows.Forms.LinkLabel lnkLoRandom;
        private System.Windows.Forms.LinkLabel lnkLoWebUrl;
        private System.Windows.Forms.LinkLabel lnkLoCheckCode;
        private System.Windows.Forms.LinkLabel lnkLoPassword;
        private System.Windows.Forms.LinkLabel lnkLoUserName;
        private System.Windows.Forms.LinkLabel lnkLoClassValue2;
        private System.Windows.Forms.LinkLabel lnkLoClassValue1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel lnkLiStar3;
        private System.Windows.Forms.LinkLabel lnkLiClassName;
        private System.Windows.Forms.LinkLabel lnkLiClassId;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.LinkLabel lnkLiStar2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.LinkLabel lnkLiStar1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.LinkLabel lnkLiClassValue4;
        private System.Windows.Forms.LinkLabel lnkLiClassValue3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.LinkLabel lnkLiClassValue2;
        private System.Windows.Forms.LinkLabel lnkLiClassValue1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DataGridView dgvRaPostValue;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DataGridViewTextBoxColumn col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col4;
        private System.Windows.Forms.LinkLabel lnkRaLeadbbs;
        private System.Windows.Forms.LinkLabel lnkRaDvbbs;
        private System.Windows.Forms.LinkLabel lnkRaDiscuz;
        private System.Windows.Forms.LinkLabel lnkRaPhpwind;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnRaDel;
        private System.Windows.Forms.Button btnRaEdit;
        private System.Windows.Forms.Button btnRaAdd;
        private System.Windows.Forms.Button btnAutoGetData;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtArFailCode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btnArLabel7;
        private System.Windows.Forms.Button btnArLabel6;
        private System.Windows.Forms.Button btnArLabel5;
        private System.Windows.Forms.Button btnArLabel4;
        private System.Windows.Forms.Button btnArLabe3;
        private System.Windows.Forms.Button btnArLabel2;
        private System.Windows.Forms.Button btnArLabel1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.LinkLabel linkLabel21;
        private System.Windows.Forms.CheckBox chkArFile;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtExModulePwd;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtExString;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtExCopyright;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtExUse;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.LinkLabel lnkExModule;
        private System.Windows.Forms.Panel pnlRaValue;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ContextMenuStrip conMenuCanUse1;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse1Sub1;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse1Sub2;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse1Sub3;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse1Sub4;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse1Sub5;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse1Sub6;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse1Sub7;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse1Sub8;
        private System.Windows.Forms.ContextMenuStrip conMenuSystem;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub1;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub2;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub3;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub4;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub5;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub6;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub7;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub8;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub9;
        private System.Windows.Forms.ToolStripMenuItem conMenuSystemSub10;
        private System.Windows.Forms.ContextMenuStrip conMenuCommonUse;
        private System.Windows.Forms.ToolStripMenuItem conMenuCommonUseSub1;
        private System.Windows.Forms.ToolStripMenuItem conMenuCommonUseSub2;
        private System.Windows.Forms.ToolStripMenuItem conMenuCommonUseSub3;
        private System.Windows.Forms.ToolStripMenuItem conMenuCommonUseSub4;
        private System.Windows.Forms.ToolStripMenuItem conMenuCommonUseSub5;
        private System.Windows.Forms.ToolStripMenuItem conMenuCommonUseSub6;
        private System.Windows.Forms.ToolStripMenuItem conMenuCommonUseSub7;
        private System.Windows.Forms.ContextMenuStrip conMenuOther;
        private System.Windows.Forms.ToolStripMenuItem conMenuOtherSub1;
        private System.Windows.Forms.ToolStripMenuItem conMenuOtherSub2;
        private System.Windows.Forms.ToolStripMenuItem conMenuOtherSub3;
        private System.Windows.Forms.ToolStripMenuItem conMenuOtherSub4;
        private System.Windows.Forms.ContextMenuStrip conMenuFile;
        private System.Windows.Forms.ToolStripMenuItem conMenuFileSub1;
        private System.Windows.Forms.ToolStripMenuItem conMenuFileSub3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button btnUserNameClose;
        private System.Windows.Forms.RichTextBox txtLoGrasp;
        private System.Windows.Forms.RichTextBox txtLiArtiCle;
        private System.Windows.Forms.RichTextBox txtLiSourcePostfix;
        private System.Windows.Forms.RichTextBox txtLiEndPostfix;
        private System.Windows.Forms.RichTextBox txtLiStartPostfix;
        private System.Windows.Forms.RichTextBox txtLiClassName;
        private System.Windows.Forms.RichTextBox txtRaArticle;
        private System.Windows.Forms.RichTextBox txtRaUbb;
        private System.Windows.Forms.RichTextBox txtRaEnd;
        private System.Windows.Forms.RichTextBox txtRaStart;
        private System.Windows.Forms.RichTextBox txtArDataPostfix;
        private System.Windows.Forms.RichTextBox txtArSourcePostfix;
        private System.Windows.Forms.RichTextBox txtArAddresPostfix;
        private System.Windows.Forms.RichTextBox txtArSuccesCode;
        private System.Windows.Forms.Panel pnlUserName;
        private System.Windows.Forms.ContextMenuStrip conMenuCanUse2;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse2Sub1;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse2Sub2;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse2Sub3;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse2Sub5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse2Sub6;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse2Sub7;
        private System.Windows.Forms.ToolStripMenuItem conMenuCanUse2Sub8;
        private System.Windows.Forms.PictureBox picTime;
        private System.Windows.Forms.PictureBox picPostData;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RichTextBox txtArCheckCode;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ToolStripMenuItem conMenuCommonUseSub8;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
    }
}
