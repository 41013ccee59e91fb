/*
 * The public-parameter list of the open template (F_Capture's mb): one row a parameter, with the
 * row number, name, value and explanation in that order, as button8_Click reads them back.
 */
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;

namespace HTTP_Watch
{
    public class PublicParaEdit : UserControl
    {
        public GlacialListView Para_Edit_List = new GlacialListView();

        public PublicParaEdit()
        {
            Para_Edit_List.Dock = DockStyle.Fill;
            Para_Edit_List.CheckBoxes = false;
            Para_Edit_List.Columns.Add("序号", 40);
            Para_Edit_List.Columns.Add("名称", 80);
            Para_Edit_List.Columns.Add("值", 100);
            Para_Edit_List.Columns.Add("说明", 100);
            Controls.Add(Para_Edit_List);
        }

        /// <summary>
        /// Adds a row from "name|value|explain", numbered after the rows already there.
        /// </summary>
        public void addrow(GlacialListView list, string row)
        {
            GLVItem item = list.Items.Add(list.Items.Count.ToString());
            foreach (string cell in row.Split('|'))
            {
                item.SubItems.Add(cell);
            }
        }
    }
}
