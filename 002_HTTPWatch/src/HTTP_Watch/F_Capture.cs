/*
 * F_Capture's state and the parts that the handlers in F_Capture.Template.cs call: the open
 * template (actions, public parameters, path), the processing run ChuLi_Run, the edit menu's
 * parameter insertion, and the moves of the processing tree between Result_list and the ChuLi of
 * the action chosen in action_List.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using GlacialComponents.Controls.GlacialTreeList;

namespace HTTP_Watch
{
    public partial class F_Capture
    {
        private actions actions = new actions();
        private PublicParas PublicParameters = new PublicParas();
        private XmlDocument Action_MB_xmldoc = new XmlDocument();
        private string Action_MB_Path = "";
        private int action_List_Items_No = 0;
        private ParaList Last_Action_HeaderPara = null;
        /// <summary>
        /// 返回值: set by a processing output, returned by run_login_Return.
        /// </summary>
        private string Re_Code = "";
        /// <summary>
        /// The action whose processing Result_list shows.
        /// </summary>
        private action ChuLi_Action = null;

        public F_Capture()
        {
            InitializeComponent();
        }

        #region 处理执行
        /// <summary>
        /// Runs the processing under NN. A rule (_Rule) matches its regex against html (the
        /// response shown when html is empty) and runs its children once for each match; a case
        /// (_Case) runs its children only when the match's group (name) meets the condition (type)
        /// against its value (case); an output (_Outp) writes a group's value, its own value or the
        /// code read from the image into 返回值 (Re_Code) or into the public parameter it names.
        /// </summary>
        private void ChuLi_Run(XmlNode NN, MatchCollection matches, string html, Image IMG, int index)
        {
            if (html == "")
            {
                html = ResponseText.Text;
            }
            Match match = (matches != null && index >= 0) ? matches[index] : null;
            foreach (XmlNode item in NN.ChildNodes)
            {
                if (item.Attributes == null || item.Attributes["id"] == null)
                {
                    continue;
                }
                string name = item.Attributes["name"].Value;
                string type = item.Attributes["type"].Value;
                string value = Replace_Para(item.Attributes["case"].Value);
                string id = item.Attributes["id"].Value;

                if (id.EndsWith("_Rule"))
                {
                    MatchCollection mc = Regex.Matches(html, value);
                    for (int i = 0; i < mc.Count; i++)
                    {
                        ChuLi_Run(item, mc, html, IMG, i);
                    }
                }
                else if (id.EndsWith("_Case"))
                {
                    string got = match == null ? "" : match.Groups[name].Value;
                    bool hold;
                    switch (type)
                    {
                        case "等于": hold = got == value; break;
                        case "不等于": hold = got != value; break;
                        case "包含": hold = got.Contains(value); break;
                        default: hold = !got.Contains(value); break;
                    }
                    if (hold)
                    {
                        ChuLi_Run(item, matches, html, IMG, index);
                    }
                }
                else if (id.EndsWith("_Outp"))
                {
                    string result = value;
                    if (type == "匹配值")
                    {
                        result = match == null ? "" : match.Groups[value].Value;
                    }
                    else if (type == "验证码")
                    {
                        result = Read_Code(IMG);
                    }

                    if (name == "返回值")
                    {
                        Re_Code = result;
                    }
                    else
                    {
                        PublicPara pp = PublicParameters.FindByParaName(name);
                        if (pp != null)
                        {
                            pp.ParaValue = result;
                        }
                    }
                }
            }
        }

        private string Replace_Para(string text)
        {
            foreach (PublicPara pp in PublicParameters)
            {
                text = text.Replace("{全局变量:" + pp.ParaName + "}", pp.ParaValue);
            }
            return text;
        }

        /// <summary>
        /// Shows the image of an image reply and returns the code the user reads from it.
        /// </summary>
        private string Read_Code(Image IMG)
        {
            using (Form f = new Form())
            {
                PictureBox pic = new PictureBox();
                TextBox code = new TextBox();
                Button ok = new Button();
                pic.Image = IMG;
                pic.SetBounds(8, 8, 200, 60);
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                code.SetBounds(8, 76, 120, 21);
                ok.SetBounds(136, 74, 72, 25);
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                f.Text = "请输入验证码";
                f.ClientSize = new Size(216, 106);
                f.AcceptButton = ok;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Controls.AddRange(new Control[] { pic, code, ok });
                f.ActiveControl = code;
                f.ShowDialog(this);
                return code.Text.Trim();
            }
        }
        #endregion

        #region 处理树与活动
        /// <summary>
        /// 在编辑菜单所在的文本框的光标处插入所选的全局变量。
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            TextBoxBase box = Edit_Menu.SourceControl as TextBoxBase;
            if (box != null)
            {
                box.SelectedText = "{全局变量:" + ((ToolStripItem)sender).Text + "}";
            }
        }

        /// <summary>
        /// The tree goes back into the action it belonged to, and the chosen action's processing is
        /// shown.
        /// </summary>
        private void action_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChuLi_Save();
            ChuLi_Action = null;
            rootNode.Nodes.Clear();
            if (action_List.SelectedItems.Count > 0)
            {
                ChuLi_Action = actions.FindById(int.Parse(action_List.SelectedItems[0].SubItems[1].Text));
                if (ChuLi_Action != null)
                {
                    ChuLi_Load(ChuLi_Action.ChuLi, rootNode);
                }
            }
        }

        private void ChuLi_Save()
        {
            if (ChuLi_Action != null)
            {
                XmlElement ele = Action_MB_xmldoc.CreateElement("ChuLi");
                ChuLi_ToXml(rootNode, ele);
                ChuLi_Action.ChuLi.InnerXml = ele.InnerXml;
            }
        }

        private void ChuLi_Load(XmlNode node, GTLTreeNode parent)
        {
            foreach (XmlNode item in node.ChildNodes)
            {
                GTLTreeNode GN = parent.Nodes.Add(item.Attributes["name"].Value);
                GN.SubItems.Add(item.Attributes["type"].Value);
                GN.SubItems.Add(item.Attributes["case"].Value);
                GN.SubItems.Add(item.Attributes["id"].Value);
                ChuLi_Load(item, GN);
            }
        }
        #endregion
    }
}
