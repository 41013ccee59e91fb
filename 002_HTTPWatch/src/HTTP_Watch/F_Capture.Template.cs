/*
 * Loads, runs and saves encrypted XML files of HTTP actions, and edits the regex rule tree used to
 * process their responses. The loaders read a file, pass its text through DESEncrypt.Decrypt and
 * parse it into Action_MB_xmldoc. They then refill the shared actions list, action_List,
 * PublicParameters and Para_Edit_List, and rebuild the parameter menus through
 * insert_publick_para. The two run_login methods then run every action in order against one
 * CookieContainer. Saving rebuilds Action_MB_xmldoc from those same lists and writes it encrypted,
 * so the save format mirrors what the loaders expect.
 */
using System;
using System.IO;
using System.Net;			
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Xml;

using System.Xml.Serialization;
using System.Reflection;
using YS.Docking;
using GlacialComponents.Controls;
namespace HTTP_Watch
{
    public partial class F_Capture : DockContent
    {
        #region 测试代码
        /// <summary>
        /// Loads the file at Module_path into the form's shared state, exactly as the Open button
        /// does, then runs every parsed action in order whatever its enable flag. Any exception
        /// from reading, decrypting, parsing or running is shown in a message box and stops the
        /// rest of the work. Returns Re_Code as it stands at that point.
        /// </summary>
        public string run_login_Return(string Module_path, CookieContainer cookies)
        {
            string html = "";
            // Re_Code is cleared first so that a value left by an earlier run is not returned from
            // this one.
            Re_Code = "";
            try
            {
                action_List_Items_No = 0;   //初始化 活动编号
                Action_MB_Path = Module_path;
                this.label44.Text = Module_path;
               

                // The file is read as UTF-8 and decrypted whole. A wrong or damaged file throws
                // here or at the next step and lands in the catch below.
                string Action_MB_String = File.ReadAllText(Action_MB_Path, Encoding.UTF8);
                string Decrypt_Md = DESEncrypt.Decrypt(Action_MB_String);

                // Assigning InnerXml replaces the whole document. Text that is not well-formed XML
                // throws an XmlException.
                Action_MB_xmldoc.InnerXml = Decrypt_Md;

                // All four collections are cleared before parsing, so loading a second file
                // replaces the first rather than appending to it.
                action_List.Items.Clear();
                actions.Clear();
                this.PublicParameters.Clear();
                mb.Para_Edit_List.Items.Clear();

                #region Action解析
                // Only the first Actions element is read. A document without one yields no
                // actions, and the run loop below then does nothing.
                if (Action_MB_xmldoc.GetElementsByTagName("Actions").Count > 0)
                {
                    XmlNodeList xmllist = Action_MB_xmldoc.GetElementsByTagName("Actions")[0].ChildNodes;

                    foreach (XmlNode item in xmllist)
                    {
                        // The name check skips other children of Actions. One of these is the
                        // PublicParameters element, which the save code nests inside the Actions
                        // root.
                        if (item.Name == "action")
                        {
                            #region 活动项目

                            // Each of these attributes must exist. A missing one makes the indexer
                            // return null, and the .Value access throws, aborting the whole load.
                            string id = item.Attributes["id"].Value;
                            string HTML_Default_charset = item.Attributes["HTML_Default_charset"].Value;
                            string Host = item.Attributes["Host"].Value;
                            string Url = item.Attributes["Url"].Value;
                            string Refere = item.Attributes["Refere"].Value;
                            string Request_Type = item.Attributes["Request_Type"].Value;
                            // Convert.ToBoolean accepts "True" or "False" in any case, which
                            // matches what bool.ToString writes when saving.
                            bool Is_image = Convert.ToBoolean(item.Attributes["Is_image"].Value);
                            bool Is_text = Convert.ToBoolean(item.Attributes["Is_text"].Value);
                            action act = new action();
                            // A non-numeric id throws a FormatException here and ends the load.
                            act.id = int.Parse(id);
                            act.Host = Host;
                            act.Url = Url;
                            act.Refere = Refere;
                            act.Request_Type = Request_Type;
                            act.HTML_Default_charset = HTML_Default_charset;
                            act.Is_image = Is_image;
                            act.Is_text = Is_text;

                            // Each HeaderPara, QueryString or PostString child carries exactly one
                            // key/value pair as its first attribute. The save code writes one
                            // element per pair in the same shape.
                            foreach (XmlNode item2 in item)
                            {
                                if (item2.Name == "HeaderPara")
                                {
                                    act.HeaderPara._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                }

                                if (item2.Name == "QueryString")
                                {
                                    act.QueryString._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                }
                                if (item2.Name == "PostString")
                                {
                                    act.PostString._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                }

                                if (item2.Name == "ChuLi")
                                {
                                    // Only the inner XML of the ChuLi child is kept; the ChuLi
                                    // element's own attributes are not copied.
                                    act.ChuLi.InnerXml = item2.InnerXml;
                                }
                            }

                            actions.Add(act);

                            #region action_List添加行
                            // Rows are numbered from the counter reset above, so the first action
                            // shows "0" in column 0, the second "1", and so on. The action's own
                            // id goes in column 1.
                            GLVItem LLVI = action_List.Items.Add(action_List_Items_No.ToString());
                            action_List_Items_No = action_List_Items_No + 1;
                            // Here the enable attribute is optional: when it is absent the row
                            // starts checked.
                            LLVI.Checked = item.Attributes["enable"] == null || Convert.ToBoolean(item.Attributes["enable"].Value);
                            LLVI.SubItems.Add(act.id.ToString());
                            LLVI.SubItems.Add(act.Request_Type);
                            LLVI.SubItems.Add(act.Host);
                            LLVI.SubItems.Add(act.Url);
                            #endregion

                            #endregion
                        }



                    }
                }
                #endregion


                #region PublicParameters 解析
                // GetElementsByTagName searches the whole document at any depth, so it finds the
                // PublicParameters element even though saving nests it under the Actions root.
                if (Action_MB_xmldoc.GetElementsByTagName("PublicParameters").Count > 0)
                {
                    XmlNodeList xmllist = Action_MB_xmldoc.GetElementsByTagName("PublicParameters")[0].ChildNodes;

                    // Every child is expected to have name, value and Explain attributes. A
                    // missing one throws and ends the load.
                    foreach (XmlNode item in xmllist)
                    {
                        string name = item.Attributes["name"].Value;
                        string value = item.Attributes["value"].Value;
                        string Explain = item.Attributes["Explain"].Value;

                        PublicPara PP = new PublicPara();

                        // The id is the count before the add, giving 0, 1, 2… in file order.
                        PP.id = PublicParameters.Count;
                        PP.ParaName = name;
                        PP.ParaValue = value;
                        PP.ParaExplain = Explain;

                        PublicParameters.Add(PP);
                        // The three fields are joined with "|" into a single text for addrow. For
                        // name "user", value "abc" and explain "login", the text is
                        // "user|abc|login".
                        mb.addrow(mb.Para_Edit_List, name + "|" + value + "|" + Explain);
                    }
                }
                #endregion
                // This must run after PublicParameters is filled, since it builds the menus and
                // list box from that list.
                insert_publick_para();

                #region 执行活动
                // Actions run in file order. All of them receive the same cookies object, so
                // cookies stored by one request can be seen by the later ones.
                foreach (action act in actions)
                {
                    string re;
                    // The whole PublicParameters list is handed to every action. Run's string
                    // result selects which response view is updated.
                    re = act.Run(true, cookies, "", PublicParameters);

                    // "text" and any unrecognised result both show RE_html. Only "image" shows the
                    // picture instead.
                    if (re == "text")
                    {
                        ResponseText.Text = act.RE_html;
                    }
                    else if (re == "image")
                    {
                        ResponseImage.Image = act.RE_image;
                    }
                    else
                    {
                        ResponseText.Text = act.RE_html;
                    }



                    // The action's ChuLi XML is processed with its image and the fixed index -1.
                    // The html passed here is the local variable, which is still empty in this
                    // method.
                    ChuLi_Run(act.ChuLi, null, html, act.RE_image, -1);


                    // Overwritten on each pass, so after the loop this holds the header parameters
                    // of the last action run.
                    Last_Action_HeaderPara = act.HeaderPara;
                }
                #endregion
            }
            catch (Exception E)
            {
                // The message box replaces any rethrow, so the caller always gets a string back,
                // even when loading failed.
                MessageBox.Show(E.Message);
            }

            return Re_Code;
        }


