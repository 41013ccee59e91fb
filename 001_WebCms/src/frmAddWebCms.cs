using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Web;
using HTTP_Watch;

namespace WebCms
{
    public class frmAddWebCms : Form
    {
        #region 窗体控件
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtModuleName;
        private System.Windows.Forms.Button btnSaveModule;
        private System.Windows.Forms.Button btnTestModule;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button btnOpenLink;
        private System.Windows.Forms.Button btnImportModule;
        private System.Windows.Forms.Button btnDelModule;
        private System.Windows.Forms.Button btnEditModule;
        private System.Windows.Forms.Button btnAddModule;
        private System.Windows.Forms.ListBox lstModule;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.TextBox txtGetCookie;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnStartbrowser;
        private System.Windows.Forms.CheckBox chkNeedLogin;
        private System.Windows.Forms.TextBox txtRootCms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSwitchLogin;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.TextBox txtCheckCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnGetCheckCode;
        private System.Windows.Forms.CheckBox chkDisLogin;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radUbb;
        private System.Windows.Forms.RadioButton radHtml;
        private System.Windows.Forms.ComboBox cboEncoding;
        private System.Windows.Forms.LinkLabel lnkMoreEncoding;
        private System.Windows.Forms.Panel pnlPostLoginClose;
        private System.Windows.Forms.Button btnPostLoginClose;
        private System.Windows.Forms.Panel pnlLoginPostData;
        private System.Windows.Forms.Button btnLoginSourceClose;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox picCheckCode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cboGetList;
        private System.Windows.Forms.Button btnGetList;
        private System.Windows.Forms.CheckBox chkClassMyself;
        private System.Windows.Forms.GroupBox grpClassId;
        private System.Windows.Forms.TextBox txtClassName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtClassId;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox grpClassValue;
        private System.Windows.Forms.TextBox txtClassValue2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtClassValue1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblListStatu;
        private System.Windows.Forms.PictureBox picEncoding;
        private System.Windows.Forms.PictureBox picClass;
        private System.Windows.Forms.PictureBox picList;
        private System.Windows.Forms.PictureBox picParam;
        private System.Windows.Forms.TextBox txtLoginPostData;
        private System.Windows.Forms.Panel pnlPostLoginModule;
        private System.Windows.Forms.Button btnPostModuleClose;
        private System.Windows.Forms.CheckBox chkModuleLogin;
        private System.Windows.Forms.Button btnOpenModule;
        private System.Windows.Forms.Button btnPostLoginModul;
        private System.Windows.Forms.Button btnSelectLoginModule;
        private System.Windows.Forms.TextBox txtModuleLoginPath;
        private System.Windows.Forms.Label label4;
        #endregion

