// Stand-in for DevExpress XtraBars: a small working replacement built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public class BarManager : Component
    {
        internal readonly List<Bar> Bars = new List<Bar>();
        /// <summary>
        /// Images is typed as object here, and GetImage only uses it when it is an ImageList.
        /// DevExpress accepts other image collections as well.
        /// </summary>
        object images;
        public BarManager() { }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>An ImageList; BarItem.ImageIndex points into it.</summary>
        public object Images
        {
            get { return images; }
            set { images = value; foreach (Bar b in Bars) foreach (BarItemLink l in b.ItemLinks) l.Update(); }
        }

        internal Image GetImage(int index)
        {
            ImageList list = images as ImageList;
            return list != null && index >= 0 && index < list.Images.Count ? list.Images[index] : null;
        }
    }

    /// <summary>A ToolStrip showing one ToolStripButton per item link.</summary>
    public class Bar : ToolStrip
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();

        public Bar(BarManager manager, string name)
        {
            Manager = manager;
            Name = name;
            GripStyle = ToolStripGripStyle.Hidden;
            if (manager != null) manager.Bars.Add(this);
        }

        public BarManager Manager { get; private set; }
        public ReadOnlyCollection<BarItemLink> ItemLinks { get { return links.AsReadOnly(); } }
        public BarItemLink AddItem(BarItem item) { return Insert(links.Count, item); }
        public BarItemLink InsertItem(BarItemLink beforeLink, BarItem item)
        {
            int i = links.IndexOf(beforeLink);
            return Insert(i < 0 ? links.Count : i, item);
        }

        BarItemLink Insert(int index, BarItem item)
        {
            BarItemLink link = new BarItemLink(this, item);
            links.Insert(index, link);
            item.LinkList.Add(link);
            link.Update();
            Rebuild();
            return link;
        }

        internal void Rebuild()
        {
            SuspendLayout();
            Items.Clear();
            for (int i = 0; i < links.Count; i++)
            {
                if (i > 0 && links[i].BeginGroup) Items.Add(new ToolStripSeparator());
                Items.Add(links[i].Button);
            }
            ResumeLayout();
        }
    }

    public class BarItem : Component
    {
        internal readonly List<BarItemLink> LinkList = new List<BarItemLink>();
        string caption = "";
        bool enabled = true;
        int imageIndex = -1;

        public string Caption { get { return caption; } set { caption = value ?? ""; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; Refresh(); } }
        public ReadOnlyCollection<BarItemLink> Links { get { return LinkList.AsReadOnly(); } }
        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// Raises ItemClick when the item is enabled, after the form's focused editor stores what it
        /// holds, as leaving it does: the bar takes no focus.
        /// </summary>
        public void PerformClick()
        {
            if (!enabled) return;
            Control focused = LinkList.Count > 0 && LinkList[0].Button.Owner != null ? LinkList[0].Button.Owner.FindForm() : null;
            while (focused is ContainerControl && ((ContainerControl)focused).ActiveControl != null) focused = ((ContainerControl)focused).ActiveControl;
            while (focused != null && !(focused is BaseEdit)) focused = focused.Parent;
            if (focused != null) { ((BaseEdit)focused).OnInnerValidating(); ((BaseEdit)focused).WriteBinding(); }
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }
        void Refresh() { foreach (BarItemLink l in LinkList) l.Update(); }
    }

    public class BarItemLink
    {
        readonly Bar bar;
        bool beginGroup;
        internal readonly ToolStripButton Button = new ToolStripButton();

        internal BarItemLink(Bar bar, BarItem item)
        {
            this.bar = bar;
            Item = item;
            Button.Click += (s, e) => Item.PerformClick();
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get { return beginGroup; } set { if (beginGroup == value) return; beginGroup = value; bar.Rebuild(); } }

        internal void Update()
        {
            Image img = bar.Manager != null ? bar.Manager.GetImage(Item.ImageIndex) : null;
            Button.Text = Item.Caption;
            Button.Enabled = Item.Enabled;
            Button.Image = img;
            Button.DisplayStyle = img != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// This PopupMenu holds no item links and cannot be shown, and its BeginInit and EndInit do
    /// nothing. The DevExpress PopupMenu keeps item links and opens as a context menu.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