        /// <summary>
        /// Does the same loading and running as run_login_Return, but passes an empty html to
        /// ChuLi_Run. Returns the RE_html of the last action that completed. The result is empty
        /// when there are no actions or when an exception occurs before the first one finishes.
        /// </summary>
        public string run_login_Return_Html(string Module_path, CookieContainer cookies)
        {
            string html = "";
            try
            {
                action_List_Items_No = 0;   //初始化 活动编号
                Action_MB_Path = Module_path;
                this.label44.Text = Module_path;
               

                string Action_MB_String = File.ReadAllText(Action_MB_Path, Encoding.UTF8);
                string Decrypt_Md = DESEncrypt.Decrypt(Action_MB_String);

                Action_MB_xmldoc.InnerXml = Decrypt_Md;

                action_List.Items.Clear();
                actions.Clear();
                this.PublicParameters.Clear();
                mb.Para_Edit_List.Items.Clear();

                #region Action解析
                if (Action_MB_xmldoc.GetElementsByTagName("Actions").Count > 0)
                {
                    XmlNodeList xmllist = Action_MB_xmldoc.GetElementsByTagName("Actions")[0].ChildNodes;

                    foreach (XmlNode item in xmllist)
                    {
                        if (item.Name == "action")
                        {
                            #region 活动项目

                            string id = item.Attributes["id"].Value;
                            string HTML_Default_charset = item.Attributes["HTML_Default_charset"].Value;
                            string Host = item.Attributes["Host"].Value;
                            string Url = item.Attributes["Url"].Value;
                            string Refere = item.Attributes["Refere"].Value;
                            string Request_Type = item.Attributes["Request_Type"].Value;
                            bool Is_image = Convert.ToBoolean(item.Attributes["Is_image"].Value);
                            bool Is_text = Convert.ToBoolean(item.Attributes["Is_text"].Value);
                            action act = new action();
                            act.id = int.Parse(id);
                            act.Host = Host;
                            act.Url = Url;
                            act.Refere = Refere;
                            act.Request_Type = Request_Type;
                            act.HTML_Default_charset = HTML_Default_charset;
                            act.Is_image = Is_image;
                            act.Is_text = Is_text;

                            foreach (XmlNode item2 in item)
                            {
                                if (item2.Name == "HeaderPara")
                                {
                                    act.HeaderPara._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                }

                                if (item2.Name == "QueryString")
                                {
                                    act.QueryString._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                }
                                if (item2.Name == "PostString")
                                {
                                    act.PostString._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                }

                                if (item2.Name == "ChuLi")
                                {
                                    act.ChuLi.InnerXml = item2.InnerXml;
                                }
                            }

                            actions.Add(act);

                            #region action_List添加行
                            GLVItem LLVI = action_List.Items.Add(action_List_Items_No.ToString());
                            action_List_Items_No = action_List_Items_No + 1;
                            LLVI.Checked = item.Attributes["enable"] == null || Convert.ToBoolean(item.Attributes["enable"].Value);
                            LLVI.SubItems.Add(act.id.ToString());
                            LLVI.SubItems.Add(act.Request_Type);
                            LLVI.SubItems.Add(act.Host);
                            LLVI.SubItems.Add(act.Url);
                            #endregion

                            #endregion
                        }



                    }
                }
                #endregion


                #region PublicParameters 解析
                if (Action_MB_xmldoc.GetElementsByTagName("PublicParameters").Count > 0)
                {
                    XmlNodeList xmllist = Action_MB_xmldoc.GetElementsByTagName("PublicParameters")[0].ChildNodes;

                    foreach (XmlNode item in xmllist)
                    {
                        string name = item.Attributes["name"].Value;
                        string value = item.Attributes["value"].Value;
                        string Explain = item.Attributes["Explain"].Value;

                        PublicPara PP = new PublicPara();

                        PP.id = PublicParameters.Count;
                        PP.ParaName = name;
                        PP.ParaValue = value;
                        PP.ParaExplain = Explain;

                        PublicParameters.Add(PP);
                        mb.addrow(mb.Para_Edit_List, name + "|" + value + "|" + Explain);
                    }
                }
                #endregion
                insert_publick_para();

                #region 执行活动
                foreach (action act in actions)
                {
                    string re;
                    re = act.Run(true, cookies, "", PublicParameters);

                    if (re == "text")
                    {
                        ResponseText.Text = act.RE_html;
                    }
                    else if (re == "image")
                    {
                        ResponseImage.Image = act.RE_image;
                    }
                    else
                    {
                        ResponseText.Text = act.RE_html;
                    }



                    ChuLi_Run(act.ChuLi, null, "", act.RE_image, -1);


                    Last_Action_HeaderPara = act.HeaderPara;

                    // Each action overwrites html, so only the final action's response text is
                    // returned.
                    html = act.RE_html;
                }
                #endregion
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }

            return html;
        }
        #endregion
        #region 载入活动模组
        /// <summary>
        /// Open button: asks for an .olin file under the Module folder beside the executable, then
        /// loads it the same way the run_login methods do, but runs nothing.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {

            try
            {
                OpenFileDialog _OpenFileDialog = new OpenFileDialog();
                _OpenFileDialog.Title = "打开(Open)";
                _OpenFileDialog.FileName = "";
                _OpenFileDialog.InitialDirectory = Application.StartupPath + "\\Module";
                _OpenFileDialog.Filter = "XML文件(*.olin)|*.olin";
                _OpenFileDialog.ValidateNames = true;
                _OpenFileDialog.CheckFileExists = true;
                _OpenFileDialog.CheckPathExists = true;

                // On Cancel nothing is cleared, so the previously loaded actions and parameters
                // stay in place.
                if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    action_List_Items_No = 0;   //初始化 活动编号
                    Action_MB_Path = _OpenFileDialog.FileName;
                    this.label44.Text =_OpenFileDialog.FileName;
                    string Action_MB_String = File.ReadAllText(Action_MB_Path, Encoding.UTF8);
                    string Decrypt_Md = DESEncrypt.Decrypt(Action_MB_String);

                    Action_MB_xmldoc.InnerXml = Decrypt_Md;



                    action_List.Items.Clear();
                    actions.Clear();
                    this.PublicParameters.Clear();
                    mb.Para_Edit_List.Items.Clear();

                    #region Action解析
                    if (Action_MB_xmldoc.GetElementsByTagName("Actions").Count > 0)
                    {
                        XmlNodeList xmllist = Action_MB_xmldoc.GetElementsByTagName("Actions")[0].ChildNodes;

                        foreach (XmlNode item in xmllist)
                        {
                            if (item.Name == "action")
                            {
                                #region 活动项目

                                string id = item.Attributes["id"].Value;
                                string HTML_Default_charset = item.Attributes["HTML_Default_charset"].Value;
                                string Host = item.Attributes["Host"].Value;
                                string Url = item.Attributes["Url"].Value;
                                string Refere = item.Attributes["Refere"].Value;
                                string Request_Type = item.Attributes["Request_Type"].Value;
                                bool Is_image = Convert.ToBoolean(item.Attributes["Is_image"].Value);
                                bool Is_text = Convert.ToBoolean(item.Attributes["Is_text"].Value);
                                action act = new action();
                                act.id = int.Parse(id);
                                act.Host = Host;
                                act.Url = Url;
                                act.Refere = Refere;
                                act.Request_Type = Request_Type;
                                act.HTML_Default_charset = HTML_Default_charset;
                                act.Is_image = Is_image;
                                act.Is_text = Is_text;

                                foreach (XmlNode item2 in item)
                                {
                                    if (item2.Name == "HeaderPara")
                                    {
                                        act.HeaderPara._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                    }

                                    if (item2.Name == "QueryString")
                                    {
                                        act.QueryString._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                    }
                                    if (item2.Name == "PostString")
                                    {
                                        act.PostString._SetValueByKey(item2.Attributes[0].Name, item2.Attributes[0].Value);
                                    }

                                    if (item2.Name == "ChuLi")
                                    {
                                        act.ChuLi.InnerXml = item2.InnerXml;
                                    }
                                }

                                actions.Add(act);

                                #region action_List添加行
                                // 布局结构是：序号  id  类型  主机  URL
                                GLVItem LLVI = action_List.Items.Add(action_List_Items_No.ToString());
                                action_List_Items_No = action_List_Items_No + 1;
                                // Unlike the run_login loaders, this one requires the enable
                                // attribute. A file without it throws here and the load stops
                                // part-way, leaving the lists partly filled.
                                LLVI.Checked = Convert.ToBoolean(item.Attributes["enable"].Value);
                                LLVI.SubItems.Add(act.id.ToString());
                                LLVI.SubItems.Add(act.Request_Type);
                                LLVI.SubItems.Add(act.Host);
                                LLVI.SubItems.Add(act.Url);
                                #endregion


                                #endregion
                            }



                        }
                    }
                    #endregion


                    #region PublicParameters 解析
                    if (Action_MB_xmldoc.GetElementsByTagName("PublicParameters").Count > 0)
                    {
                        XmlNodeList xmllist = Action_MB_xmldoc.GetElementsByTagName("PublicParameters")[0].ChildNodes;

                        foreach (XmlNode item in xmllist)
                        {
                            string name = item.Attributes["name"].Value;
                            string value = item.Attributes["value"].Value;
                            string Explain = item.Attributes["Explain"].Value;

                            PublicPara PP = new PublicPara();

                            PP.id = PublicParameters.Count;
                            PP.ParaName = name;
                            PP.ParaValue = value;
                            PP.ParaExplain = Explain;

                            PublicParameters.Add(PP);
                            mb.addrow(mb.Para_Edit_List, name + "|" + value + "|" + Explain);
                        }
                    }
                    #endregion
                    insert_publick_para();
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }



        /// <summary>
        /// Rebuilds the public-parameter entries in toolStripMenuItem5's drop-down and in listBox3
        /// from PublicParameters. Both are cleared first, so calling this after every load does not
        /// duplicate entries.
        /// </summary>
        public void insert_publick_para()
        {
            #region 项目窗口菜单
            this.toolStripMenuItem5.DropDownItems.Clear();
            #endregion

            #region 活动设置菜单
            this.listBox3.Items.Clear();
            #endregion
            foreach (PublicPara item in PublicParameters)
            {
                ToolStripItem tsi = this.Edit_Menu.Items[0];
                EventHandler myMenuHandle = new EventHandler(toolStripMenuItem_Click);
                // Each parameter becomes a menu item whose text is its name. All items share
                // toolStripMenuItem_Click, so that handler can only tell them apart through the
                // sender.
                this.toolStripMenuItem5.DropDownItems.Add(item.ParaName, null, myMenuHandle);
                #region 活动设置菜单
                listBox3.Items.Add(item.ParaName);

                #endregion
            }
        }
        #endregion

        #region 保存活动模组
        /// <summary>
        /// Save button: rebuilds Action_MB_xmldoc from the on-screen action list and the parameter
        /// list, encrypts it with DESEncrypt.Encrypt, and writes it. The file is overwritten when a
        /// path is already known; otherwise the user is asked for a location first.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            // ChuLi_Save is called before the document is replaced.
            ChuLi_Save();
            // A fresh document replaces the loaded one, so only data held in the lists and action
            // objects survives a save.
            Action_MB_xmldoc = new XmlDocument();
            XmlDeclaration xmldecl = Action_MB_xmldoc.CreateXmlDeclaration("1.0", "Utf-8", null);
            Action_MB_xmldoc.AppendChild(xmldecl);
            XmlElement root = Action_MB_xmldoc.CreateElement("Actions");    //创建一个节点     
            this.Action_MB_xmldoc.AppendChild(root);