        #region Windows 窗体设计器生成的代码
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddWebCms));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnOpenLink = new System.Windows.Forms.Button();
            this.btnImportModule = new System.Windows.Forms.Button();
            this.btnDelModule = new System.Windows.Forms.Button();
            this.btnEditModule = new System.Windows.Forms.Button();
            this.btnAddModule = new System.Windows.Forms.Button();
            this.lstModule = new System.Windows.Forms.ListBox();
            this.pnlLoginPostData = new System.Windows.Forms.Panel();
            this.btnLoginSourceClose = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLoginPostData = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnlPostLoginModule = new System.Windows.Forms.Panel();
            this.btnOpenModule = new System.Windows.Forms.Button();
            this.btnPostLoginModul = new System.Windows.Forms.Button();
            this.btnSelectLoginModule = new System.Windows.Forms.Button();
            this.txtModuleLoginPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPostModuleClose = new System.Windows.Forms.Button();
            this.pnlPostLoginClose = new System.Windows.Forms.Panel();
            this.picCheckCode = new System.Windows.Forms.PictureBox();
            this.btnPostLoginClose = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCheckCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnGetCheckCode = new System.Windows.Forms.Button();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkSwitchLogin = new System.Windows.Forms.CheckBox();
            this.txtGetCookie = new System.Windows.Forms.TextBox();
            this.btnStartbrowser = new System.Windows.Forms.Button();
            this.chkNeedLogin = new System.Windows.Forms.CheckBox();
            this.txtRootCms = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkModuleLogin = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkDisLogin = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radUbb = new System.Windows.Forms.RadioButton();
            this.radHtml = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.picEncoding = new System.Windows.Forms.PictureBox();
            this.lnkMoreEncoding = new System.Windows.Forms.LinkLabel();
            this.cboEncoding = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtModuleName = new System.Windows.Forms.TextBox();
            this.btnSaveModule = new System.Windows.Forms.Button();
            this.btnTestModule = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpClassValue = new System.Windows.Forms.GroupBox();
            this.txtClassValue2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtClassValue1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.picClass = new System.Windows.Forms.PictureBox();
            this.grpClassId = new System.Windows.Forms.GroupBox();
            this.txtClassName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtClassId = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkClassMyself = new System.Windows.Forms.CheckBox();
            this.btnGetList = new System.Windows.Forms.Button();
            this.cboGetList = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.picList = new System.Windows.Forms.PictureBox();
            this.picParam = new System.Windows.Forms.PictureBox();
            this.lblListStatu = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.pnlLoginPostData.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlPostLoginModule.SuspendLayout();
            this.pnlPostLoginClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckCode)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEncoding)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.grpClassValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClass)).BeginInit();
            this.grpClassId.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picParam)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnHelp);
            this.groupBox1.Controls.Add(this.btnOpenLink);
            this.groupBox1.Controls.Add(this.btnImportModule);
            this.groupBox1.Controls.Add(this.btnDelModule);
            this.groupBox1.Controls.Add(this.btnEditModule);
            this.groupBox1.Controls.Add(this.btnAddModule);
            this.groupBox1.Controls.Add(this.lstModule);
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 245);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "①选择系统代码类型/模块";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(216, 207);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(69, 30);
            this.btnHelp.TabIndex = 6;
            this.btnHelp.Text = "查看帮助";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnOpenLink
            // 
            this.btnOpenLink.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOpenLink.ForeColor = System.Drawing.Color.Blue;
            this.btnOpenLink.Location = new System.Drawing.Point(216, 169);
            this.btnOpenLink.Name = "btnOpenLink";
            this.btnOpenLink.Size = new System.Drawing.Size(69, 30);
            this.btnOpenLink.TabIndex = 5;
            this.btnOpenLink.Text = "打开链接";
            this.btnOpenLink.UseVisualStyleBackColor = true;
            this.btnOpenLink.Click += new System.EventHandler(this.btnOpenLink_Click);
            // 
            // btnImportModule
            // 
            this.btnImportModule.Location = new System.Drawing.Point(216, 131);
            this.btnImportModule.Name = "btnImportModule";
            this.btnImportModule.Size = new System.Drawing.Size(69, 30);
            this.btnImportModule.TabIndex = 4;
            this.btnImportModule.Text = "导入模块";
            this.btnImportModule.UseVisualStyleBackColor = true;
            this.btnImportModule.Click += new System.EventHandler(this.btnImportModule_Click);
            // 
            // btnDelModule
            // 
            this.btnDelModule.Location = new System.Drawing.Point(216, 93);
            this.btnDelModule.Name = "btnDelModule";
            this.btnDelModule.Size = new System.Drawing.Size(69, 30);
            this.btnDelModule.TabIndex = 3;
            this.btnDelModule.Text = "删除模块";
            this.btnDelModule.UseVisualStyleBackColor = true;
            this.btnDelModule.Click += new System.EventHandler(this.btnDelModule_Click);
            // 
            // btnEditModule
            // 
            this.btnEditModule.Location = new System.Drawing.Point(216, 55);
            this.btnEditModule.Name = "btnEditModule";
            this.btnEditModule.Size = new System.Drawing.Size(69, 30);
            this.btnEditModule.TabIndex = 2;
            this.btnEditModule.Text = "查看/修改";
            this.btnEditModule.UseVisualStyleBackColor = true;
            this.btnEditModule.Click += new System.EventHandler(this.btnEditModule_Click);
            // 
            // btnAddModule
            // 
            this.btnAddModule.Location = new System.Drawing.Point(216, 17);
            this.btnAddModule.Name = "btnAddModule";
            this.btnAddModule.Size = new System.Drawing.Size(69, 30);
            this.btnAddModule.TabIndex = 1;
            this.btnAddModule.Text = "新建模块";
            this.btnAddModule.UseVisualStyleBackColor = true;
            this.btnAddModule.Click += new System.EventHandler(this.btnAddModule_Click);
            // 
            // lstModule
            // 
            this.lstModule.FormattingEnabled = true;
            this.lstModule.ItemHeight = 12;
            this.lstModule.Location = new System.Drawing.Point(9, 17);
            this.lstModule.Name = "lstModule";
            this.lstModule.Size = new System.Drawing.Size(200, 220);
            this.lstModule.TabIndex = 0;
            this.lstModule.Click += new System.EventHandler(this.lstModule_Click);
            // 
            // pnlLoginPostData
            // 
            this.pnlLoginPostData.Controls.Add(this.btnLoginSourceClose);
            this.pnlLoginPostData.Controls.Add(this.label9);
            this.pnlLoginPostData.Controls.Add(this.txtLoginPostData);
            this.pnlLoginPostData.Location = new System.Drawing.Point(8, 1);
            this.pnlLoginPostData.Name = "pnlLoginPostData";
            this.pnlLoginPostData.Size = new System.Drawing.Size(292, 509);
            this.pnlLoginPostData.TabIndex = 10;
            // 
            // btnLoginSourceClose
            // 
            this.btnLoginSourceClose.ForeColor = System.Drawing.Color.Red;
            this.btnLoginSourceClose.Location = new System.Drawing.Point(243, 11);
            this.btnLoginSourceClose.Name = "btnLoginSourceClose";
            this.btnLoginSourceClose.Size = new System.Drawing.Size(35, 25);
            this.btnLoginSourceClose.TabIndex = 2;
            this.btnLoginSourceClose.Text = "X";
            this.btnLoginSourceClose.UseVisualStyleBackColor = true;
            this.btnLoginSourceClose.Click += new System.EventHandler(this.btnLoginSourceClose_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(161, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "软件模拟登录过程返回数据：";
            // 
            // txtLoginPostData
            // 
            this.txtLoginPostData.Location = new System.Drawing.Point(6, 41);
            this.txtLoginPostData.Multiline = true;
            this.txtLoginPostData.Name = "txtLoginPostData";
            this.txtLoginPostData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLoginPostData.Size = new System.Drawing.Size(280, 463);
            this.txtLoginPostData.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnlPostLoginModule);
            this.groupBox2.Controls.Add(this.pnlPostLoginClose);
            this.groupBox2.Controls.Add(this.chkSwitchLogin);
            this.groupBox2.Controls.Add(this.txtGetCookie);
            this.groupBox2.Controls.Add(this.btnStartbrowser);
            this.groupBox2.Controls.Add(this.chkNeedLogin);
            this.groupBox2.Controls.Add(this.txtRootCms);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.chkModuleLogin);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(306, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 245);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "②登录操作";
            // 
            // pnlPostLoginModule
            // 
            this.pnlPostLoginModule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPostLoginModule.Controls.Add(this.btnOpenModule);
            this.pnlPostLoginModule.Controls.Add(this.btnPostLoginModul);
            this.pnlPostLoginModule.Controls.Add(this.btnSelectLoginModule);
            this.pnlPostLoginModule.Controls.Add(this.txtModuleLoginPath);
            this.pnlPostLoginModule.Controls.Add(this.label4);
            this.pnlPostLoginModule.Controls.Add(this.btnPostModuleClose);
            this.pnlPostLoginModule.Location = new System.Drawing.Point(6, 70);
            this.pnlPostLoginModule.Name = "pnlPostLoginModule";
            this.pnlPostLoginModule.Size = new System.Drawing.Size(323, 169);
            this.pnlPostLoginModule.TabIndex = 0;
            // 
            // btnOpenModule
            // 
            this.btnOpenModule.Location = new System.Drawing.Point(162, 91);
            this.btnOpenModule.Name = "btnOpenModule";
            this.btnOpenModule.Size = new System.Drawing.Size(98, 25);
            this.btnOpenModule.TabIndex = 4;
            this.btnOpenModule.Text = "打开模板制作器";
            this.btnOpenModule.UseVisualStyleBackColor = true;
            this.btnOpenModule.Click += new System.EventHandler(this.btnOpenModule_Click);
            // 
            // btnPostLoginModul
            // 
            this.btnPostLoginModul.Location = new System.Drawing.Point(64, 91);
            this.btnPostLoginModul.Name = "btnPostLoginModul";
            this.btnPostLoginModul.Size = new System.Drawing.Size(75, 25);
            this.btnPostLoginModul.TabIndex = 3;
            this.btnPostLoginModul.Text = "登录";
            this.btnPostLoginModul.UseVisualStyleBackColor = true;
            this.btnPostLoginModul.Click += new System.EventHandler(this.btnPostLoginModul_Click);
            // 
            // btnSelectLoginModule
            // 
            this.btnSelectLoginModule.Location = new System.Drawing.Point(268, 43);
            this.btnSelectLoginModule.Name = "btnSelectLoginModule";
            this.btnSelectLoginModule.Size = new System.Drawing.Size(44, 25);
            this.btnSelectLoginModule.TabIndex = 2;
            this.btnSelectLoginModule.Text = "浏览";
            this.btnSelectLoginModule.UseVisualStyleBackColor = true;
            this.btnSelectLoginModule.Click += new System.EventHandler(this.btnSelectLoginModule_Click);
            // 
            // txtModuleLoginPath
            // 
            this.txtModuleLoginPath.Location = new System.Drawing.Point(6, 43);
            this.txtModuleLoginPath.Name = "txtModuleLoginPath";
            this.txtModuleLoginPath.Size = new System.Drawing.Size(256, 21);
            this.txtModuleLoginPath.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "选择登录模板路径:";
            // 
            // btnPostModuleClose
            // 
            this.btnPostModuleClose.ForeColor = System.Drawing.Color.Red;
            this.btnPostModuleClose.Location = new System.Drawing.Point(271, 6);
            this.btnPostModuleClose.Name = "btnPostModuleClose";
            this.btnPostModuleClose.Size = new System.Drawing.Size(35, 25);
            this.btnPostModuleClose.TabIndex = 0;
            this.btnPostModuleClose.Text = "X";
            this.btnPostModuleClose.UseVisualStyleBackColor = true;
            this.btnPostModuleClose.Click += new System.EventHandler(this.btnPostModuleClose_Click);
            // 
            // pnlPostLoginClose
            // 
            this.pnlPostLoginClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPostLoginClose.Controls.Add(this.picCheckCode);
            this.pnlPostLoginClose.Controls.Add(this.btnPostLoginClose);
            this.pnlPostLoginClose.Controls.Add(this.btnLogin);
            this.pnlPostLoginClose.Controls.Add(this.label5);
            this.pnlPostLoginClose.Controls.Add(this.txtCheckCode);
            this.pnlPostLoginClose.Controls.Add(this.label6);
            this.pnlPostLoginClose.Controls.Add(this.label8);
            this.pnlPostLoginClose.Controls.Add(this.label7);
            this.pnlPostLoginClose.Controls.Add(this.btnGetCheckCode);
            this.pnlPostLoginClose.Controls.Add(this.txtUserName);
            this.pnlPostLoginClose.Controls.Add(this.txtPassword);
            this.pnlPostLoginClose.Location = new System.Drawing.Point(13, 73);
            this.pnlPostLoginClose.Name = "pnlPostLoginClose";
            this.pnlPostLoginClose.Size = new System.Drawing.Size(312, 164);
            this.pnlPostLoginClose.TabIndex = 0;
            // 
            // picCheckCode
            // 
            this.picCheckCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCheckCode.Location = new System.Drawing.Point(168, 109);
            this.picCheckCode.Name = "picCheckCode";
            this.picCheckCode.Size = new System.Drawing.Size(89, 20);
            this.picCheckCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCheckCode.TabIndex = 10;
            this.picCheckCode.TabStop = false;
            // 
            // btnPostLoginClose
            // 
            this.btnPostLoginClose.ForeColor = System.Drawing.Color.Red;
            this.btnPostLoginClose.Location = new System.Drawing.Point(262, 11);
            this.btnPostLoginClose.Name = "btnPostLoginClose";
            this.btnPostLoginClose.Size = new System.Drawing.Size(35, 25);
            this.btnPostLoginClose.TabIndex = 9;
            this.btnPostLoginClose.Text = "X";
            this.btnPostLoginClose.UseVisualStyleBackColor = true;
            this.btnPostLoginClose.Click += new System.EventHandler(this.btnPostLoginClose_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(59, 113);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 30);
            this.btnLogin.TabIndex = 5;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "通过软件发数据包登录:";
            // 
            // txtCheckCode
            // 
            this.txtCheckCode.Location = new System.Drawing.Point(220, 78);
            this.txtCheckCode.Name = "txtCheckCode";
            this.txtCheckCode.Size = new System.Drawing.Size(82, 21);
            this.txtCheckCode.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "用户名:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(168, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "验证码:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 81);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "密码:";
            // 
            // btnGetCheckCode
            // 
            this.btnGetCheckCode.Location = new System.Drawing.Point(168, 37);
            this.btnGetCheckCode.Name = "btnGetCheckCode";
            this.btnGetCheckCode.Size = new System.Drawing.Size(75, 30);
            this.btnGetCheckCode.TabIndex = 3;
            this.btnGetCheckCode.Text = "获取验证码";
            this.btnGetCheckCode.UseVisualStyleBackColor = true;
            this.btnGetCheckCode.Click += new System.EventHandler(this.btnGetCheckCode_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(62, 43);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(100, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(62, 78);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(100, 21);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // chkSwitchLogin
            // 
            this.chkSwitchLogin.AutoSize = true;
            this.chkSwitchLogin.Location = new System.Drawing.Point(13, 223);
            this.chkSwitchLogin.Name = "chkSwitchLogin";
            this.chkSwitchLogin.Size = new System.Drawing.Size(216, 16);
            this.chkSwitchLogin.TabIndex = 6;
            this.chkSwitchLogin.Text = "通过发数据包登录(切换到经典方式)";
            this.chkSwitchLogin.UseVisualStyleBackColor = true;
            this.chkSwitchLogin.Click += new System.EventHandler(this.chkSwitchLogin_Click);
            // 
            // txtGetCookie
            // 
            this.txtGetCookie.Location = new System.Drawing.Point(13, 121);
            this.txtGetCookie.Multiline = true;
            this.txtGetCookie.Name = "txtGetCookie";
            this.txtGetCookie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGetCookie.Size = new System.Drawing.Size(312, 96);
            this.txtGetCookie.TabIndex = 5;
            // 
            // btnStartbrowser
            // 
            this.btnStartbrowser.Location = new System.Drawing.Point(13, 73);
            this.btnStartbrowser.Name = "btnStartbrowser";
            this.btnStartbrowser.Size = new System.Drawing.Size(312, 23);
            this.btnStartbrowser.TabIndex = 3;
            this.btnStartbrowser.Text = "在内置浏览器中登录(点击启动微型浏览器)";
            this.btnStartbrowser.UseVisualStyleBackColor = true;
            this.btnStartbrowser.Click += new System.EventHandler(this.btnStartbrowser_Click);
            // 
            // chkNeedLogin
            // 
            this.chkNeedLogin.AutoSize = true;
            this.chkNeedLogin.Location = new System.Drawing.Point(13, 51);
            this.chkNeedLogin.Name = "chkNeedLogin";
            this.chkNeedLogin.Size = new System.Drawing.Size(120, 16);
            this.chkNeedLogin.TabIndex = 2;
            this.chkNeedLogin.Text = "目标系统需要登录";
            this.chkNeedLogin.UseVisualStyleBackColor = true;
            this.chkNeedLogin.CheckedChanged += new System.EventHandler(this.chkNeedLogin_CheckedChanged);
            // 
            // txtRootCms
            // 
            this.txtRootCms.Location = new System.Drawing.Point(109, 18);
            this.txtRootCms.Name = "txtRootCms";
            this.txtRootCms.Size = new System.Drawing.Size(215, 21);
            this.txtRootCms.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "网站/CMS根地址:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Cookie值:(自动获取)";
            // 
            // chkModuleLogin
            // 
            this.chkModuleLogin.AutoSize = true;
            this.chkModuleLogin.Location = new System.Drawing.Point(229, 221);
            this.chkModuleLogin.Name = "chkModuleLogin";
            this.chkModuleLogin.Size = new System.Drawing.Size(96, 16);
            this.chkModuleLogin.TabIndex = 8;
            this.chkModuleLogin.Text = "通过模板登录";
            this.chkModuleLogin.UseVisualStyleBackColor = true;
            this.chkModuleLogin.Click += new System.EventHandler(this.chkModuleLogin_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkDisLogin);
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Location = new System.Drawing.Point(10, 259);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(205, 208);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "③其他设置";
            // 
            // chkDisLogin
            // 
            this.chkDisLogin.AutoSize = true;
            this.chkDisLogin.Checked = true;
            this.chkDisLogin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisLogin.Location = new System.Drawing.Point(13, 21);
            this.chkDisLogin.Name = "chkDisLogin";
            this.chkDisLogin.Size = new System.Drawing.Size(180, 16);
            this.chkDisLogin.TabIndex = 2;
            this.chkDisLogin.Text = "显示登录及刷新列表Html代码";
            this.chkDisLogin.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radUbb);
            this.groupBox7.Controls.Add(this.radHtml);
            this.groupBox7.Location = new System.Drawing.Point(13, 124);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(180, 72);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "UBB转换?";
            // 
            // radUbb
            // 
            this.radUbb.AutoSize = true;
            this.radUbb.Location = new System.Drawing.Point(26, 44);
            this.radUbb.Name = "radUbb";
            this.radUbb.Size = new System.Drawing.Size(65, 16);
            this.radUbb.TabIndex = 1;
            this.radUbb.Text = "UBB形式";
            this.radUbb.UseVisualStyleBackColor = true;
            this.radUbb.Click += new System.EventHandler(this.radUbb_Click);
            // 
            // radHtml
            // 
            this.radHtml.AutoSize = true;
            this.radHtml.Checked = true;
            this.radHtml.Location = new System.Drawing.Point(26, 21);
            this.radHtml.Name = "radHtml";
            this.radHtml.Size = new System.Drawing.Size(71, 16);
            this.radHtml.TabIndex = 0;
            this.radHtml.TabStop = true;
            this.radHtml.Text = "HTML形式";
            this.radHtml.UseVisualStyleBackColor = true;
            this.radHtml.Click += new System.EventHandler(this.radHtml_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.picEncoding);
            this.groupBox6.Controls.Add(this.lnkMoreEncoding);
            this.groupBox6.Controls.Add(this.cboEncoding);
            this.groupBox6.Location = new System.Drawing.Point(13, 43);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(180, 81);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "编码设定(目标站)";
            // 
            // picEncoding
            // 
            this.picEncoding.Image = ((System.Drawing.Image)(resources.GetObject("picEncoding.Image")));
            this.picEncoding.Location = new System.Drawing.Point(92, 51);
            this.picEncoding.Name = "picEncoding";
            this.picEncoding.Size = new System.Drawing.Size(12, 15);
            this.picEncoding.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picEncoding.TabIndex = 4;
            this.picEncoding.TabStop = false;
            this.picEncoding.Click += new System.EventHandler(this.picEncoding_Click);
            // 
            // lnkMoreEncoding
            // 
            this.lnkMoreEncoding.AutoSize = true;
            this.lnkMoreEncoding.Location = new System.Drawing.Point(26, 54);
            this.lnkMoreEncoding.Name = "lnkMoreEncoding";
            this.lnkMoreEncoding.Size = new System.Drawing.Size(59, 12);
            this.lnkMoreEncoding.TabIndex = 3;
            this.lnkMoreEncoding.TabStop = true;
            this.lnkMoreEncoding.Text = "更多编码?";
            this.lnkMoreEncoding.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMoreEncoding_LinkClicked);
            // 
            // cboEncoding
            // 
            this.cboEncoding.FormattingEnabled = true;
            this.cboEncoding.Location = new System.Drawing.Point(24, 21);
            this.cboEncoding.Name = "cboEncoding";
            this.cboEncoding.Size = new System.Drawing.Size(121, 20);
            this.cboEncoding.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 487);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "配置名:";
            // 
            // txtModuleName
            // 
            this.txtModuleName.Location = new System.Drawing.Point(63, 484);
            this.txtModuleName.Name = "txtModuleName";
            this.txtModuleName.Size = new System.Drawing.Size(110, 21);
            this.txtModuleName.TabIndex = 5;
            // 
            // btnSaveModule
            // 
            this.btnSaveModule.Location = new System.Drawing.Point(191, 480);
            this.btnSaveModule.Name = "btnSaveModule";
            this.btnSaveModule.Size = new System.Drawing.Size(70, 30);
            this.btnSaveModule.TabIndex = 6;
            this.btnSaveModule.Text = "保存配置";
            this.btnSaveModule.UseVisualStyleBackColor = true;
            this.btnSaveModule.Click += new System.EventHandler(this.btnSaveModule_Click);
            // 
            // btnTestModule
            // 
            this.btnTestModule.Location = new System.Drawing.Point(422, 480);
            this.btnTestModule.Name = "btnTestModule";
            this.btnTestModule.Size = new System.Drawing.Size(70, 30);
            this.btnTestModule.TabIndex = 7;
            this.btnTestModule.Text = "测试配置";
            this.btnTestModule.UseVisualStyleBackColor = true;
            this.btnTestModule.Click += new System.EventHandler(this.btnTestModule_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 524);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(652, 22);
            this.statusStrip1.TabIndex = 8;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(29, 17);
            this.toolStripStatusLabel1.Text = "空闲";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpClassValue
            // 
            this.grpClassValue.Controls.Add(this.txtClassValue2);
            this.grpClassValue.Controls.Add(this.label11);
            this.grpClassValue.Controls.Add(this.txtClassValue1);
            this.grpClassValue.Controls.Add(this.label10);
            this.grpClassValue.Location = new System.Drawing.Point(18, 17);
            this.grpClassValue.Name = "grpClassValue";
            this.grpClassValue.Size = new System.Drawing.Size(367, 44);
            this.grpClassValue.TabIndex = 1;
            this.grpClassValue.TabStop = false;
            // 
            // txtClassValue2
            // 
            this.txtClassValue2.Location = new System.Drawing.Point(251, 14);
            this.txtClassValue2.Name = "txtClassValue2";
            this.txtClassValue2.Size = new System.Drawing.Size(100, 21);
            this.txtClassValue2.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(173, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "分类预留值2:";
            // 
            // txtClassValue1
            // 
            this.txtClassValue1.Location = new System.Drawing.Point(88, 14);
            this.txtClassValue1.Name = "txtClassValue1";
            this.txtClassValue1.Size = new System.Drawing.Size(78, 21);
            this.txtClassValue1.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "分类预留值1:";
            // 
            // picClass
            // 
            this.picClass.Image = global::AppForm.Properties.Resources.help_icon;
            this.picClass.Location = new System.Drawing.Point(391, 34);
            this.picClass.Name = "picClass";
            this.picClass.Size = new System.Drawing.Size(12, 15);
            this.picClass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClass.TabIndex = 5;
            this.picClass.TabStop = false;
            this.picClass.Click += new System.EventHandler(this.picClass_Click);
            // 
            // grpClassId
            // 
            this.grpClassId.Controls.Add(this.txtClassName);
            this.grpClassId.Controls.Add(this.label12);
            this.grpClassId.Controls.Add(this.txtClassId);
            this.grpClassId.Controls.Add(this.label13);
            this.grpClassId.Location = new System.Drawing.Point(18, 145);
            this.grpClassId.Name = "grpClassId";
            this.grpClassId.Size = new System.Drawing.Size(384, 39);
            this.grpClassId.TabIndex = 1;
            this.grpClassId.TabStop = false;
            // 
            // txtClassName
            // 
            this.txtClassName.Location = new System.Drawing.Point(263, 12);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.Size = new System.Drawing.Size(100, 21);
            this.txtClassName.TabIndex = 7;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(190, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "分类名称:";
            // 
            // txtClassId
            // 
            this.txtClassId.Location = new System.Drawing.Point(76, 12);
            this.txtClassId.Name = "txtClassId";
            this.txtClassId.Size = new System.Drawing.Size(100, 21);
            this.txtClassId.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "分类ID号:";
            // 
            // chkClassMyself
            // 
            this.chkClassMyself.AutoSize = true;
            this.chkClassMyself.Location = new System.Drawing.Point(18, 128);
            this.chkClassMyself.Name = "chkClassMyself";
            this.chkClassMyself.Size = new System.Drawing.Size(120, 16);
            this.chkClassMyself.TabIndex = 2;
            this.chkClassMyself.Text = "手动填写分类参数";
            this.chkClassMyself.UseVisualStyleBackColor = true;
            this.chkClassMyself.CheckedChanged += new System.EventHandler(this.chkClassMyself_CheckedChanged);
            // 
            // btnGetList
            // 
            this.btnGetList.Location = new System.Drawing.Point(18, 69);
            this.btnGetList.Name = "btnGetList";
            this.btnGetList.Size = new System.Drawing.Size(75, 23);
            this.btnGetList.TabIndex = 3;
            this.btnGetList.Text = "获取列表";
            this.btnGetList.UseVisualStyleBackColor = true;
            this.btnGetList.Click += new System.EventHandler(this.btnGetList_Click);
            // 
            // cboGetList
            // 
            this.cboGetList.FormattingEnabled = true;
            this.cboGetList.Location = new System.Drawing.Point(106, 68);
            this.cboGetList.Name = "cboGetList";
            this.cboGetList.Size = new System.Drawing.Size(279, 20);
            this.cboGetList.TabIndex = 4;
            this.cboGetList.Text = "请刷新列表后再从里面选择分类";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.picList);
            this.groupBox4.Controls.Add(this.picParam);
            this.groupBox4.Controls.Add(this.picClass);
            this.groupBox4.Controls.Add(this.lblListStatu);
            this.groupBox4.Controls.Add(this.cboGetList);
            this.groupBox4.Controls.Add(this.btnGetList);
            this.groupBox4.Controls.Add(this.chkClassMyself);
            this.groupBox4.Controls.Add(this.grpClassId);
            this.groupBox4.Controls.Add(this.grpClassValue);
            this.groupBox4.Location = new System.Drawing.Point(225, 259);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(415, 208);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "④获取分类/栏目列表";
            // 
            // picList
            // 
            this.picList.Image = global::AppForm.Properties.Resources.help_icon;
            this.picList.Location = new System.Drawing.Point(391, 69);
            this.picList.Name = "picList";
            this.picList.Size = new System.Drawing.Size(12, 15);
            this.picList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picList.TabIndex = 9;
            this.picList.TabStop = false;
            this.picList.Click += new System.EventHandler(this.picList_Click);
            // 
            // picParam
            // 
            this.picParam.Image = ((System.Drawing.Image)(resources.GetObject("picParam.Image")));
            this.picParam.Location = new System.Drawing.Point(172, 128);
            this.picParam.Name = "picParam";
            this.picParam.Size = new System.Drawing.Size(12, 15);
            this.picParam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picParam.TabIndex = 8;
            this.picParam.TabStop = false;
            this.picParam.Click += new System.EventHandler(this.picParam_Click);
            // 
            // lblListStatu
            // 
            this.lblListStatu.AutoSize = true;
            this.lblListStatu.Location = new System.Drawing.Point(105, 97);
            this.lblListStatu.Name = "lblListStatu";
            this.lblListStatu.Size = new System.Drawing.Size(0, 12);
            this.lblListStatu.TabIndex = 7;
            // 
            // frmAddWebCms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 546);
            this.Controls.Add(this.pnlLoginPostData);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnTestModule);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnSaveModule);
            this.Controls.Add(this.txtModuleName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmAddWebCms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmAddWebCms_Load);
            this.groupBox1.ResumeLayout(false);
            this.pnlLoginPostData.ResumeLayout(false);
            this.pnlLoginPostData.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlPostLoginModule.ResumeLayout(false);
            this.pnlPostLoginModule.PerformLayout();
            this.pnlPostLoginClose.ResumeLayout(false);
            this.pnlPostLoginClose.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCheckCode)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEncoding)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpClassValue.ResumeLayout(false);
            this.grpClassValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClass)).EndInit();
            this.grpClassId.ResumeLayout(false);
            this.grpClassId.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picParam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private string _webPostId = string.Empty;
        private WebCms.Model.WebPost webpostMod = null;
        private WebCms.Model.Module moduleMod = null;
        private frmMain _frmMain = null;
        private CookieContainer myCookie = null;
        private WebCms.BLL.WebPost webpostBll = new WebCms.BLL.WebPost();
        private FileControl cFile = new FileControl();
        private WebPage webPage = new WebPage();

        #region 初始化 +public frmAddWebCms(string postId,frmMain main)
        /// <param name="postId">如是编辑模式，这个参数是int.使用int.Parse()转换</param>
        public frmAddWebCms(string postId,frmMain main)
        {
            if (!string.IsNullOrEmpty(postId))
            {
                _webPostId = postId;
                webpostMod = webpostBll.GetModel(int.Parse(_webPostId));
                this.Text = "大黄蜂采集器-编辑Web发布配置";
            }
            else
            {
                this.Text = "大黄蜂采集器-添加Web发布配置";
            }
            _frmMain = main;
            InitializeComponent();
        }

        private void frmAddWebCms_Load(object sender, EventArgs e)
        {
            BindModule();
            BindEncoding();
            pnlLoginPostData.Visible = false;
            pnlPostLoginClose.Visible = false;
            pnlPostLoginModule.Visible = false;
            BindData();
        }
        #endregion

        #region 文本控制器相关函数
        /// <summary>
        /// 文本是否存在关键词
        /// </summary>
        /// <param name="str">整段文本</param>
        /// <param name="key">关键词</param>
        /// <returns>是否含有</returns>
        private bool HaveString(string str, string key)
        {
            if (str.IndexOf(key) != -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 绑定数据 +void BindData()
        private void BindData()
        {
            if (webpostMod != null)
            {
                txtRootCms.Text = webpostMod.SiteUrl;
                cboGetList.Text = webpostMod.RefreshList;
                txtModuleName.Text = webpostMod.WebPostName;
                txtGetCookie.Text = webpostMod.Cookie;
                txtUserName.Text = webpostMod.Username;
                txtPassword.Text = webpostMod.Password;
                txtClassId.Text = webpostMod.ManualFid;
                txtClassName.Text = webpostMod.Fname;
                txtClassValue1.Text = webpostMod.FidReserve1;
                txtClassValue2.Text = webpostMod.FidReserve2;
                if (webpostMod.HtmlUbb == 1)
                {
                    radHtml.Checked = false;
                    radUbb.Checked = true;
                }
                else
                {
                    radHtml.Checked = true;
                    radUbb.Checked = false;
                }
                if (webpostMod.UseLogin)
                {
                    chkNeedLogin.Checked = true;
                }
                else
                {
                    chkNeedLogin.Checked = false;
                }
                if (webpostMod.UseModuleLogin)
                {
                    chkModuleLogin.Checked = true;
                    chkSwitchLogin.Checked = false;
                    pnlPostLoginModule.Visible = true;
                    pnlPostLoginClose.Visible = false;

                    if (chkNeedLogin.Checked)
                        pnlPostLoginModule.Enabled = true;
                    else
                        pnlPostLoginModule.Enabled = false;
                }
                else
                {
                    chkModuleLogin.Checked = false;
                }
                txtModuleLoginPath.Text = webpostMod.ModuleLoginPath.Trim();
                if (webpostMod.UseManualFid)
                {
                    chkClassMyself.Checked = true;
                    cboGetList.Enabled = false;
                    cboGetList.Text = string.Empty;
                }
                else
                {
                    chkClassMyself.Checked = false;
                    cboGetList.Enabled = true;
                }
            }
            SetControl();

        }
        #endregion

        #region 清除绑定数据
        private void UnBindData()
        {
            webpostMod = null;
            txtRootCms.Text = string.Empty;
            cboGetList.Text = "请刷新列表后再从里面选择分类";
            txtModuleName.Text = string.Empty;
            txtGetCookie.Text = string.Empty;
            txtUserName.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtClassId.Text = string.Empty;
            txtClassName.Text = string.Empty;
            txtClassValue1.Text = string.Empty;
            txtClassValue2.Text = string.Empty;
        }
        #endregion

        #region 设置控制器 +void SetControl()
        /// <summary>
        /// 设置相关控制器
        /// </summary>
        void SetControl()
        {
            if (moduleMod != null)
            {
                string tagVal1 = "[分类预留值1]", tagVal2 = "[分类预留值2]", tagId = "[分类ID]", tagName = "[分类名称]";
                if (HaveString(moduleMod.LoginGrasp, tagVal1) || HaveString(moduleMod.ListArtiCle, tagVal1) || HaveString(moduleMod.ListSourcePostfix, tagVal1)
                    || HaveString(moduleMod.ArticleAddresPostfix, tagVal1) || HaveString(moduleMod.ArticleSourcePostfix, tagVal1) || HaveString(moduleMod.ArticleDataPostfix, tagVal1))
                {
                    txtClassValue1.Enabled = true;
                }
                else
                {
                    txtClassValue1.Enabled = false;
                }
                if (HaveString(moduleMod.LoginGrasp, tagVal2) || HaveString(moduleMod.ListArtiCle, tagVal2) || HaveString(moduleMod.ListSourcePostfix, tagVal2)
                    || HaveString(moduleMod.ArticleAddresPostfix, tagVal2) || HaveString(moduleMod.ArticleSourcePostfix, tagVal2) || HaveString(moduleMod.ArticleDataPostfix, tagVal2))
                {
                    txtClassValue2.Enabled = true;
                }
                else
                {
                    txtClassValue2.Enabled = false;
                }
                if (HaveString(moduleMod.ArticleAddresPostfix, tagId) || HaveString(moduleMod.ArticleSourcePostfix, tagId) || HaveString(moduleMod.ArticleDataPostfix, tagId))
                {
                    txtClassId.Enabled = true;
                }
                else
                {
                    txtClassId.Enabled = false;
                }
                if (HaveString(moduleMod.ArticleAddresPostfix, tagName) || HaveString(moduleMod.ArticleSourcePostfix, tagName) || HaveString(moduleMod.ArticleDataPostfix, tagName))
                {
                    txtClassName.Enabled = true;
                }
                else
                {
                    txtClassName.Enabled = false;
                }

                List<WebCms.Model.PostValue> postVal = moduleMod.PostValue;
                if (postVal != null)
                {
                    foreach (WebCms.Model.PostValue model in postVal)
                    {
                        if (txtClassValue1.Enabled == false)
                        {
                            if (HaveString(model.PostValueAddress, tagVal1))
                            {
                                txtClassValue1.Enabled = true;
                            }
                            else
                            {
                                txtClassValue1.Enabled = false;
                            }
                        }
                        if (txtClassValue2.Enabled == false)
                        {
                            if (HaveString(model.PostValueAddress, tagVal2))
                            {
                                txtClassValue2.Enabled = true;
                            }
                            else
                            {
                                txtClassValue2.Enabled = false;
                            }
                        }
                        if (txtClassId.Enabled == false)
                        {
                            if (HaveString(model.PostValueAddress, tagId))
                            {
                                txtClassId.Enabled = true;
                            }
                            else
                            {
                                txtClassId.Enabled = false;
                            }
                        }
                        if (txtClassName.Enabled == false)
                        {
                            if (HaveString(model.PostValueAddress, tagName))
                            {
                                txtClassName.Enabled = true;
                            }
                            else
                            {
                                txtClassName.Enabled = false;
                            }
                        }
                    }
                }
                if (!chkClassMyself.Checked)
                {
                    txtClassId.Enabled = false;
                    txtClassName.Enabled = false;
                }
            }
        }

        #endregion

        #region 绑定Cookie +void BindCookie(string cookie)
        public void BindCookie(string cookie)
        {
            txtGetCookie.Text = cookie;
        }

        #endregion

        #region 绑定编码 +void BindEncoding()
        private void BindEncoding()
        {
            List<string> strEncoding = cFile.readFile(Program.getPrjPath() + "System\\encoding.txt");
            foreach (string str in strEncoding)
            {
                cboEncoding.Items.Add(str);
            }
            if (cboEncoding.Items.Count > 0)
            {
                if (webpostMod == null)
                    cboEncoding.SelectedIndex = 0;
                else
                    cboEncoding.SelectedItem = webpostMod.DistinctEncode;
            }


        }
        #endregion

        #region 绑定模块文件 +void BindModule()
        public void BindModule()
        {
            lstModule.DataSource = cFile.getChildFileInfo(Program.getPrjPath() + "Module");
            lstModule.DisplayMember = "Text";
            lstModule.ValueMember = "Value";
            if (webpostMod != null)
            {
                for (int i = 0; i < lstModule.Items.Count; i++)
                {
                    if (lstModule.Items[i].ToString() == webpostMod.ModuleName)
                        lstModule.SelectedIndex = i;
                }
                if (lstModule.SelectedIndex != -1)
                {
                    moduleMod = BLL.Module.DeserializeModule(lstModule.SelectedValue.ToString());
                }
            }
            else if (lstModule.Items.Count > 0)
            {
                lstModule.SetSelected(0, false);
            }
        }
        #endregion

        #region 更多编码?
        private void lnkMoreEncoding_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            cFile.OpenFile(Program.getPrjPath() + "System\\encoding.txt");

        }
        #endregion

        #region 删除模块
        private void btnDelModule_Click(object sender, System.EventArgs e)
        {
            if (lstModule.SelectedIndex == -1)
            {
                MessageBox.Show("请在上面的框中选一项您要发表文章的cms系统模块!", "填选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string delfile = lstModule.SelectedItem.ToString();
            DialogResult dr = MessageBox.Show("模块删除后将不能恢复！您将要删除的模块是:" + delfile + " 请确认?", "确认删除模块", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                cFile.DeleteFile(Program.getPrjPath() + "Module\\" + delfile + ".cwr");
                BindModule();//重新加载模块
            }

        }

        #endregion

        #region 导入模块
        private void btnImportModule_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "采集器模块文件(.cwr)|*.cwr";
            ofd.ShowDialog();
            string inpath = ofd.FileName;
            if (inpath != string.Empty)
            {
                string outpath = Program.getPrjPath() + "Module\\" + System.IO.Path.GetFileName(inpath);
                if (cFile.FileExists(Program.getPrjPath() + "Module\\" + System.IO.Path.GetFileName(inpath)))
                {
                    MessageBox.Show("系统中已存在该模块,请先到程序文件夹/Module/内检查！", "已存在", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    cFile.MoveFile(inpath, outpath, false);//移动文件
                    BindModule();//重新加载模块
                }
            }

        }
        #endregion

        #region 控制选择分类串是否使用+void chkClassMyself_CheckedChanged
        private void chkClassMyself_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkClassMyself.Checked == true)
            {
                cboGetList.Enabled = false;
            }
            else
            {
                cboGetList.Enabled = true;
            }
            SetControl();
        }

        #endregion

        #region 内置微型浏览器
        private void btnStartbrowser_Click(object sender, System.EventArgs e)
        {
            if (webpostMod != null)
            {
                frmBrowser frmbrow = new frmBrowser(webpostMod, this);
                frmbrow.ShowDialog();
            }
            else
            {
                if (!(txtRootCms.Text.Trim() == string.Empty))
                {
                    frmBrowser frmbrow = new frmBrowser(txtRootCms.Text.Trim(),true, this);
                    frmbrow.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请把网站根地址填写完整!", "填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        #endregion

        #region 新建模块
        private void btnAddModule_Click(object sender, EventArgs e)
        {
            frmWebCmsEdit frmModify = new frmWebCmsEdit("add", string.Empty,true,this);
            frmModify.Show();
        }
        #endregion

        #region 编辑模块
        private void btnEditModule_Click(object sender, EventArgs e)
        {
            if (lstModule.SelectedIndex != -1)
            {
                //通过密码验证
                if (moduleMod.ExModulePwd != string.Empty)
                {
                    frmCheck frmchk = new frmCheck(this, moduleMod.ExCopyright, moduleMod.ExString, moduleMod.ExModulePwd);
                    frmchk.Show();
                }
                else
                {
                    frmWebCmsEdit frmModify = new frmWebCmsEdit("edit", lstModule.SelectedValue.ToString(), true, this);
                    frmModify.Show();
                }
            }
            else
            {
                MessageBox.Show("请在上面的框中选一项您要发表文章的cms系统模块!", "填选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 密码验证完毕,这里打开编辑窗体
        /// </summary>
        public void OpenCmsEdit(bool flag)
        {
            if (flag)
            {
                frmWebCmsEdit frmModify = new frmWebCmsEdit("edit", lstModule.SelectedValue.ToString(), flag,this);
                frmModify.Show();
            }
            else
            {
                frmWebCmsEdit frmModify = new frmWebCmsEdit("edit", lstModule.SelectedValue.ToString(), flag, this);
                frmModify.Show();
            }
        }

        #endregion

        #region 软件模拟登录Login控制
        private void btnPostLoginClose_Click(object sender, EventArgs e)
        {
            txtLoginPostData.Text = string.Empty;
            pnlPostLoginClose.Visible = false;
            chkSwitchLogin.Checked = false;
        }
        private void chkSwitchLogin_Click(object sender, EventArgs e)
        {
            chkSwitchLogin.Checked = true;
            chkModuleLogin.Checked = false;
            pnlPostLoginClose.Visible = true;
            pnlPostLoginModule.Visible = false;
            if (chkNeedLogin.Checked)
                pnlPostLoginClose.Enabled = true;
            else
                pnlPostLoginClose.Enabled = false;
        }
        private void chkNeedLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNeedLogin.Checked)
            {
                if (chkSwitchLogin.Checked)
                    pnlPostLoginClose.Enabled = true;
                if (chkModuleLogin.Checked)
                    pnlPostLoginModule.Enabled = true;
            }
            else
            {
                if (chkSwitchLogin.Checked)
                    pnlPostLoginClose.Enabled = false;
                if (chkModuleLogin.Checked)
                    pnlPostLoginModule.Enabled = false;
            }
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            KeyEventArgs arg = new KeyEventArgs(Keys.Enter);
            this.SimulateLogin(sender, arg);
        }
        private void btnLoginSourceClose_Click(object sender, EventArgs e)
        {
            pnlLoginPostData.Visible = false;
        }
        private void btnTestModule_Click(object sender, EventArgs e)
        {
            if (cboGetList.Text == "请刷新列表后再从里面选择分类")
            {
                MessageBox.Show("请刷新分类后并从下拉列表选择分类!", "填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (lstModule.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择模块!", "请选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    SetCookies();
                    frmTestPost frmtest = new frmTestPost(webpostMod, lstModule.SelectedValue.ToString(), myCookie);
                    frmtest.Show();
                }
            }

        }
        private void SetCookies()
        {
            if (myCookie == null)
            {
                myCookie = new CookieContainer();//new
                if (txtGetCookie.Text.Trim() != "")
                {
                    string[] newcookie = txtGetCookie.Text.Trim().Split(";".ToCharArray());
                    foreach (string newck in newcookie)
                    {
                        myCookie.SetCookies(new Uri(this.txtRootCms.Text.Trim()), newck);
                    }
                }
            }
            else
            {
                GetCookies();
            }
        }
        private void GetCookies()
        {
            StringBuilder strbCookie = new StringBuilder();
            CookieCollection cook = myCookie.GetCookies(new Uri(this.txtRootCms.Text.Trim()));
            foreach (Cookie ci in cook)
            {
                strbCookie.Append(ci.Name + "=" + ci.Value + "; ");
            }
            if (_webPostId != string.Empty)
            {
                webpostBll.UpdateCookie(strbCookie.ToString(), int.Parse(_webPostId));
            }
            txtGetCookie.Text = strbCookie.ToString();
        }
        #endregion

        #region 获取列表
        private void btnGetList_Click(object sender, EventArgs e)
        {
            try
            {
                string result = string.Empty;
                if (lstModule.SelectedIndex == -1)
                {
                    MessageBox.Show("请在上面的框中选一项您要发表文章的cms系统模块!", "填选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (this.txtRootCms.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请把网站根地址填写完整!", "填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                SetCookies();
                //准备列表软件地址
                string listSource = moduleMod.ListSourcePostfix;
                if (listSource != string.Empty)
                {
                    if (listSource.IndexOf("[分类预留值1]") != -1)
                    {
                        listSource = listSource.Replace("[分类预留值1]", txtClassValue1.Text.Trim());
                    }
                    if (listSource.IndexOf("[分类预留值2]") != -1)
                    {
                        listSource = listSource.Replace("[分类预留值2]", txtClassValue2.Text.Trim());
                    }
                    result = webPage.GetHtml(this.txtRootCms.Text.Trim() + listSource, cboEncoding.SelectedItem.ToString(), myCookie, "", "", true, true);
                }
                //准备列表文件
                string listArticle = this.txtRootCms.Text.Trim() + moduleMod.ListArtiCle;
                string listStartRegular = moduleMod.ListStartPostfix;
                string listEndRegular = moduleMod.ListEndPostfix;
                string ListclassName = moduleMod.ListClassName;
                if (listArticle.IndexOf("[分类预留值1]") != -1)
                {
                    listArticle = listArticle.Replace("[分类预留值1]", txtClassValue1.Text.Trim());
                }
                if (listArticle.IndexOf("[分类预留值2]") != -1)
                {
                    listArticle = listArticle.Replace("[分类预留值2]", txtClassValue2.Text.Trim());
                }
                if (listStartRegular.IndexOf("(*)") != -1)
                {
                    listStartRegular = listStartRegular.Replace("(*)", "[\\s\\S]*?");
                }
                if (listEndRegular.IndexOf("(*)") != -1)
                {
                    listEndRegular = listEndRegular.Replace("(*)", "[\\s\\S]*?");
                }
                if (ListclassName.IndexOf("[分类ID]") != -1)
                {
                    ListclassName = ListclassName.Replace("[分类ID]", "(?<id>[^><]*)");
                }
                if (ListclassName.IndexOf("[分类名称]") != -1)
                {
                    ListclassName = ListclassName.Replace("[分类名称]", "(?<name>[^><]*)");
                }
                if (ListclassName.IndexOf("(*)") != -1)
                {
                    ListclassName = ListclassName.Replace("(*)", "[\\s\\S]*?");
                }
                if (ListclassName.IndexOf("[]") != -1)
                {
                    ListclassName = ListclassName.Replace("[]", "\\[\\]");
                }
                this.toolStripStatusLabel1.Text = "  正在刷新列表...";
                result = webPage.GetHtml(listArticle, cboEncoding.SelectedItem.ToString(), myCookie, listStartRegular, listEndRegular, true, true);
                result = Microsoft.JScript.GlobalObject.unescape(result);
                List<string> l = webPage.GetStrings(result, ListclassName);
                if (l.Count > 0)
                {
                    this.cboGetList.Items.Clear();

                    foreach (string strList in l)
                    {
                        this.cboGetList.Items.Add(strList);
                    }
                    this.lblListStatu.Text = "已完成";
                    toolStripStatusLabel1.Text = "  空闲:刷新列表已完成";
                    this.lblListStatu.ForeColor = System.Drawing.Color.Blue;
                }
                else
                {
                    toolStripStatusLabel1.Text = "  空闲:格式错误";
                    this.lblListStatu.Text = "格式错误";
                    this.lblListStatu.ForeColor = System.Drawing.Color.Red;
                }
                if (chkDisLogin.Checked)
                {
                    this.txtLoginPostData.Text = result;
                    pnlLoginPostData.Visible = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("获取网站栏目列表时出错，出错原因：" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region 保存配置
        private void btnSaveModule_Click(object sender, EventArgs e)
        {
            if (cboGetList.Enabled)
            {
                if (cboGetList.Items.Count < 1)
                {
                    MessageBox.Show("请刷新分类后并从下拉列表选择分类!", "填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (cboGetList.SelectedIndex == -1)
                {
                    MessageBox.Show("请刷新分类后并从下拉列表选择分类!", "填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (lstModule.SelectedIndex == -1)
            {
                MessageBox.Show("请选择模块!", "填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string modulename_f = txtModuleName.Text.Trim();
            string moduleselect_f = lstModule.SelectedItem.ToString();
            if (modulename_f == string.Empty)
            {
                MessageBox.Show("请填写模块名称", "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string rootcmsname = txtRootCms.Text.Trim();
            string username = txtUserName.Text.Trim();
            string pass = txtPassword.Text.Trim();
            string fontcode = cboEncoding.Text.Trim();
            string classVal1 = txtClassValue1.Text.Trim();
            string classVal2 = txtClassValue2.Text.Trim();
            string classManualId = txtClassId.Text.Trim();
            string classManualName = txtClassName.Text.Trim();
            bool manualClass = false;
            if (chkClassMyself.Checked)
            {
                manualClass = true;
            }
            bool basicModelLogin = false;//基础发布模式要求先登录
            if (chkNeedLogin.Checked)
            {
                basicModelLogin = true;
            }
            bool moduleLogin = false;
            if (chkModuleLogin.Checked)
            {
                moduleLogin = true;
            }
            string moduleLoginPath = this.txtModuleLoginPath.Text.Trim();
            string htmlOrUbb = string.Empty;
            if (radUbb.Checked)
            {
                htmlOrUbb = "1";
            }
            else
            {
                htmlOrUbb = "0";
            }
            string refreshList = string.Empty;
            if (chkClassMyself.Checked)
            {
                refreshList = txtClassName.Text.Trim() + "  [id=" + txtClassId.Text.Trim() + "]";
            }
            else
            {
                refreshList = cboGetList.Text.Trim();
            }
            string date = DateTime.Now.ToString();
            if (string.IsNullOrEmpty(_webPostId))
            {
                webpostBll.Add(modulename_f, moduleselect_f, rootcmsname, username, pass, fontcode, htmlOrUbb, refreshList, date, basicModelLogin, this.txtGetCookie.Text.Trim(), manualClass, classManualId, classManualName, classVal1, classVal2, moduleLogin, moduleLoginPath);
            }
            else
            {
                webpostBll.Update(modulename_f, moduleselect_f, rootcmsname, username, pass, fontcode, htmlOrUbb, refreshList, date, basicModelLogin, manualClass, classManualId, classManualName, classVal1, classVal2, int.Parse(_webPostId), moduleLogin, moduleLoginPath);
                webpostBll.UpdateCookie(this.txtGetCookie.Text.Trim(), int.Parse(_webPostId));
            }
            if (_frmMain != null)
            {
                _frmMain.BindList();
            }
            Close();
        }
        #endregion

        #region 获取验证码
        private void btnGetCheckCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstModule.SelectedIndex == -1)
                {
                    MessageBox.Show("请在上面的框中选一项您要发表文章的cms系统模块!", "填选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (moduleMod.LoginCheckCodeAddres == string.Empty)
                {
                    MessageBox.Show("没有在模块内找到验证码地址，可能该系统没有启用验证码登录！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                string rootSite = this.txtRootCms.Text.Trim();
                if (rootSite == string.Empty)
                {
                    MessageBox.Show("请填写根地址", "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (myCookie == null)
                {
                    myCookie = new CookieContainer();
                }
                if (moduleMod.LoginSourcePostfix != string.Empty)
                {
                    string loginSource = rootSite + moduleMod.LoginSourcePostfix;
                    webPage.LoginData(loginSource, myCookie, cboEncoding.SelectedItem.ToString(), true);
                }
                string caddres = moduleMod.LoginCheckCodeAddres;//验证码地址
                string byurl = string.Empty;
                if (caddres.StartsWith("../"))
                {
                    if (rootSite.EndsWith("/"))
                    {
                        rootSite = rootSite.Remove(rootSite.LastIndexOf("/"), 1);
                    }
                    byurl = rootSite.Substring(0, rootSite.LastIndexOf("/")) + caddres.Replace("..", "");
                }
                else {
                    byurl = rootSite + caddres;
                }
                Image oldImage = this.picCheckCode.Image;
                this.picCheckCode.Image = webPage.GetImg(byurl, cboEncoding.SelectedItem.ToString(),myCookie);
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取验证码过程中出错，出错原因：" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region +void HTML--void UBB()
        private void radHtml_Click(object sender, EventArgs e)
        {
            radHtml.Checked = true;
            radUbb.Checked = false;
        }

        private void radUbb_Click(object sender, EventArgs e)
        {
            radHtml.Checked = false;
            radUbb.Checked = true;
        }
        #endregion

        #region 更多编码帮助
        private void picEncoding_Click(object sender, EventArgs e)
        {
            frmHelp frmhelp = new frmHelp("使用更多编码格式使用说明", "如果您需要的编码格式没有在列表中，请直接在System/encoding.txt文件中增加相应行（尽量保留原默认编码的基础上，在文件后面加），即可采集或发布");
            frmhelp.Show();
        }
        #endregion

        #region 刷新列表帮助
        private void picList_Click(object sender, EventArgs e)
        {
            string help = "刷新列表是指定程序自动去获取栏目分类信息.如果刷新列表出现格式不符的情况,请在第三步里选中显示登陆及刷新列表html代码复选框,分析代码的提示内容再做相应的处理";
            frmHelp frmhelp = new frmHelp("刷新列表说明", help);
            frmhelp.Show();
        }
        #endregion

        #region 手动填写分类参数+void picParam_Click(object sender, EventArgs e)
        private void picParam_Click(object sender, EventArgs e)
        {
            string help = "针对有些系统如：\r\n1、不容易获取到列表\r\n2、模块内没有做刷新分类列表的设置\r\n3、普通的刷新分类名称和分类ID无法满足要求的情况下，可以考虑使手动填写分类ID,分类ID也可以来代替其它的一些数据,使用时在模块里定义[分类ID],[分类名称]即可使用";
            frmHelp frmhelp = new frmHelp("手动填写分类参数", help);
            frmhelp.Show();
        }
        #endregion

        #region 分类随机使用说明
        private void picClass_Click(object sender,EventArgs e)
        {
            string help ="注意：是否需要填写分类随机值系统自动判断，当模块内设置该标签时此处会置为可写。分类预留值适用于：比如有些系统除了分类外还有其他的参数，频道或上下级分类等等，可以考虑使用该参数.【调用方法】:在模块内定义[分类预留值1],[分类预留值2]，即可直接调用注意,分类预留值可以在登陆及刷新列表中使用";
            frmHelp frmhelp = new frmHelp("分类随机使用说明", help);
            frmhelp.Show();
        }
        #endregion

        #region 点击列表项事件
        private void lstModule_Click(object sender, EventArgs e)
        {
            if (lstModule.SelectedIndex != -1)
            {
                string mid = webpostBll.GetWebPostId(lstModule.SelectedItem.ToString());
                if (mid == "-1")
                {
                    _webPostId = string.Empty;
                    UnBindData();
                }
                else
                {
                    _webPostId = mid;
                    webpostMod = webpostBll.GetModel(int.Parse(mid));
                    BindData();
                }
                moduleMod = BLL.Module.DeserializeModule(lstModule.SelectedValue.ToString());
                SetControl();
                myCookie = null;
            }
            else
            {
                MessageBox.Show("请在上面的框中选一项您要发表文章的cms系统模块!", "填选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 打开帮助链接
        private void btnOpenLink_Click(object sender, EventArgs e)
        {
            if (moduleMod != null)
            {
                DialogResult result = MessageBox.Show("您即将打开" + moduleMod.ExCopyright + "[" + moduleMod.ExString + "]请确认", "打开帮助链接", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    Uri link;
                    if (TryGetWebLink(moduleMod.ExString, out link))
                    {
                        cFile.OpenFile(link.AbsoluteUri);
                    }
                    else
                    {
                        MessageBox.Show("帮助链接不是有效的网址", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private static bool TryGetWebLink(string text, out Uri link)
        {
            link = null;
            if (string.IsNullOrEmpty(text))
                return false;
            string value = text.Trim();
            if (!Uri.TryCreate(value, UriKind.Absolute, out link))
                Uri.TryCreate("http://" + value, UriKind.Absolute, out link);
            return link != null && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps);
        }

        #endregion

        #region 控制模块登录pnlPostLoginModule
        private void chkModuleLogin_Click(object sender, EventArgs e)
        {
            chkModuleLogin.Checked = true;
            chkSwitchLogin.Checked = false;
            pnlPostLoginModule.Visible = true;
            pnlPostLoginClose.Visible = false;
            if (chkNeedLogin.Checked)
                pnlPostLoginModule.Enabled = true;
            else
                pnlPostLoginModule.Enabled = false;
        }
        private void btnPostModuleClose_Click(object sender, EventArgs e)
        {
            pnlPostLoginModule.Visible = false;
            chkModuleLogin.Checked = false;
        }
        private void btnSelectLoginModule_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "验证码模板文件(.olin)|*.olin";
            ofd.InitialDirectory = Program.getPrjPath() + "Module\\";
            ofd.ShowDialog();
            string tempPath = ofd.FileName;
            if (tempPath.Length != 0)
            {
                this.txtModuleLoginPath.Text = tempPath;
            }
        }
        private void btnOpenModule_Click(object sender, EventArgs e)
        {
            string path = Program.getPrjPath() + "HTTP_Watch.exe";
            if (cFile.FileExists(path))
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                MessageBox.Show("模板制作器不存在", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnPostLoginModul_Click(object sender, EventArgs e)
        {
            this.toolStripStatusLabel1.Text = "正在登录...";
            F_Capture f = new F_Capture();
            string path = this.txtModuleLoginPath.Text.Trim();
            if(path.Length == 0){
                MessageBox.Show("请选择登录模板", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (moduleMod == null)
            {
                MessageBox.Show("请在上面的框中选一项您要发表文章的cms系统模块!", "填选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (cFile.FileExists(path))
            {
                if (this.myCookie == null)
                {
                    myCookie = new CookieContainer();
                }
                this.txtLoginPostData.Text = f.run_login_Return_Html(path, myCookie);
                if (this.txtLoginPostData.Text.IndexOf(moduleMod.LoginSuccesCode) != -1)
                {
                    toolStripStatusLabel1.Text = "成功登录　" + moduleMod.ModuleName + " 系统!";
                    MessageBox.Show("欢迎您回来,成功登录　" + moduleMod.ModuleName + " 系统!", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (chkDisLogin.Checked)
                    {
                        pnlLoginPostData.Visible = true;
                    }
                    GetCookies();
                }
                else
                {
                    pnlLoginPostData.Visible = true;
                    toolStripStatusLabel1.Text = "登录情况未知!";
                    MessageBox.Show("登录情况未知", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("错误的登录模板路径", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 使用帮助
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (moduleMod != null)
            {
                string title = "模块" + moduleMod.ModuleName + "使用说明";
                string use = moduleMod.ExUse;
                frmHelp frmhelp = new frmHelp(title, use);
                frmhelp.Show();
            }
        }
        #endregion

        #region 软件模拟登录Login btnLogin_Click。处理器
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                KeyEventArgs arg = new KeyEventArgs(Keys.Enter);
                this.SimulateLogin(sender, arg);
            }
        }
        private void SimulateLogin(object sender, KeyEventArgs e)
        {
            try
            {
                string username = txtUserName.Text.Trim();
                string pass = txtPassword.Text.Trim();
                if (username == string.Empty || pass == string.Empty)
                {
                    MessageBox.Show("请完整填写用户名和密码", "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (lstModule.SelectedIndex == -1)
                {
                    MessageBox.Show("请在上面的框中选一项您要发表文章的cms系统模块!", "填选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (this.txtRootCms.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("请填写根地址", "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (myCookie == null)
                {
                    myCookie = new CookieContainer();
                }

                //需要登录地址预处理
                if (moduleMod.LoginSourcePostfix != string.Empty)
                {
                    string loginSource = this.txtRootCms.Text.Trim() + moduleMod.LoginSourcePostfix;
                    webPage.LoginData(loginSource, myCookie, cboEncoding.SelectedItem.ToString(), true);
                }
                string checkCode = txtCheckCode.Text.Trim();
                //登录
                string loginSite = this.txtRootCms.Text.Trim() + moduleMod.LoginPostfix;
                string fontcode = cboEncoding.SelectedItem.ToString();
                string loginPost = moduleMod.LoginGrasp;
                if (loginPost == string.Empty)
                {
                    MessageBox.Show("请填写登录post数据", "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this.toolStripStatusLabel1.Text = "正在登录...";
                List<WebCms.Model.PostValue> postVal = moduleMod.PostValue;
                List<string> labelkeys = webPage.GetLabelkey(loginPost);//对于一个module里所有的标签都将存在这个数组里，包括论坛的分类的，但是传值必须遍历此数组
                foreach (string labelkey in labelkeys)
                {
                    if (labelkey == "[用户名]")
                    {
                        loginPost = loginPost.Replace(labelkey, HttpUtility.UrlEncode(username, System.Text.Encoding.GetEncoding(fontcode)));
                        continue;
                    }
                    if (labelkey == "[密码]")
                    {
                        loginPost = loginPost.Replace(labelkey, HttpUtility.UrlEncode(pass, System.Text.Encoding.GetEncoding(fontcode)));
                        continue;
                    }
                    if (labelkey == "[验证码]")
                    {
                        loginPost = loginPost.Replace(labelkey, HttpUtility.UrlEncode(checkCode, System.Text.Encoding.GetEncoding(fontcode)));
                        continue;
                    }
                    if (labelkey == "[网站地址]")
                    {
                        loginPost = loginPost.Replace(labelkey, HttpUtility.UrlEncode(this.txtRootCms.Text.Trim(), System.Text.Encoding.GetEncoding(fontcode)));
                        continue;
                    }
                    if (labelkey == "[分类预留值1]")
                    {
                        loginPost = loginPost.Replace(labelkey, this.txtClassValue1.Text.Trim());
                        continue;
                    }
                    if (labelkey == "[分类预留值2]")
                    {
                        loginPost = loginPost.Replace(labelkey, this.txtClassValue2.Text.Trim());
                        continue;
                    }
                    if (labelkey.IndexOf("登录随机值") != -1)
                    {
                        foreach (WebCms.Model.PostValue model in postVal)
                        {
                            if (labelkey == "[" + model.PostValueId + "]")
                            {
                                string listSource = string.Empty;
                                if (model.PostValueAddress.IndexOf("[分类ID]") != -1)
                                {
                                    listSource = model.PostValueAddress.Replace("[分类ID]", txtClassId.Text.Trim());
                                }
                                else if (model.PostValueAddress.IndexOf("[分类预留值1]") != -1)
                                {
                                    listSource = model.PostValueAddress.Replace("[分类预留值1]", this.txtClassValue1.Text.Trim());
                                }
                                else if (model.PostValueAddress.IndexOf("[分类预留值2]") != -1)
                                {
                                    listSource = model.PostValueAddress.Replace("[分类预留值2]", this.txtClassValue2.Text.Trim());
                                }
                                else {
                                    listSource = model.PostValueAddress;
                                }
                                string sm = model.PostValueStartPostfix;
                                string startPostfix = sm.Replace("(*)", "[\\s\\S]*?");
                                string em = model.PostValueEndPostfix;
                                string endPostfix = em.Replace("(*)", "[\\s\\S]*?");
                                string tr = webPage.GetHtml(this.txtRootCms.Text.Trim() + listSource, fontcode, myCookie, startPostfix, endPostfix, true, true);
                                loginPost = loginPost.Replace(labelkey, tr);
                                break;
                            }
                        }
                    }
                }

                this.txtLoginPostData.Text = webPage.PostData(loginSite, myCookie, fontcode, loginPost, true);
                if (this.txtLoginPostData.Text.IndexOf(moduleMod.LoginSuccesCode) != -1)
                {
                    toolStripStatusLabel1.Text = " 空闲:成功登录　" + moduleMod.ModuleName + " 系统!";
                    MessageBox.Show("欢迎您回来,成功登录　" + moduleMod.ModuleName + " 系统!", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (chkDisLogin.Checked)
                    {
                        pnlLoginPostData.Visible = true;
                    }
                    GetCookies();
                }
                else
                {
                    toolStripStatusLabel1.Text = "  空闲:登录情况未知";
                    pnlLoginPostData.Visible = true;
                    MessageBox.Show("登录情况未知", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("登录过程出错，出错原因" + ex.Message, "请填写完整", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion




    }
}
