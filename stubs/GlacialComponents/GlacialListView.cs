/*
 * Stand-in for GlacialComponents' GlacialListView (a list control library that can't be had here):
 * a WinForms ListView in details view whose rows are GLVItem. SubItems[0] is the first column, as
 * in ListView. Only the members HTTP_Watch calls are here.
 */
using System.Collections;
using System.Windows.Forms;

namespace GlacialComponents.Controls.GlacialListView
{
    public class GlacialListView : ListView
    {
        public GlacialListView()
        {
            View = View.Details;
            CheckBoxes = true;
            FullRowSelect = true;
            HideSelection = false;
            Items = new GLVItemCollection(this);
        }

        public new GLVItemCollection Items { get; private set; }

        internal ListView.ListViewItemCollection BaseItems
        {
            get { return base.Items; }
        }
    }

    public class GLVItem : ListViewItem
    {
        public GLVItem(string text) : base(text)
        {
        }
    }

    public class GLVItemCollection : IEnumerable
    {
        private readonly GlacialListView owner;

        internal GLVItemCollection(GlacialListView owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.BaseItems.Count; }
        }

        public GLVItem Add(string text)
        {
            GLVItem item = new GLVItem(text);
            owner.BaseItems.Add(item);
            return item;
        }

        public void Clear()
        {
            owner.BaseItems.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return owner.BaseItems.GetEnumerator();
        }
    }
}
