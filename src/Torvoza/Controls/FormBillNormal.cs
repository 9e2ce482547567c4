/*
 * Lays out a bill form in code: a top toolbar and a bottom status bar on barManager1, plus a tab
 * control with a list page and an edit page. The list page holds the read-only bill grid above
 * panelControl1. DataSource reads and writes the grid's binding. The derived form fills the edit
 * page.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Torvoza.Controls
{
    /// <summary>
    /// Bill form with a toolbar and a status bar, a list page (the bill list above a filter
    /// panel) and an edit page that the derived form fills.
    /// </summary>
    public class FormBillNormal : FormBill
    {
        protected BarManager barManager1;
        protected Bar barNavigation;
        protected Bar barStatus;
        protected ImageList imageList1;
        protected PopupMenu popupMenuContext;
        protected XtraTabControl xtraTabControl1;
        protected XtraTabPage xtraTabPage1;
        protected XtraTabPage xtraTabPage2;
        protected PanelControl panelControl1;
        protected DevGridControl devGridControl1;
        /// <summary>
        /// This is protected internal so that ToolbarManager, in the same assembly, can open this
        /// grid's column chooser for the SelectColumn item.
        /// </summary>
        protected internal GridView devGridView1;
        /// <summary>
        /// Owns barManager1, imageList1 and popupMenuContext, which Dispose releases together.
        /// </summary>
        private IContainer components = new Container();

        public FormBillNormal()
        {
            barManager1 = new BarManager(components);
            barNavigation = new Bar(barManager1, "barNavigation");
            barNavigation.Dock = DockStyle.Top;
            barStatus = new Bar(barManager1, "barStatus");
            barStatus.Dock = DockStyle.Bottom;
            imageList1 = new ImageList(components);
            popupMenuContext = new PopupMenu(components);
            xtraTabControl1 = new XtraTabControl();
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabPage1 = new XtraTabPage();
            xtraTabPage1.Text = "列表";
            xtraTabPage2 = new XtraTabPage();
            xtraTabPage2.Text = "单据";
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            panelControl1 = new PanelControl();
            panelControl1.Dock = DockStyle.Bottom;
            devGridControl1 = new DevGridControl();
            devGridControl1.Dock = DockStyle.Fill;
            devGridView1 = new GridView();
            devGridControl1.MainView = devGridView1;
            devGridView1.GridControl = devGridControl1;
            devGridView1.OptionsBehavior.Editable = false;
            xtraTabPage1.Controls.Add(devGridControl1);
            // Added after the grid, the panel is docked first, so it takes the bottom of the page
            // and the grid fills what remains.
            xtraTabPage1.Controls.Add(panelControl1);
            this.Controls.Add(xtraTabControl1);
            this.Controls.Add(barNavigation);
            this.Controls.Add(barStatus);
        }

        public EditStatus CurrentEditStatus { get; set; }

        /// <summary>
        /// The bill list shown on the list page.
        /// </summary>
        public DataTable DataSource
        {
            // Gives null when the grid is unbound or is bound to something other than a DataTable,
            // such as a DataView.
            get { return devGridControl1.DataSource as DataTable; }
            set { devGridControl1.DataSource = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // The components are released only on explicit disposal, not on the finalizer path.
            if (disposing) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