            #region Action 保存
            // Rows are written in their displayed order, which becomes the run order the next time
            // the file is loaded.
            foreach (GLVItem item in action_List.Items)
            {
                // The action is looked up by the id in column 1, which holds act.id.
                int id = int.Parse(item.SubItems[1].Text);
                action act = this.actions.FindById(id);

                XmlElement eleAction = Action_MB_xmldoc.CreateElement("action");
                // The enable flag comes from the row's checkbox. bool.ToString writes "True" or
                // "False", which the loaders read back with Convert.ToBoolean.
                eleAction.SetAttribute("enable", item.Checked.ToString());
                // The id attribute is written from column 0, which holds the row's sequence
                // number, not act.id from column 1.
                eleAction.SetAttribute("id", item.SubItems[0].Text);
                eleAction.SetAttribute("HTML_Default_charset", act.HTML_Default_charset);
                eleAction.SetAttribute("Host", act.Host);
                eleAction.SetAttribute("Url", act.Url);
                eleAction.SetAttribute("Refere", act.Refere);
                eleAction.SetAttribute("Request_Type", act.Request_Type);
                eleAction.SetAttribute("Is_image", act.Is_image.ToString());
                eleAction.SetAttribute("Is_text", act.Is_text.ToString());

                // One HeaderPara element is written per pair, with the key as the attribute name.
                // The loaders read it back through Attributes[0].
                for (int HP = 0; HP < act.HeaderPara.Count; HP++)
                {
                    XmlElement ele = Action_MB_xmldoc.CreateElement("HeaderPara");
                    eleAction.AppendChild(ele);

                    string name = act.HeaderPara.GetKey(HP).ToString();
                    string value = act.HeaderPara._GetValueByKey(name).ToString();
                    ele.SetAttribute(name, value);
                }
                for (int HP = 0; HP < act.PostString.Count; HP++)
                {
                    XmlElement ele = Action_MB_xmldoc.CreateElement("PostString");
                    eleAction.AppendChild(ele);

                    string name = act.PostString.GetKey(HP).ToString();
                    string value = act.PostString._GetValueByKey(name).ToString();
                    ele.SetAttribute(name, value);
                }

                for (int HP = 0; HP < act.QueryString.Count; HP++)
                {
                    XmlElement ele = Action_MB_xmldoc.CreateElement("QueryString");
                    eleAction.AppendChild(ele);

                    string name = act.QueryString.GetKey(HP).ToString();
                    string value = act.QueryString._GetValueByKey(name).ToString();
                    ele.SetAttribute(name, value);
                }
                XmlElement eleCL = Action_MB_xmldoc.CreateElement("ChuLi");
                // The ChuLi element is attached only when the action's ChuLi OuterXml is not
                // empty.
                if (act.ChuLi.OuterXml != "")
                {
                    eleCL.InnerXml = act.ChuLi.InnerXml;
                    eleAction.AppendChild(eleCL);                   
                }

                root.AppendChild(eleAction);
            }
            #endregion

