/*
 * Binds a publishing-module object to a five-tab editing form and back again. LoadModule copies
 * every field of a deserialized Model.Module into the text boxes and the post-value grid, and
 * btnSaveEdition_Click builds a fresh module from the same controls and serializes it to a .cwr
 * file the user picks. Link labels, buttons and context menus insert bracketed placeholder tags at
 * the caret of a target box, and each tagged RichTextBox re-runs getbunch on every text change,
 * which paints matches of one large regex in bold green. Capture of login or publish post data is
 * handed to frmBrowser along with this form, while BindLoginPostData and BindPostData are the
 * public entries that fill the matching fields. When the constructor's flag is false, editing
 * stays disabled until a module is loaded or reset, and closing the form calls BindModule on the
 * opening frmAddWebCms if one was given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WebCms.Model;
using WebCms.BLL;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using AppForm.Properties;

namespace WebCms
{
    /// <summary>
    /// 采集器Web模块编辑窗口
    /// </summary>
    public partial class frmWebCmsEdit : Form
    {
        /// <summary>
        /// Used only by button2_Click, to check that the template-maker executable exists before
        /// launching it.
        /// </summary>
        FileControl cFile = new FileControl();
        /// <summary>
        /// 模块来源
        /// </summary>
        private string _type = string.Empty;
        /// <summary>
        /// 模块路径
        /// </summary>
        private string _modulePath = string.Empty;
        /// <summary>
        /// The form that opened this editor; it may be null, and frmWebCmsEdit_FormClosing checks
        /// for that before calling back into it.
        /// </summary>
        private frmAddWebCms _addwebcms = null;

        /// <summary>
        /// Win32 call that stops a window from repainting while it is locked; getbunch locks this
        /// form around its many selection changes and then passes zero to unlock, so the user never
        /// sees the highlight pass flicker.
        /// </summary>
        [DllImport("user32.dll ", CharSet = CharSet.Auto)]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);
        /// <summary>
        /// type "edit" together with a non-empty modulePath makes frmWebCmsEdit_Load fill the form
        /// from that file; any other combination starts as a new module. flag false opens the
        /// editor read-only.
        /// </summary>
        public frmWebCmsEdit(String type, string modulePath,Boolean flag,frmAddWebCms addWebCms)
        {
            _type = type;
            _modulePath = modulePath;
            _addwebcms = addWebCms;
            InitializeComponent();
            //不可编辑时设为只读
            if (flag == false)
            {
                // Runs after InitializeComponent, because the controls it disables do not exist
                // before that call.
                SetReadOnly();
            }
        }
        /// <summary>
        /// 设置控件为不可用
        /// </summary>
        private void SetReadOnly()
        {
            // Disabling each direct child of a tab page is enough for nested controls too, since a
            // disabled container such as pnlRaValue or pnlUserName also disables everything inside
            // it.
            foreach (TabPage item in tabControl.TabPages)
            {
                foreach (Control ctr in item.Controls)
                {
                    ctr.Enabled = false;
                }
            }
            // These three sit outside the tab control, so the loop above does not reach them;
            // btnLoadModule and btnNewModule stay enabled so the user can still leave read-only
            // mode through them.
            txtModuleName.Enabled = false;
            txtVersion.Enabled = false;
            btnSaveEdition.Enabled = false;

        }
        /// <summary>
        /// 设置控件为可用
        /// </summary>
        private void SetUnReadOnly()
        {
            // Mirror of SetReadOnly; called after a module is loaded or reset, so both of those
            // actions always end with the form fully editable.
            foreach (TabPage item in tabControl.TabPages)
            {
                foreach (Control ctr in item.Controls)
                {
                    ctr.Enabled = true;
                }
            }
            txtModuleName.Enabled = true;
            txtVersion.Enabled = true;
            btnSaveEdition.Enabled = true;
        }

        #region 窗体事件
        /// <summary>
        /// Only an edit request with a path loads a file here; in every other case the form stays
        /// empty and the status bar shows that a new module is being made.
        /// </summary>
        private void frmWebCmsEdit_Load(object sender, EventArgs e)
        {
            //如果是修改则加载编辑的模块数据
            if (_type == "edit" && _modulePath != string.Empty)
            {
                // Fills every field before Initthis runs, so the highlighting pass sees the loaded
                // text.
                LoadModule(_modulePath);
                // Re-applies the tag highlighting once to each RichTextBox that getbunch handles,
                // after all fields hold their loaded text.
                Initthis();
            }
            else 
            {
                toolStripStatusLabel1.Text = "  状态:新键模块";
            }
            toolStripStatusLabel3.Text = "说明:所有地址不带CMS系统安装路径,并以反斜杠/开头";
        }
        /// <summary>
        /// 加载模块
        /// </summary>
        /// <param name="modulePath"></param>
        private void LoadModule(string modulePath)
        {
            // Deserialization happens in BLL.Module; this method only maps the resulting
            // properties onto controls and throws nothing of its own.
            Model.Module module = BLL.Module.DeserializeModule(modulePath);
            txtLoPostfix.Text = module.LoginPostfix;//登录地址后缀
            txtLoSourcePostfix.Text = module.LoginSourcePostfix;//登录来源页面后缀
            txtLoCheckCodeAddres.Text = module.LoginCheckCodeAddres;//验证码地址
            txtLoFailCode.Text = module.LoginFailCode;//登录失败标志码
            txtLoGrasp.Text = module.LoginGrasp;//登录抓取内容
            txtLoSuccesCode.Text = module.LoginSuccesCode;//登录成功标志码
            txtLiArtiCle.Text = module.ListArtiCle;
            txtLiSourcePostfix.Text = module.ListSourcePostfix;
            txtLiStartPostfix.Text = module.ListStartPostfix;
            txtLiEndPostfix.Text = module.ListEndPostfix;
            txtLiClassName.Text = module.ListClassName;

            // The grid is emptied first, so a module loaded after another shows only its own rows;
            // each PostValue becomes one row with the columns tag name, fetch address, start
            // marker and end marker, in that order.
            List<PostValue> lstPostValue = module.PostValue;//发布时登录前需要获取的参数
            dgvRaPostValue.Rows.Clear();
            DataGridViewRow dvgRow = null;
            if (lstPostValue != null)
            {
                for (int i = 0; i < lstPostValue.Count; i++)
                {
                    dvgRow = new DataGridViewRow();
                    // Rows are inserted at index i, so with three entries they land at 0, 1 and 2
                    // in list order before their four cells are filled.
                    dgvRaPostValue.Rows.Insert(i, dvgRow);
                    dgvRaPostValue.Rows[i].Cells[0].Value = lstPostValue[i].PostValueId;
                    dgvRaPostValue.Rows[i].Cells[1].Value = lstPostValue[i].PostValueAddress;
                    dgvRaPostValue.Rows[i].Cells[2].Value = lstPostValue[i].PostValueStartPostfix;
                    dgvRaPostValue.Rows[i].Cells[3].Value = lstPostValue[i].PostValueEndPostfix;
                }
            }
            txtRaUbb.Text = module.UbbCode;
            txtArAddresPostfix.Text = module.ArticleAddresPostfix;//发布文章地址后缀
            txtArSourcePostfix.Text = module.ArticleSourcePostfix;//发布文章来源页面后缀
            txtArCheckCode.Text = module.ArticleCheckCode;
            txtArDataPostfix.Text = module.ArticleDataPostfix;//发表数据POST，适用于编辑器的发布
            txtArSuccesCode.Text = module.ArticleSuccesCode;//发布文章成功标志码
            txtArFailCode.Text = module.ArticleFailCode;//发布文章失败标志码
            // The user-name list is shown one name per line; a null list leaves txtUserName
            // untouched.
            List<string> userNameList = module.ArticleUserName;
            if (userNameList != null)
            {
                string str = string.Empty;
                foreach (string name in userNameList)
                {
                    if (str == string.Empty)
                    {
                        str = name;
                    }
                    else
                    {
                        // Joining with CRLF means a list such as a, b, c becomes three lines,
                        // which txtUserName.Lines splits back into the same three entries on save.
                        str = str + "\r\n" + name;
                    }
                }
                txtUserName.Text = str;
            }
            txtExUse.Text = module.ExUse;//使用说明
            txtExCopyright.Text = module.ExCopyright;//开发人员信息
            txtExString.Text = module.ExString;//字符串编码
            txtExModulePwd.Text = module.ExModulePwd;
            txtModuleName.Text = module.ModuleName;
            txtVersion.Text = module.Version;
            toolStripStatusLabel1.Text = "  状态:编辑模块 "+module.ModuleName ;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 保存模块编辑
        /// </summary>
        private void btnSaveEdition_Click(object sender, EventArgs e)
        {
            // Builds a brand-new module from the current control values instead of changing the
            // loaded one, so every field saved is whatever is on screen at this moment, trimmed of
            // surrounding whitespace.
            Model.Module module = new Model.Module();
            module.LoginPostfix = txtLoPostfix.Text.Trim();
            module.LoginSourcePostfix = txtLoSourcePostfix.Text.Trim();
            module.LoginCheckCodeAddres = txtLoCheckCodeAddres.Text.Trim();
            module.LoginFailCode = txtLoFailCode.Text.Trim();
            module.LoginGrasp = txtLoGrasp.Text.Trim();
            module.LoginSuccesCode = txtLoSuccesCode.Text.Trim();
            module.ListArtiCle = txtLiArtiCle.Text.Trim();
            module.ListSourcePostfix = txtLiSourcePostfix.Text.Trim() ;
            module.ListStartPostfix = txtLiStartPostfix.Text.Trim() ;
            module.ListEndPostfix = txtLiEndPostfix.Text.Trim() ;
            module.ListClassName = txtLiClassName.Text.Trim() ;
            PostValue postValue = null;
            List<PostValue> lstPostValue = new List<PostValue>();
            // Each grid row becomes one PostValue, with cell 0 as the tag name, 1 as the fetch
            // address, 2 as the start marker and 3 as the end marker, matching the order
            // LoadModule reads them in.
            foreach (DataGridViewRow row in dgvRaPostValue.Rows)
            {
                postValue = new PostValue();
                postValue.PostValueId= row.Cells[0].Value .ToString ();
                postValue.PostValueAddress = row.Cells[1].Value.ToString();
                postValue.PostValueStartPostfix = row.Cells[2].Value.ToString();
                postValue.PostValueEndPostfix = row.Cells[3].Value.ToString();
                lstPostValue.Add(postValue);
            }
            module.PostValue = lstPostValue;
            module.UbbCode = txtRaUbb.Text.Trim();
            module.ArticleAddresPostfix = txtArAddresPostfix.Text.Trim();
            module.ArticleSourcePostfix = txtArSourcePostfix.Text.Trim() ;
            module.ArticleCheckCode = txtArCheckCode.Text.Trim() ;
            module.ArticleDataPostfix = txtArDataPostfix.Text.Trim() ;
            module.ArticleSuccesCode = txtArSuccesCode.Text.Trim() ;
            module.ArticleFailCode = txtArFailCode.Text.Trim() ;
            List<string> userNameList = new List<string>();
            // Every line of the box is kept as one entry, blank ones included, and the lines are
            // not trimmed; the chkArFile checkbox itself is not stored, only these lines.
            string[] strUserName = txtUserName.Lines;
            foreach (string strName in strUserName)
            {
                userNameList.Add(strName);
            }
            module.ArticleUserName = userNameList;
            module.ExUse = txtExUse.Text.Trim() ;
            module.ExCopyright = txtExCopyright.Text.Trim() ;
            module.ExString = txtExString.Text.Trim() ;
            module.ExModulePwd = txtExModulePwd.Text.Trim() ;
            module.ModuleName = txtModuleName.Text.Trim() ;
            module.Version = txtVersion.Text.Trim() ;
            //保存何种类型文件的对话框
            string filePath = Program.getPrjPath() + "Module\\" + txtModuleName.Text.Trim() + ".cwr";
            
            // The suggested name is the module name plus .cwr; for example a module named demo is
            // offered as demo.cwr, and the dialog starts in the project's Module folder.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "采集器模块文件(*.cwr)|*.cwr";
            saveFileDialog.InitialDirectory = Program.getPrjPath() + "Module\\";
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.Title = "另存为";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.AddExtension = true;
            saveFileDialog.FileName = txtModuleName.Text.Trim() + ".cwr";
            DialogResult dr1 = saveFileDialog.ShowDialog();
            // Cancelling returns before anything is written, so the module object built above is
            // simply discarded.
            if (dr1 == DialogResult.Cancel)
            {
                return;
            }
            filePath = saveFileDialog.FileName;
            // A chosen file always has a non-empty name, so this check guards only against an
            // empty result from the dialog.
            if (filePath.Length != 0)
            {
                try
                {
                    // Serialization is done by BLL.Module; any exception it raises is caught here
                    // and shown in a message box together with its full text instead of ending the
                    // program.
                    WebCms.BLL.Module.SerializeModule(filePath, module);
                    MessageBox.Show("成功保存/修改模块文件!", "成功保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("保存失败,错误信息:" + ex.ToString(), "文件保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
        /// <summary>
        /// 点击选项卡时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_Click(object sender, EventArgs e)
        {
            // Index 2 is the random-value tab; clicking while it is selected hides the pnlRaValue
            // entry overlay so the grid underneath is visible again.
            if (tabControl.SelectedIndex == 2)
            {
                pnlRaValue.Visible = false;
            }
        }
        //PostValue
        private void btnRaAdd_Click(object sender, EventArgs e)
        {
            // Opens the overlay in add mode; btnAdd_Click reads the caption to decide whether to
            // append a new row or overwrite the current one.
            pnlRaValue.Visible = true;
            btnAdd.Text = "添加";
        }

        /// <summary>
        /// Copies the current row's address and markers into the overlay and switches btnAdd to
        /// save mode; the tag name in cell 0 is not offered for editing and so keeps its value.
        /// </summary>
        private void btnRaEdit_Click(object sender, EventArgs e)
        {
            // With no current row, for example on an empty grid, the click does nothing.
            if (dgvRaPostValue.CurrentRow != null)
            {
                int rowIndex = dgvRaPostValue.CurrentRow.Index;
                //设置值
                txtRaArticle.Text = dgvRaPostValue.Rows[rowIndex].Cells[1].Value.ToString();
                txtRaStart.Text = dgvRaPostValue.Rows[rowIndex].Cells[2].Value.ToString();
                txtRaEnd.Text = dgvRaPostValue.Rows[rowIndex].Cells[3].Value.ToString();

                pnlRaValue.Visible = true;
                btnAdd.Text = "保存";
            }
        }

        /// <summary>
        /// One button serves both modes; its caption, set by btnRaAdd_Click or btnRaEdit_Click, is
        /// the only state that picks the branch.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (btnAdd.Text == "添加")
            {
                // The new row goes at the end, so its index equals the current row count.
                int i = dgvRaPostValue.Rows.Count;
                int rowID = i + 1;
                DataGridViewRow dvgRow = new DataGridViewRow();
                dgvRaPostValue.Rows.Insert(i, dvgRow);
                // The tag name is numbered from one by position; with two rows already present the
                // new row is named 登录随机值3, or the next number that no other row's name holds.
                for (int r = 0; r < dgvRaPostValue.Rows.Count; r++)
                {
                    if (("登录随机值" + rowID).Equals(dgvRaPostValue.Rows[r].Cells[0].Value))
                    {
                        rowID++;
                        r = -1;
                    }
                }
                dgvRaPostValue.Rows[i].Cells[0].Value = "登录随机值" + rowID ;
                dgvRaPostValue.Rows[i].Cells[1].Value = txtRaArticle.Text.Trim();
                dgvRaPostValue.Rows[i].Cells[2].Value = txtRaStart.Text.Trim();
                dgvRaPostValue.Rows[i].Cells[3].Value = txtRaEnd.Text.Trim();
            }
            else
            {
                //获取当前的行索引
                int rowIndex = dgvRaPostValue.CurrentRow.Index;
                // In save mode the address and both markers overwrite the current row's cells; the
                // tag name in cell 0 is left as it was.
                if (rowIndex != -1)
                {
                    //设置值
                    dgvRaPostValue.Rows[rowIndex].Cells[1].Value = txtRaArticle.Text.Trim();
                    dgvRaPostValue.Rows[rowIndex].Cells[2].Value = txtRaStart.Text.Trim();
                    dgvRaPostValue.Rows[rowIndex].Cells[3].Value = txtRaEnd.Text.Trim();
                }
                else
                {
                    MessageBox.Show("请选择一行进行修改", "请选择", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            //清空输入框
            ClearValue();
            // Both modes end the same way: the three input boxes are emptied and the overlay is
            // hidden, so the next opening starts blank.
            pnlRaValue.Visible = false;
        }
        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            //清空输入框
            ClearValue();
            pnlRaValue.Visible = false;
        }
        /// <summary>
        /// 清空文本框
        /// </summary>
        private void ClearValue()
        {
            // Resets only the three overlay inputs; the grid rows are not touched.
            txtRaArticle.Text = string.Empty;
            txtRaStart.Text = string.Empty;
            txtRaEnd.Text = string.Empty;
        }

        /// <summary>
        /// Removes whichever row is current; the remaining rows keep the tag names they already had
        /// and are not renumbered.
        /// </summary>
        private void btnRaDel_Click(object sender, EventArgs e)
        {
            if (dgvRaPostValue.CurrentRow != null)
            {
                //获取当前行索引
                int rowIndex = dgvRaPostValue.CurrentRow.Index;
                //删除
                dgvRaPostValue.Rows.RemoveAt(rowIndex);
            }
        }

        #region 可用标签LinkLabel
        /// <summary>
        /// 登录post数据标签
        /// </summary>
        private void lnkLoUserName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Assigning SelectedText inserts the tag at the caret, replacing any selected text;
            // the resulting TextChanged event then runs getbunch, so the new tag is highlighted at
            // once. The handlers below follow this same pattern, each for its own target box.
            txtLoGrasp.SelectedText = lnkLoUserName.Text.Trim();
        }
        private void lnkLoPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLoGrasp.SelectedText = lnkLoPassword.Text.Trim();
        }
        private void lnkLoCheckCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLoGrasp.SelectedText = lnkLoCheckCode.Text.Trim();
        }
        private void lnkLoWebUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLoGrasp.SelectedText = lnkLoWebUrl.Text.Trim();
        }
        private void lnkLoRandom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLoGrasp.SelectedText = lnkLoRandom.Text.Trim();
        }
        private void lnkLoClassValue1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLoGrasp.SelectedText = lnkLoClassValue1.Text.Trim();
        }
        private void lnkLoClassValue2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLoGrasp.SelectedText = lnkLoClassValue2.Text.Trim();
        }

        /// <summary>
        /// 刷新列表页面
        /// </summary>
        private void lnkLiClassValue1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag links on the list tab: the reserved-value tags go into the list page and source
            // page boxes, the (*) wildcard into the start and end boxes, and the ID, name and
            // wildcard tags into the class-name format box.
            txtLiArtiCle.SelectedText = lnkLiClassValue1.Text.Trim();
        }

        private void lnkLiClassValue2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLiArtiCle.SelectedText = lnkLiClassValue2.Text.Trim();
        }
        private void lnkLiClassValue3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLiSourcePostfix.SelectedText = lnkLiClassValue3.Text.Trim();
        }

        private void lnkLiClassValue4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLiSourcePostfix.SelectedText = lnkLiClassValue4.Text.Trim();
        }
        private void lnkLiStar1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLiStartPostfix.SelectedText = lnkLiStar1.Text.Trim();
        }

        private void lnkLiStar2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLiEndPostfix.SelectedText = lnkLiStar2.Text.Trim();
        }
        private void lnkLiClassId_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLiClassName.SelectedText = lnkLiClassId.Text.Trim();
        }

        private void lnkLiClassName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLiClassName.SelectedText = lnkLiClassName.Text.Trim();
        }

        private void lnkLiStar3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtLiClassName.SelectedText = lnkLiStar3.Text.Trim();
        }
        /// <summary>
        /// 随机值获取
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag links on the overlay: linkLabel1, 4, 5 and 6 insert into the fetch address,
            // linkLabel2 into the start marker and linkLabel3 into the end marker.
            txtRaArticle.SelectedText = linkLabel1.Text.Trim();
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRaArticle.SelectedText = linkLabel4.Text.Trim();
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRaArticle.SelectedText = linkLabel5.Text.Trim();
        }

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRaArticle.SelectedText = linkLabel6.Text.Trim();
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRaStart .SelectedText = linkLabel2.Text.Trim();
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRaEnd.SelectedText = linkLabel3.Text.Trim();
        }

        private void lnkRaPhpwind_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The four preset links replace the whole UBB box with their own caption instead of
            // inserting at the caret, so the box always holds exactly one preset name afterwards.
            txtRaUbb.Text = lnkRaPhpwind.Text.Trim();
        }

        private void lnkRaDiscuz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRaUbb.Text = lnkRaDiscuz.Text.Trim();
        }

        private void lnkRaDvbbs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRaUbb.Text = lnkRaDvbbs.Text.Trim();
        }

        private void lnkRaLeadbbs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtRaUbb.Text = lnkRaLeadbbs.Text.Trim();
        }
        #endregion
        /// <summary>
        /// Inserts the separator the nearby label names for joining several success markers in one
        /// line.
        /// </summary>
        private void linkLabel21_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtArSuccesCode.SelectedText = linkLabel21.Text.Trim();
        }
        /// <summary>
        /// POST信息自动获取
        /// </summary>
        private void btnAutoGetData_Click(object sender, EventArgs e)
        {
            // Opens the capture browser without waiting for it; the false argument and the
            // reference to this editor are what it receives, while btnLoGrasp_Click passes true
            // for the login case.
            frmBrowser frmBrowser = new frmBrowser(false, this);
            frmBrowser.Show();
        }

        //绑定发布数据
        public void BindPostData(string loginUrl,string sourceUrl,string postData)
        {
            // Overwrites the publish address, source page and post data fields with the values
            // passed in, then tells the user to cut the site root from both addresses by hand.
            txtArAddresPostfix.Text = loginUrl;
            txtArSourcePostfix.Text = sourceUrl;
            txtArDataPostfix.Text = postData;
           
            MessageBox.Show("成功截取POST登录数据,请最后手动将登录地址和来源地址中的网址根目录去掉,只留到最后斜杠/和发布地址", "注意", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        /// <summary>
        /// 登录POST信息自动获取
        /// </summary>
        private void btnLoGrasp_Click(object sender, EventArgs e)
        {
            // Same as btnAutoGetData_Click except for the true flag, which goes with the login
            // fields instead of the publish fields.
            frmBrowser frmBrowser = new frmBrowser(true, this);
            frmBrowser.Show();
        }
        //绑定登录数据
        public void BindLoginPostData(string loginUrl, string sourceUrl, string postData)
        {
            // Login counterpart of BindPostData: fills the login address, login source page and
            // login post data, and reminds the user to trim the site root and to enter any captcha
            // address manually.
            txtLoPostfix .Text = loginUrl ;
            txtLoSourcePostfix.Text = sourceUrl;
            txtLoGrasp.Text = postData;

            MessageBox.Show("成功截取POST登录数据,请最后手动将登录地址和来源地址中的网址根目录去掉,只留到最后斜杠/和发布地址,有验证码登录的请手动填写验证码地址", "注意", MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        //地址标签
        private void btnArLabel1_Click(object sender, EventArgs e)
        {
            // Pops the menu at the mouse pointer; picking an item is handled in
            // conMenuCanUse1_ItemClicked, which inserts into the publish address box.
            conMenuCanUse1.Show(Control.MousePosition);
        }
        /// <summary>
        /// 加载模块
        /// </summary>
        private void btnLoadModule_Click(object sender, EventArgs e)
        {
            //显示打开文件夹的对话框
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "采集器模块文件(.cwr)|*.cwr";
            openFileDialog.InitialDirectory = Program.getPrjPath() + "Module\\";
            // The dialog result is ignored; a cancel leaves FileName empty, and the length check
            // below turns that into a no-op.
            openFileDialog.ShowDialog();
            string selectedPath = openFileDialog.FileName;
            // Only a real path loads and unlocks the form, so a cancelled dialog leaves a
            // read-only editor read-only.
            if (selectedPath.Length != 0)
            {
                //加载模块
                LoadModule(selectedPath);
                // A loaded module is always editable, even when the form was opened with flag
                // false.
                SetUnReadOnly();
            }
        }
        /// <summary>
        /// 新建模块
        /// </summary>
        private void btnNewModule_Click(object sender, EventArgs e)
        {
            // Clears the fields first, then enables them, so the result is an empty, editable form
            // whatever mode the editor was opened in.
            NewModule();
            SetUnReadOnly();
        }
        /// <summary>
        /// 创建模块
        /// </summary>
        private void NewModule()
        {
            // Sets the login, list, grid, UBB, publish, user-name and explanation fields to empty.
            txtLoPostfix.Text = string.Empty;//登录地址后缀
            txtLoSourcePostfix.Text = string.Empty;//登录来源页面后缀
            txtLoCheckCodeAddres.Text = string.Empty;//验证码地址
            txtLoFailCode.Text = string.Empty;//登录失败标志码
            txtLoGrasp.Text = string.Empty;//登录抓取内容
            txtLoSuccesCode.Text = string.Empty;//登录成功内容
            txtLiArtiCle.Text = string.Empty;
            txtLiSourcePostfix.Text = string.Empty;
            txtLiStartPostfix.Text = string.Empty;
            txtLiEndPostfix.Text = string.Empty;
            txtLiClassName.Text = string.Empty;
            //随机值列表
            dgvRaPostValue.Rows.Clear();
            txtRaUbb.Text = string.Empty;
            txtArAddresPostfix.Text = string.Empty;//发布地址后缀
            txtArSourcePostfix.Text = string.Empty;//发布来源页面后缀
            txtArDataPostfix.Text = string.Empty;//发布POST数据
            txtArSuccesCode.Text = string.Empty;//发布成功标志码
            txtArFailCode.Text = string.Empty;//发布失败标志码
            txtArCheckCode.Text = string.Empty;
            txtUserName.Text = string.Empty;
            txtExUse.Text = string.Empty;//使用说明
            txtExCopyright.Text = string.Empty;//开发人员信息
            txtExString.Text = string.Empty;//字符串编码
            txtExModulePwd.Text = string.Empty;
            txtModuleName.Text = string.Empty;
            txtVersion.Text = string.Empty;
        }
        #endregion

        private void txtExCopyright_TextChanged(object sender, EventArgs e)
        {
            lnkExModule.Text = txtExCopyright.Text.Trim();
        }

        private void lnkExModule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Double quotes are stripped before the value is wrapped in a single pair of quotes,
            // so the whole string reaches the launched browser as one argument; for example a
            // value of a"b is passed as "ab".
            string address = txtExString.Text.Trim().Replace("\"", string.Empty);
            System.Diagnostics.Process.Start("IExplore.exe", "\"" + address + "\"");
        }

        private void chkArFile_Click(object sender, EventArgs e)
        {
            // Clicking always leaves the box checked, which makes it act as the opener for
            // pnlUserName; that panel fills the whole tab and covers the publish fields until its
            // close button is pressed.
            chkArFile.Checked = true;
            pnlUserName.Visible = true;
        }

        private void btnUserNameClose_Click(object sender, EventArgs e)
        {
            // The only place that clears the checkbox, paired with hiding the user-name panel that
            // chkArFile_Click showed.
            chkArFile.Checked = false;
            pnlUserName.Visible = false;
        }

        /// <summary>
        /// 标签内容绿色加粗显示
        /// </summary>
        private void txtLoGrasp_TextChanged(object sender, EventArgs e)
        {
            // Every tagged RichTextBox routes its TextChanged event here with itself as sender;
            // getbunch casts that sender, so only RichTextBox controls may be wired to these
            // handlers.
            getbunch(sender);
        }

        private void txtLiArtiCle_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtLiSourcePostfix_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtLiStartPostfix_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtLiEndPostfix_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtLiClassName_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtRaArticle_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtRaStart_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtRaEnd_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtRaUbb_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtArAddresPostfix_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtArSourcePostfix_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtArDataPostfix_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void txtArSuccesCode_TextChanged(object sender, EventArgs e)
        {
            getbunch(sender);
        }

        private void getbunch(object sender)
        {
            // One alternation of every tag the menus and links can insert; bracketed user tags
            // such as [标签:name] match only when the name avoids colons, brackets and the other
            // excluded characters, so for example [标签:标题] is highlighted while [标签:a:b] is not.
            string tagPattern = @"\[用户名\]|\[密码\]|\[验证码\]|\[网站地址\]|\[登录随机值X\]|\[登录随机值(1|2|3|4|5|)\]|\[分类预留值(1|2)\]|\(\*\)|\[分类ID\]|\[分类名称\]|PHPWIND|DISCUZ|DVBBS|LEADBBS|\{本地文件循环:[^:\[\]\*\?\/\+""\<\>\|\\]+\}|{/本地文件循环\}|\[循环文件ID\]|\[本地文件路径]|\[采集页地址\]|\[网站地址\]|\[用户名\]|\[随机用户名\]|\[任务参数(1|2)\]|\[标签:[^:\[\]\*\?\/\+\""\<\>\|\\]+\]|\[文章编号:[^:\[\]\*\?\/\+\""\<\>\|\\]+\]|\[系统时间戳\]|\[时间转化:[^:,\[\]\*\?\/\+\""\<\>\|\\]+,[^:\[\]\*\?\/\+\""\<\>\|\\]+\]|\[时间转化:[^:,\[\]\*\?\/\+\""\<\>\|\\]+\]|\[系统时间转化:[^:,\[\]\*\?\/\+\""\<\>\|\\]+\]";
            // Repainting is frozen for the whole form until the final call below, so the
            // select-all and per-match selections are not drawn one by one.
            LockWindowUpdate(this.Handle);
            RichTextBox rich = (RichTextBox)sender;
            // The caret position is saved first, because SelectAll and the per-match Select calls
            // move the selection, and it must be restored at the end.
            int s = rich.SelectionStart;
            // Resets the entire text to regular black first, so a tag the user has just broken
            // does not stay green from an earlier pass.
            rich.SelectAll();
            rich.SelectionFont = new Font(this.Font, FontStyle.Regular);
            rich.SelectionColor = Color.Black;
            // Matching runs on the full text each time; for example in u=[用户名]&p=[密码] it finds two
            // matches, at index 2 with length 5 and at index 10 with length 4.
            MatchCollection mc = Regex.Matches(rich.Text, tagPattern);
            foreach (Match m in mc)
            {
                // Each match is selected and given bold green; matches never overlap, because
                // Regex.Matches continues after the end of the previous match.
                rich.Select(m.Index, m.Length);
                rich.SelectionFont = new Font(this.Font, FontStyle.Bold);
                rich.SelectionColor = Color.Green;
            }
            // Puts the caret back where it was with nothing selected, and resets the formatting at
            // that point so newly typed text starts regular and black rather than inheriting green
            // from a neighbouring tag.
            rich.Select(s, 0);
            rich.SelectionFont = new Font(this.Font, FontStyle.Regular);
            rich.SelectionColor = Color.Black;

            // Passing zero releases the lock and lets the form repaint with the final formatting.
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// 初始化标签高亮
        /// </summary>
        private void Initthis()
        {
            // Runs the highlighter once over each of the fourteen RichTextBoxes wired to getbunch;
            // txtArCheckCode is a RichTextBox too, but it has no TextChanged handler and is not
            // included.
            getbunch(txtLoGrasp);
            getbunch(txtLiArtiCle);
            getbunch(txtLiSourcePostfix);
            getbunch(txtLiStartPostfix);
            getbunch(txtLiEndPostfix);
            getbunch(txtLiClassName);
            getbunch(txtRaArticle);
            getbunch(txtRaStart);
            getbunch(txtRaEnd);
            getbunch(txtRaUbb);
            getbunch(txtArAddresPostfix);
            getbunch(txtArSourcePostfix);
            getbunch(txtArDataPostfix);
            getbunch(txtArSuccesCode);
        }

        private void btnArLabel2_Click(object sender, EventArgs e)//可用标签
        {
            // Each of these buttons opens its own menu at the mouse pointer; the matching
            // ItemClicked handler decides which box receives the tag.
            conMenuCanUse2.Show(Control.MousePosition);
        }

        private void btnArLabel5_Click(object sender, EventArgs e)//其他标签
        {
            //在光标处弹出菜单
            conMenuOther.Show(Control.MousePosition);   
        }

        private void btnArLabe3_Click(object sender, EventArgs e)//系统标签
        {
            //在光标处弹出菜单
            conMenuSystem.Show(Control.MousePosition); 
        }

        private void btnArLabel4_Click(object sender, EventArgs e)//常用标签
        {
            //在光标处弹出菜单
            conMenuCommonUse.Show(Control.MousePosition); 
        }

        private void btnArLabel6_Click(object sender, EventArgs e) //文件上传
        {
            //在光标处弹出菜单
            conMenuFile.Show(Control.MousePosition); 
        }

        private void btnArLabel7_Click(object sender, EventArgs e)//[标签:XX]
        {
            // Inserts the generic user-tag placeholder at the caret of the post data box.
            txtArDataPostfix.SelectedText = btnArLabel7.Text.Trim();
        }

        private void conMenuCanUse1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //判断被选择的菜单项
            for (int i = 0; i < conMenuCanUse1.Items.Count; i++)
            {
                // The chosen item is found by scanning for the one flagged Selected, the
                // highlighted entry under the pointer, rather than by reading e.ClickedItem; the
                // first such item wins and the loop stops there. The handlers below use the same
                // scan.
                if (conMenuCanUse1.Items[i].Selected == true)
                {
                    // Items from this menu go into the publish address box, those from
                    // conMenuCanUse2 into the source page box, and those from the system, common,
                    // other and file menus into the post data box.
                    txtArAddresPostfix.SelectedText = conMenuCanUse1.Items[i].Text.Trim();
                    return;
                }
            }
        }

        private void conMenuCanUse2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //判断被选择的菜单项
            for (int i = 0; i < conMenuCanUse2.Items.Count; i++)
            {
                if (conMenuCanUse2.Items[i].Selected == true)
                {
                    txtArSourcePostfix.SelectedText = conMenuCanUse2.Items[i].Text.Trim();
                    return;
                }
            }
        }

        private void conMenuSystem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //判断被选择的菜单项
            for (int i = 0; i < conMenuSystem.Items.Count; i++)
            {
                if (conMenuSystem.Items[i].Selected == true)
                {
                    txtArDataPostfix.SelectedText = conMenuSystem.Items[i].Text.Trim();
                    return;
                }
            }
        }

        private void conMenuCommonUse_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //判断被选择的菜单项
            for (int i = 0; i < conMenuCommonUse.Items.Count; i++)
            {
                if (conMenuCommonUse.Items[i].Selected == true)
                {
                    txtArDataPostfix.SelectedText = conMenuCommonUse.Items[i].Text.Trim();
                    return;
                }
            }
        }

        private void conMenuOther_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //判断被选择的菜单项
            for (int i = 0; i < conMenuOther.Items.Count; i++)
            {
                if (conMenuOther.Items[i].Selected == true)
                {
                    txtArDataPostfix.SelectedText = conMenuOther.Items[i].Text.Trim();
                    return;
                }
            }
        }

        private void conMenuFile_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //判断被选择的菜单项
            for (int i = 0; i < conMenuFile.Items.Count; i++)
            {
                if (conMenuFile.Items[i].Selected == true)
                {
                    txtArDataPostfix.SelectedText = conMenuFile.Items[i].Text.Trim();
                    return;
                }
            }
        }

        private void picPostData_Click(object sender, EventArgs e)
        {
            string content = @"上面的所有标签可以在POST数据中使用，如[标签:XXX]，XXX为你在任务中定义的标签名

[系统时间戳]标签是当前时间的时间戳，当然你也可以在标签规则里定义

[任务参数1]和[任务参数2]可以直接在编辑任务时设定或在任务右键菜单上定义好后在WEB发布时使用";
            // Opens the help text in a separate, non-modal frmHelp window, so the editor stays
            // usable while it is open; picTime_Click does the same with the time-tag help.
            frmHelp frmHelpTime = new frmHelp("分类随机使用说明", content);
            frmHelpTime.Show();
        }
        /// <summary>
        /// 时间转化标签帮助开关
        /// </summary>
        private void picTime_Click(object sender, EventArgs e)
        {
            string content = @"里介绍一下[时间转化:时间]标签
时间是你在任务中定义的标签名，
[时间转化:时间]的作用是把时间标签中的数据转化为PHP中的时间戳格式，
[时间转化:时间,yyyy-MM-dd]是将时间标签转换为2007-09-10这样的时间格式
常用参数有yyyy/yy,MM/M,dd/d,HH/hh/h,mm/m,ss/s 
可选格式模式 说明 
d 月中的某一天。一位数的日期没有前导零。
dd 月中的某一天。一位数的日期有一个前导零。
ddd 周中某天的缩写名称，在 AbbreviatedDayNames 中定义。
dddd 周中某天的完整名称，在 DayNames 中定义。
M 月份数字。一位数的月份没有前导零。
MM 月份数字。一位数的月份有一个前导零。  
MMM 月份的缩写名称，在 AbbreviatedMonthNames 中定义。
MMMM 月份的完整名称，在 MonthNames 中定义。
 y 不包含纪元的年份。如果不包含纪元的年份小于 10，则显示不具有前导零的年份。
yy 不包含纪元的年份。如果不包含纪元的年份小于 10，则显示具有前导零的年份。
 yyyy 包括纪元的四位数的年份。                                           
 gg 时期或纪元。如果要设置格式的日期不具有关联的时期或纪元字符串，则忽略该模式。
 h 12 小时制的小时。一位数的小时数没有前导零。               
 hh 12 小时制的小时。一位数的小时数有前导零。      
 H 24 小时制的小时。一位数的小时数没有前导零。  
HH 24 小时制的小时。一位数的小时数有前导零。 
m 分钟。一位数的分钟数没有前导零。       
 mm 分钟。一位数的分钟数有一个前导零。   
 s 秒。一位数的秒数没有前导零。     
 ss 秒。一位数的秒数有一个前导零。     
 f 秒的小数精度为一位。其余数字被截断。  
ff 秒的小数精度为两位。其余数字被截断。  
 fff 秒的小数精度为三位。其余数字被截断。   
 ffff 秒的小数精度为四位。其余数字被截断。     
 fffff 秒的小数精度为五位。其余数字被截断。    
ffffff 秒的小数精度为六位。其余数字被截断。      
fffffff 秒的小数精度为七位。其余数字被截断。      
t 在 AMDesignator 或 PMDesignator 中定义的 AM/PM 指示项的第一个字符（如果存在）。  
 tt 在 AMDesignator 或 PMDesignator 中定义的 AM/PM 指示项（如果存在）。               
z 时区偏移量（“+”或“-”后面仅跟小时）。一位数的小时数没有前导零。例如，太平洋标准时间是“-8”。
 zz 时区偏移量（“+”或“-”后面仅跟小时）。一位数的小时数有前导零。例如，太平洋标准时间是“-08”。
zzz 完整时区偏移量（“+”或“-”后面跟有小时和分钟）。一位数的小时数和分钟数有前导零。例如，太平洋标准时间是“-08:00”。 ";
            frmHelp frmHelpTime = new frmHelp("时间转化标签说明", content);
            frmHelpTime.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Picks a captcha template file and stores its full path, as chosen, in
            // txtArCheckCode.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "验证码模板文件(.olin)|*.olin";
            openFileDialog.InitialDirectory = Program.getPrjPath() + "Module\\";
            openFileDialog.ShowDialog();
            string selectedPath = openFileDialog.FileName;
            // Cancelling leaves FileName empty, so the current path in txtArCheckCode is kept.
            if (selectedPath.Length != 0)
            {
                txtArCheckCode.Text = selectedPath;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            string path = Program.getPrjPath() + "HTTP_Watch.exe";
            // Launches the executable only when cFile reports it present; otherwise an error box
            // is shown and nothing starts.
            if (cFile.FileExists(path))
            {
                System.Diagnostics.Process.Start(path);
            }
            else
            {
                MessageBox.Show("模板制作器不存在", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmWebCmsEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_addwebcms != null)
            {
                // Runs on every close, whether or not anything was saved, so the opening
                // frmAddWebCms is always called back through BindModule when it was supplied.
                _addwebcms.BindModule();
            }
        }
    }
}
