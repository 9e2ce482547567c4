using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Torvoza.Controls
{
    /// <summary>
    /// The toolbar of a bill form: its items by ToolbarItems name, switched on and off with the
    /// edit status. An item the user has no right for stays disabled.
    /// </summary>
    public class ToolbarManager
    {
        private readonly Bar _Bar;
        private readonly Dictionary<ToolbarItems, BarItem> _Items = new Dictionary<ToolbarItems, BarItem>();
        private readonly List<ToolbarItems> _NoRight = new List<ToolbarItems>();

        public ToolbarManager(Bar bar, ImageList imageList, Bar statusBar)
        {
            _Bar = bar;
            _Bar.Manager.Images = imageList;
            StatusBar = statusBar;
        }

        public Bar StatusBar { get; private set; }

        /// <summary>
        /// The basic items of a bill; SelectColumn lets the user choose the list grid's columns.
        /// </summary>
        public void InitToolbarBase2()
        {
            AddItem(ToolbarItems.New, "新增", 4);
            AddItem(ToolbarItems.Modify, "修改", 5);
            AddItem(ToolbarItems.Delete, "删除", 6);
            AddItem(ToolbarItems.Save, "保存", 7);
            AddItem(ToolbarItems.Cancel, "取消", 8);
            AddItem(ToolbarItems.Post, "审核", 11);
            AddItem(ToolbarItems.SelectColumn, "选择列", 14).ItemClick += delegate
            {
                FormBillNormal form = _Bar.FindForm() as FormBillNormal;
                if (form != null) form.devGridView1.ColumnsCustomization();
            };
        }

        public BarItem GetBarItem(ToolbarItems item)
        {
            BarItem barItem;
            _Items.TryGetValue(item, out barItem);
            return barItem;
        }

        /// <summary>
        /// Places a new item right after another.
        /// </summary>
        public void InsertToolBarItem(ToolbarItems after, ToolbarItems item)
        {
            BarItem barItem = new BarItem();
            barItem.Caption = item.ToString();
            int index = _Bar.ItemLinks.IndexOf(GetBarItem(after).Links[0]) + 1;
            if (index < _Bar.ItemLinks.Count) _Bar.InsertItem(_Bar.ItemLinks[index], barItem);
            else _Bar.AddItem(barItem);
            _Items[item] = barItem;
        }

        public void SetAccessRight(ToolbarItems item, bool hasRight)
        {
            _NoRight.Remove(item);
            if (!hasRight) _NoRight.Add(item);
            if (!hasRight && GetBarItem(item) != null) GetBarItem(item).Enabled = false;
        }

        /// <summary>
        /// Browsing enables New, Modify, Delete, Post and SelectColumn and disables Save and
        /// Cancel; editing the reverse.
        /// </summary>
        public void SetBarItemStatus(FormBill.EditStatus status)
        {
            bool browsing = status == FormBill.EditStatus.None;
            foreach (KeyValuePair<ToolbarItems, BarItem> pair in _Items)
            {
                if (pair.Key == ToolbarItems.Other1) continue;
                bool enabled = pair.Key == ToolbarItems.Save || pair.Key == ToolbarItems.Cancel ? !browsing : browsing;
                pair.Value.Enabled = enabled && !_NoRight.Contains(pair.Key);
            }
        }

        private BarItem AddItem(ToolbarItems item, string caption, int imageIndex)
        {
            BarItem barItem = new BarItem();
            barItem.Caption = caption;
            barItem.ImageIndex = imageIndex;
            _Bar.AddItem(barItem);
            _Items[item] = barItem;
            return barItem;
        }
    }
}