            #region 公共变量 保存
            // This local variable shadows the PublicParameters field within this method. Its
            // element is nested inside the Actions root, where the loaders still find it by tag
            // name.
            XmlElement PublicParameters = Action_MB_xmldoc.CreateElement("PublicParameters");    //创建一个节点     
            root.AppendChild(PublicParameters);
            // Parameters are saved from the grid's columns 1 to 3 as name, value and Explain, not
            // from the PublicParameters list.
            foreach (GLVItem item in mb.Para_Edit_List.Items)
            {
                XmlElement ele = Action_MB_xmldoc.CreateElement("Parameter");
                string name = item.SubItems[1].Text;
                string value = item.SubItems[2].Text;
                string Explain = item.SubItems[3].Text;
                ele.SetAttribute("name",name);
                ele.SetAttribute("value", value);
                ele.SetAttribute("Explain", Explain);
                PublicParameters.AppendChild(ele);
            }
            #endregion

            // With a known path the file is overwritten without a prompt.
            if (!string.IsNullOrEmpty(Action_MB_Path))
            {
                string XML = Action_MB_xmldoc.InnerXml;
                string Encrypt_md = DESEncrypt.Encrypt(XML);

                // File.CreateText truncates any existing file and writes UTF-8, matching the UTF-8
                // read in the loaders.
                StreamWriter objFileStream = File.CreateText(Action_MB_Path);
                objFileStream.Write(Encrypt_md);
                objFileStream.Flush();
                objFileStream.Close();

            }
            else
            {
                try
                {
                    SaveFileDialog _SaveFileDialog = new SaveFileDialog();
                    _SaveFileDialog.Title = "请选择文件保存位置";
                    // With AddExtension and filter index 1, a name typed without an extension gets
                    // ".olin" added.
                    _SaveFileDialog.FileName = "Actions_";
                    _SaveFileDialog.InitialDirectory = Application.StartupPath + "\\Module";
                    _SaveFileDialog.Filter = "XML文件(*.olin)|*.olin|所有文件(*.*)|*.*";
                    _SaveFileDialog.AddExtension = true;
                    _SaveFileDialog.FilterIndex = 1;
                    _SaveFileDialog.RestoreDirectory = true;
                    _SaveFileDialog.ValidateNames = true;

                    // On Cancel the path stays empty and nothing is written, though the document
                    // has already been rebuilt in memory.
                    if (_SaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Action_MB_Path = _SaveFileDialog.FileName;
                        this.label44.Text = _SaveFileDialog.FileName;
                        string XML = Action_MB_xmldoc.InnerXml;
                        string Encrypt_md = DESEncrypt.Encrypt(XML);

                        StreamWriter objFileStream = File.CreateText(Action_MB_Path);
                        objFileStream.Write(Encrypt_md);
                        objFileStream.Flush();
                        objFileStream.Close();

                    }
                }
                catch (Exception E)
                {
                    MessageBox.Show(E.Message);
                }
            }


        }

