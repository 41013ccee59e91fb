/*
 * Stand-in for GlacialComponents' GlacialListView (a list control library that can't be had here):
 * a WinForms ListView in details view whose rows are GLVItem. SubItems[0] is the first column, as
 * in ListView. Only the members HTTP_Watch calls are here.
 */
using System;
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

        /// <summary>
        /// Removes every row; a selection that goes with them is reported as a change.
        /// </summary>
        internal void ClearItems()
        {
            bool selected = SelectedItems.Count > 0;
            base.Items.Clear();
            if (selected)
            {
                OnSelectedIndexChanged(EventArgs.Empty);
            }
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
            owner.ClearItems();
        }

        public IEnumerator GetEnumerator()
        {
            return owner.BaseItems.GetEnumerator();
        }
    }
}
