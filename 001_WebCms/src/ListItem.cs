/*
 * A list entry with a value and a shown text, for list boxes bound with DisplayMember "Text" and
 * ValueMember "Value".
 */
namespace WebCms
{
    public class ListItem
    {
        public ListItem(string value, string text)
        {
            Value = value;
            Text = text;
        }

        public string Value { get; set; }

        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

// frmMain and BLL/Rules.cs import these namespaces; the classes they use live in WebCms.
namespace DotNet.Utilities { }
namespace WebCms.DBUtility { }