        /// <summary>
        /// Writes each child of GN as a ChuLi element under parent, with cells 0 to 3 as name,
        /// type, case and id. It then recurses, so the XML nesting follows the tree's nesting to
        /// any depth.
        /// </summary>
        private void ChuLi_ToXml(GTLTreeNode GN, XmlElement parent)
        {
            foreach (GTLTreeNode item in GN.Nodes)
            {
                XmlElement ele = Action_MB_xmldoc.CreateElement("ChuLi");
                parent.AppendChild(ele);

                ele.SetAttribute("name", item.SubItems[0].Text);
                ele.SetAttribute("type", item.SubItems[1].Text);
                ele.SetAttribute("case", item.SubItems[2].Text);
                ele.SetAttribute("id", item.SubItems[3].Text);
                ChuLi_ToXml(item, ele);
            }
        }

        #endregion
        #region 响应数据匹配测试
        /// <summary>
        /// Match test: searches ResponseText for the text between the two delimiter boxes and shows
        /// what the first match captured.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)       //匹配测试
        {
            // The delimiters are used unescaped, so regex metacharacters in them act as regex.
            // With "<b>" and "</b>", the pattern is "<b>(?<content>[\s\S]*?)</b>". The lazy group
            // then captures "x" from "<b>x</b><b>y</b>".
            MatchCollection matches = Regex.Matches(ResponseText.Text, this.textBox1.Text + @"(?<content>[\s\S]*?)" + this.textBox2.Text);
            if (matches.Count> 0)
            {
                // Only the first match is shown. When nothing matches, richTextBox6 keeps its
                // previous text.
                this.richTextBox6.Text =matches[0].Groups["content"].Value;

            }
        }
        #endregion
        #region 正则表达式处理
        /// <summary>
        /// Looks only at the direct children of rootNode and returns the first whose Text equals
        /// name exactly, or null.
        /// </summary>
        private GTLTreeNode FindRootNode(string name)
        {
            for (int i = 0; i < rootNode.Nodes.Count; i++)
                if (rootNode.Nodes[i].Text == name) return rootNode.Nodes[i];
            return null;
        }
       
        private GTLTreeNode AppendNode(string name)
        {
            GTLTreeNode NN = rootNode.Nodes.Add(name);
            return NN;
        }

        /// <summary>
        /// Searches every node in Result_list and returns the first whose Text contains id as a
        /// substring, or null. Because the match is by substring, "1" also matches "11".
        /// </summary>
        private GTLTreeNode FindNode(string id)
        {
            foreach (GTLTreeNode tNode in Result_list.AllNodes)
            {
                if (tNode.Text.Contains(id))
                    return tNode;

            }
            return null;
        }
        #endregion


        private void tabPage9_Click(object sender, EventArgs e)
        {

        }

        private void label25_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a regex rule node: a new top-level node when nothing is selected, otherwise a child
        /// of the first selected node. Its cells become name, the type "正则匹配", the pattern, and an
        /// id ending in "_Rule".
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {

           GTLTreeNode GN = null;
            if (Result_list.SelectedNodes.Count == 0)
            {
                GN = AppendNode(comboBox2.Text);
            }
            else
            {
                GN = Result_list.SelectedNodes[0];
                GN = GN.Nodes.Add(comboBox2.Text);
            }

            #region 
            GN.SubItems[0].Checked = true;
            GN.SubItems.Add("正则匹配");
            string RE = "";
            // When checkBox1 is checked, the full pattern typed in richTextBox7 is used. Otherwise
            // the pattern is built from the two delimiter boxes, the same way the match test
            // builds it.
            if (this.checkBox1.Checked == true)
            {
                RE = richTextBox7.Text;
            }
            else
            {
                RE = textBox1.Text + @"(?<content>[\s\S]*?)" + this.textBox2.Text;
            }

            GN.SubItems.Add(RE);
            // The id prefix is the node count taken after the new node was added. The "_Rule"
            // suffix is what toolStripMenuItem3_Click checks to recognise rule nodes.
            GN.SubItems.Add(Result_list.AllNodes.Count.ToString() + "_Rule");
            #endregion

        }

        /// <summary>
        /// Switches between the delimiter inputs and the free-pattern input, so only the panel
        /// matching checkBox1 is visible.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked == true)
            {
                panel1.Visible = false;
                panel2.Visible = true;
            }
            else
            {
                panel1.Visible = true;
                panel2.Visible = false;
            }

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For a selected node whose ID cell contains "Rule", opens the second tab, shows the
        /// node's regex, and fills comboBox3 with the pattern's named groups. The user can then
        /// choose one of them as the subject of a case.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)    //设置案例
        {
            if (Result_list.SelectedNodes.Count > 0)
            {
                GTLTreeNode GN = Result_list.SelectedNodes[0];
                // Nodes whose cells were never given the "ID" column return null here and are
                // ignored.
                if (GN.SubItems["ID"] != null)
                {
                    if (GN.SubItems["ID"].Text.Contains("Rule"))
                    {
                        this.tabControl5.SelectedIndex = 1;
                        string RE = GN.SubItems["regex"].Text;
                        this.richTextBox8.Text = RE;
                        // Captures each name written as "?<name>". For
                        // "a(?<content>.*)(?<num>\d+)" the combo receives "content" and "num".
                        MatchCollection matches = Regex.Matches(RE, @"\?<([^><]*?)>");
                        comboBox3.Items.Clear();
                        if (matches.Count > 0)
                        {
                            foreach (Match m in matches)
                            {
                                comboBox3.Items.Add(m.Groups[1].Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a case node under the selected node: the chosen group name, the comboBox4 value,
        /// the textBox3 text, and an id ending in "_Case". Its checkbox is hidden so only rule
        /// nodes are checkable.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
           
            if (Result_list.SelectedNodes.Count > 0)
            {
                GTLTreeNode GN = Result_list.SelectedNodes[0];
                GTLTreeNode GN2 = GN.Nodes.Add(comboBox3.Text);
                GN2.SubItems[0].HideCheckbox = true;
                GN2.SubItems.Add(this.comboBox4.Text);
                GN2.SubItems.Add(textBox3.Text);
                GN2.SubItems.Add(Result_list.AllNodes.Count.ToString() + "_Case"); 
            }
        }

        /// <summary>
        /// Same as the case button, but builds an output node from comboBox6, comboBox5 and
        /// textBox4, with an id ending in "_Outp".
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (Result_list.SelectedNodes.Count > 0)
            {
                GTLTreeNode GN = Result_list.SelectedNodes[0];
                GTLTreeNode GN2 = GN.Nodes.Add(comboBox6.Text);
                GN2.SubItems[0].HideCheckbox = true;
                GN2.SubItems.Add(this.comboBox5.Text);
                GN2.SubItems.Add(textBox4.Text);
                GN2.SubItems.Add(Result_list.AllNodes.Count.ToString() + "_Outp"); 
            }
        }

        private void Result_list_SelectedIndexChanged(object source, GTSelectionChangedEventArgs e)
        {

        }
    }
}
