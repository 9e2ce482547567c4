/*
 * Edits market-place discount bills: a header row, a grid of stores with effective and lapse
 * dates, and a grid of goods with discounts for each store. The inherited list grid and the filter
 * panel pick a bill; ShowData then loads that bill into _DsMain, which holds the main, store and
 * goods tables and feeds the bound header editors and both grids. Goods rows point to their store
 * through MarketPlaceDiscountCustID, and FilterPriceRow narrows the goods grid to the focused
 * store. The toolbar handlers move the form between browse, add and modify states through
 * SetControlStatus. Save, delete and post go to the MarketPlaceDiscount agent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Regent.Common;
using Regent.Generic;
using Regent.Pos;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using RegentCommon = Regent.Common;

namespace Torvoza.Eip
{
    public partial class MarketPlaceDiscounForm : FormBillNormal
    {
        /// <summary>
        /// Holds the main, store and goods tables of the loaded bill; null until the first ShowData
        /// call builds it, and every edit handler after that reads and writes it.
        /// </summary>
        private DataSet _DsMain = null;
        private const string ModuleName = "商场折扣调整单";
        private const string FileName = "Torvoza.Eip.MarketPlaceDiscount.dll";

        /// <summary>
        /// Built in ToolbarSetting during Load; handlers that touch toolbar items need Load to have
        /// run first.
        /// </summary>
        private ToolbarManager _BarManager = null;
        /// <summary>
        /// Data row of the focused store row, kept up to date by the store grid's focus and key
        /// handlers; the goods grid's Enter handling also checks it.
        /// </summary>
        private DataRow _FocusedRow;
        private GridColumn _FocusedColumn;


        #region SalePrice


        /// <summary>
        /// Table and column names used to index _DsMain; they must match what
        /// MarketPlaceDiscount.SelectByID returns.
        /// </summary>
        private string BILLID = "MarketPlaceDiscountID";
        private string MAINTABLE = "MarketPlaceDiscount";
        private string CUSTOMERTABLE = "MarketPlaceDiscountCust";
        private string DETAILTABLE = "MarketPlaceDiscountDetail";
        private string ModuleID = "MarketPlaceDiscount";
        private string LanguageModuleID = "FormAdjustPrice";
        private Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        /// <summary>
        /// Handle of the focused store row, which can also be the grid's new-item handle while a
        /// row is being added.
        /// </summary>
        private int _FocusedRowHandle = 0;
        /// <summary>
        /// MarketPlaceDiscountCustID of the focused store, the key that links it to its goods rows.
        /// </summary>
        private string _DetailID = "";
        /// <summary>
        /// Store-list cache: SetShopData adds a single "Customer" table to it and never adds
        /// anything else.
        /// </summary>
        private DataSet _SmallData = new DataSet();
        private string _ShopID = "";
        private string _GoodsID = "";

        #endregion
        private string _BillID = "";
        /// <summary>
        /// The designer does not wire the inherited list grid, so its focus and data-source events
        /// are hooked here, after InitializeComponent has created the controls.
        /// </summary>
        public MarketPlaceDiscounForm()
        {
            InitializeComponent();
            this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
        }

        /// <summary>
        /// Gives the bill list its column captions and widths each time the list receives new data.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {

            Dictionary<string, string> lan = new Dictionary<string, string>();
            lan.Add(BILLID, "单号");
            lan.Add("MarketPlaceDiscountDate", "日期");
            lan.Add("Manual_ID", "手工单号");
            lan.Add("Input_Date", "录入日期");
            lan.Add("Operator", "录入人");
            lan.Add("Posted", "审核");
            lan.Add("PostedDate", "审核日期");
            lan.Add("PostUser", "审核人");
            lan.Add("Remark", "备注");
            LanguageManager.GridViewSetCaption(this.devGridView1, "", lan, true);
            GenericCommon.GridViewBestFitColumns(this.devGridView1);
        }
        /// <summary>
        /// Each focus move in the bill list reloads that bill into the edit page; the wizard item
        /// stays usable only while nothing is being edited.
        /// </summary>
        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (devGridView1.GetFocusedDataRow() != null)
            {
                ShowData("");
                if (this.CurrentEditStatus == FormBill.EditStatus.None)
                {
                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = true;

                }
                else
                {
                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = false;
                }
            }
        }
        /// <summary>
        /// Order matters: ToolbarSetting creates _BarManager, and InitStatusBar and
        /// SetControlStatus both use it.
        /// </summary>
        private void MarketPlaceDiscounForm_Load(object sender, EventArgs e)
        {
            ToolbarSetting();
            InitControls();
            InitStatusBar();
            this.SetControlStatus(FormBill.EditStatus.None);
            this.xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Loads the bill with the given ID, or with the focused list row's ID when id is empty,
        /// into _DsMain and both grids; if the list is empty the ID stays empty.
        /// </summary>
        private void ShowData(string id)
        {
            string billID = "";
            if (!string.IsNullOrEmpty(id))
            {
                billID = id;
            }
            else
            {
                if (this.devGridView1.RowCount > 0)
                {
                    billID = Torvoza.Core.ConvertService.ConvertToString(this.devGridView1.GetFocusedDataRow()[BILLID]);
                }
            }
            DataSet ds = MarketPlaceDiscount.SelectByID(billID);
            // The first load copies the whole DataSet and binds the header editors to its main
            // table; later loads reuse that table so the bindings stay attached to it.
            if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
            {
                this._DsMain = ds.Copy();
                SetDataBinding();
            }
            else
            {
                // Values are copied into the existing row instead of replacing the table, because
                // a new table would leave the header editors bound to the old one; with no bill
                // found, the header row is cleared.
                if (ds.Tables[MAINTABLE].Rows.Count > 0)
                {
                    if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)  // 新增
                    {
                        DataRow rowNew = _DsMain.Tables[MAINTABLE].NewRow();
                        _DsMain.Tables[MAINTABLE].Rows.Add(rowNew);
                    }
                    GenericCommon.CopyDataRowByMapping(ds.Tables[MAINTABLE].Rows[0], _DsMain.Tables[MAINTABLE].Rows[0]);
                }
                else
                {
                    _DsMain.Tables[MAINTABLE].Rows.Clear();
                }


            }

            // Shows the bill's operator and date details in the status bar, read from the header
            // row just filled in.
            ShowOperatInfo();

            // Moves each name column right after its code column, before the grids get their data
            // sources, so each name appears next to its code.
            _DsMain.Tables[CUSTOMERTABLE].Columns["CustomerAbbrev"].SetOrdinal(_DsMain.Tables[CUSTOMERTABLE].Columns["Customer_ID"].Ordinal + 1);
            _DsMain.Tables[DETAILTABLE].Columns["Goods_Name"].SetOrdinal(_DsMain.Tables[DETAILTABLE].Columns["Goods_No"].Ordinal + 1);

            // Clearing and merging keeps the same table objects, so the grids and the column order
            // set above stay in place.
            _DsMain.Tables[CUSTOMERTABLE].Clear();
            _DsMain.Tables[CUSTOMERTABLE].Merge(ds.Tables[CUSTOMERTABLE]);
            this.dgCustomer.DataSource = this._DsMain.Tables[CUSTOMERTABLE];

            _DsMain.Tables[DETAILTABLE].Clear();
            _DsMain.Tables[DETAILTABLE].Merge(ds.Tables[DETAILTABLE]);
            this.dgPrice.DataSource = this._DsMain.Tables[DETAILTABLE];


            // Marks the loaded rows unchanged, so a later RejectChanges on cancel goes back to
            // this state.
            this._DsMain.AcceptChanges();
        }

        /// <summary>
        /// The only place that adds bindings; ShowData calls it only when it first builds _DsMain,
        /// so each editor is bound once.
        /// </summary>
        private void SetDataBinding()
        {
            DataTable dtMain = _DsMain.Tables[MAINTABLE];
            this.txtAdjustNo.DataBindings.Add("EditValue", dtMain, "MarketPlaceDiscountID");
            this.txtManualID.DataBindings.Add("EditValue", dtMain, "Manual_ID");
            this.deAdjustDate.DataBindings.Add("EditValue", dtMain, "MarketPlaceDiscountDate");

            this.chkPosted.DataBindings.Add("EditValue", dtMain, "Posted");
            this.txtRemark.DataBindings.Add("EditValue", dtMain, "Remark");
        }
        private void ShowOperatInfo()
        {
            BusinessCommon.BillShowOperatInfo(_BarManager, this._DsMain.Tables[MAINTABLE], this.CurrentEditStatus, true);
        }
        private void InitControls()
        {
            this.gvCustomer.IndicatorWidth = 30;
            this.gvPrice.IndicatorWidth = 30;
        }
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(_BarManager, this.barStatus);
        }
        /// <summary>
        /// Switches the form between browse, add and modify: the header editors follow the state,
        /// except the controls in the ignore list, which are handled one by one.
        /// </summary>
        private void SetControlStatus(FormBill.EditStatus state)
        {
            // These controls are left out of the generic enable or disable step over the header
            // table, and the code below sets each of them itself.
            Control[] tbStatusIgnoreControls = new Control[]{this.chkPosted , this.btnFind , this.devGridControl1 ,this.adjustPriceFilter1, this.dgCustomer, this.dgPrice };
            switch (state)
            {
                // In browse mode the bill list, filter and find button work, and both grids are
                // read-only.
                case FormBill.EditStatus.None: // 浏览状态

                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, false, tbStatusIgnoreControls);
                    this.devGridControl1.Enabled = true;
                    this.adjustPriceFilter1.Enabled = true;
                    this.btnFind.Enabled = true;

                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = true;
                    // 表格控件做成灰色显示
                    this.gvCustomer.OptionsBehavior.Editable = false;
                    this.gvPrice.OptionsBehavior.Editable = false;
                    break;

                // Add and modify use the same settings: the list, filter, find button and wizard
                // are disabled so the focused bill cannot change during an edit.
                case FormBill.EditStatus.AddNew:  // 新增状态
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, tbStatusIgnoreControls);
                    this.devGridControl1.Enabled = false;
                    this.adjustPriceFilter1.Enabled = false;
                    this.btnFind.Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = false;
                    this.gvCustomer.OptionsBehavior.Editable = true;
                    this.gvPrice.OptionsBehavior.Editable = true;
                    break;

                case FormBill.EditStatus.Modify:
                    GenericCommon.SetControlStatus(this.tableLayoutPanel1.Controls, true, tbStatusIgnoreControls);
                    this.devGridControl1.Enabled = false;
                    this.adjustPriceFilter1.Enabled = false;
                    this.btnFind.Enabled = false;
                    _BarManager.GetBarItem(ToolbarItems.Other1).Enabled = false;
                    this.gvCustomer.OptionsBehavior.Editable = true;
                    this.gvPrice.OptionsBehavior.Editable = true;
                    break;
            }
            // The toolbar state and CurrentEditStatus are set last; other handlers read
            // CurrentEditStatus to decide whether the grids accept key edits.
            _BarManager.SetBarItemStatus(state);
            this.CurrentEditStatus = state;
        }
        /// <summary>
        /// Builds the toolbar, adds the Other1 item as the wizard, applies access rights for the
        /// module and then hooks the click handlers.
        /// </summary>
        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            _BarManager.InitToolbarBase2();  // 初始化基本工具条
            _BarManager.GetBarItem(ToolbarItems.Post).Links[0].BeginGroup = true;

            _BarManager.InsertToolBarItem(ToolbarItems.SelectColumn, ToolbarItems.Other1);
            // Index 4 in the designer's image list has the key "New".
            _BarManager.GetBarItem(ToolbarItems.Other1).ImageIndex = 4;
            _BarManager.GetBarItem(ToolbarItems.Other1).Caption = "向导";
            _BarManager.GetBarItem(ToolbarItems.Other1).Links[0].BeginGroup = true;



            // Access rights are applied after every item exists, so the Other1 item added above is
            // covered too.
            AccessRightManager.SetAccessRight(this._BarManager, this.ModuleID);

            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(ToolbarSave_Click);
            this._BarManager.GetBarItem(ToolbarItems.New).ItemClick += new ItemClickEventHandler(ToolbarNew_Click);
            this._BarManager.GetBarItem(ToolbarItems.Modify).ItemClick += new ItemClickEventHandler(ToolbarModify_Click);
            this._BarManager.GetBarItem(ToolbarItems.Delete).ItemClick += new ItemClickEventHandler(ToolbarDelete_Click);
            this._BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(ToolbarCancel_Click);
            this._BarManager.GetBarItem(ToolbarItems.Post).ItemClick += new ItemClickEventHandler(ToolbarPost_Click);

            this._BarManager.GetBarItem(ToolbarItems.Other1).ItemClick += new ItemClickEventHandler(ToolbarOther1_Click);

        }
        /// <summary>
        /// On a form that never loaded a bill, ShowData("") first builds _DsMain and the header
        /// bindings, so the table cleared next exists.
        /// </summary>
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            if (_DsMain == null)
            {
                ShowData("");
            }
            _DsMain.Tables[MAINTABLE].Rows.Clear();
            DataRow row = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(row);

            // The new bill number comes from the server with the prefix "M", and its date is the
            // server's date with the time part removed.
            row[BILLID] = Torvoza.Fgs.Agent.Generic.GetNewBillNo("M", "MarketPlaceDiscount", "MarketPlaceDiscountID", "");
            row["MarketPlaceDiscountDate"] = Torvoza.Fgs.Agent.Generic.GetServerDate().Date;
            row["Posted"] = false;
            row["Operator"] = GlobalObject.UserID;

            // The grids must already be editable and CurrentEditStatus must be AddNew before the
            // simulated Down key below, or gvCustomer_KeyDown would do nothing.
            this.SetControlStatus(FormBill.EditStatus.AddNew);
            this.xtraTabControl1.SelectedTabPageIndex = 1;



            this._DsMain.Tables[CUSTOMERTABLE].Rows.Clear();
            this._DsMain.Tables[DETAILTABLE].Rows.Clear();
            // With both child tables empty, a Down key on the store grid adds a first store row
            // with a new link ID and a blank goods row under it.
            this.gvCustomer_KeyDown(null, new KeyEventArgs(Keys.Down));
            this.ShowOperatInfo();
            // Set after ShowOperatInfo, so the number editor shows this placeholder; ToolbarSave
            // checks for the same text.
            this.txtAdjustNo.Text = "新增状态";
        }
        /// <summary>
        /// Saves the header, stores and goods through MarketPlaceDiscount.Save, updates the list on
        /// add, and goes back to browse mode.
        /// </summary>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // 提交当前单元格
            this.gvPrice.PostEditor();
            // Moves the header editors' pending values into the bound main row before the checks
            // read it.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();

            // A failed check leaves the form in its edit state with nothing sent.
            if (!CheckBeforeSave())
            {
                return;
            }
            // Only modify stamps the modifying operator and date on the header row.
            DataRow row = _DsMain.Tables[MAINTABLE].Rows[0];
            bool IsModify = false;
            if (this.CurrentEditStatus == FormBill.EditStatus.Modify)
            {
                IsModify = true;
                BusinessCommon.SetModi_OperatorAndDate(row);
            }

            _DsMain.AcceptChanges();
            // While adding, the number box still shows the placeholder set by ToolbarNew, so that
            // text is what Save receives; it is then replaced by the ID that Save returns.
            string returnID = MarketPlaceDiscount.Save(_DsMain, IsModify, this.txtAdjustNo.Text, GlobalObject.UserID);
            if (this.txtAdjustNo.Text.Trim() == "新增状态")
            {
                this.txtAdjustNo.Text = returnID;
            }
            // 修改列表
            if (this.CurrentEditStatus == FormBill.EditStatus.AddNew)
            {
                // A new bill is added to the list with its ID, date and remark, and the list focus
                // moves to it; focusing it also reloads it through the list's focus handler.
                DataTable dtNew = BusinessCommon.BillListAddNewRow(this.DataSource, returnID, BILLID
                                                                       , typeof(MarketPlaceDiscount)
                                                                       , new String[] { BILLID, "MarketPlaceDiscountDate", "Remark" }
                                                                       , new Object[] { returnID, this.deAdjustDate.DateTime.Date, this.txtRemark.Text });
                if (dtNew != null) this.DataSource = dtNew;

                BusinessCommon.SetGirdViewFocusRow(this.devGridView1, this.BILLID, returnID);
            }
            SetControlStatus(FormBill.EditStatus.None);

            //record the operate log
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存", this.txtAdjustNo.Text.Trim(), "");
        }
        /// <summary>
        /// A bill that fails the posted check cannot be modified.
        /// </summary>
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            if (CheckIsPosed())
            {
                return;
            }
            // On a form that never loaded a bill, one load creates _DsMain and its bindings first,
            // as New does.
            if (_DsMain == null)
            {
                ShowData("");
            }
            // The modifying operator is written only when the header table has that column.
            if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                if (_DsMain.Tables[MAINTABLE].Columns.Contains("Modi_Operator")) _DsMain.Tables[MAINTABLE].Rows[0]["Modi_Operator"] = GlobalObject.UserID;
            }
            // Opens the edit page with the current bill left in place; nothing is reloaded.
            ShowOperatInfo();
            SetControlStatus(FormBill.EditStatus.Modify);
            this.xtraTabControl1.SelectedTabPageIndex = 1;
        }
        /// <summary>
        /// After confirmation and the posted check, this logs the delete, deletes the bill on the
        /// server, removes its list row and loads whatever list row is then focused.
        /// </summary>
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // BusinessCommon.BillCheckIsPosed returns false to stop the delete, the same
                // result CheckIsPosed reverses.
                if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, this.txtAdjustNo.Text, false))
                {
                    return;
                }
                //record the operate log
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除", this.txtAdjustNo.Text.Trim(), "");
                MarketPlaceDiscount.DeleteByID(this.txtAdjustNo.Text.Trim(), GlobalObject.UserID);
                BusinessCommon.DeleteListRow(this.devGridView1, BILLID, this.txtAdjustNo.Text);

                ShowData("");
            }
        }
        /// <summary>
        /// After confirmation, goes back to browse mode, undoes every change since the last
        /// AcceptChanges and reloads the focused list bill.
        /// </summary>
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("数据未保存，是否撤消？",
                "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == DialogResult.Yes)
            {
                this.SetControlStatus(FormBill.EditStatus.None);
                this._DsMain.RejectChanges();
                this.ShowData("");
            }
        }
        /// <summary>
        /// After confirmation and the posted check, posts the bill, reloads it by its number so the
        /// posted flag shows, and logs the action.
        /// </summary>
        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsPosted"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (CheckIsPosed())
                {
                    return;
                }
                MarketPlaceDiscount.Post(this.txtAdjustNo.Text, GlobalObject.UserID);
                ShowData(this.txtAdjustNo.Text);
                //record the operate log
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "审核", this.txtAdjustNo.Text.Trim(), "");
            }
        }
        /// <summary>
        /// Opens the discount wizard and, after it closes, filters the bill list down to the ID the
        /// wizard exposes; this runs whatever the dialog result.
        /// </summary>
        private void ToolbarOther1_Click(object sender, ItemClickEventArgs e)
        {
            FromDiscountGuide fdgForm = new FromDiscountGuide();
            fdgForm.ShowDialog();
            string did = fdgForm.MarketPlaceDiscount;
            fdgForm.Dispose();
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("MarketPlaceDiscountID", did, ds.Tables[0]);
            DataSet dsReturn = Torvoza.Fgs.Agent.MarketPlaceDiscount.Find(ds);
            this.DataSource = dsReturn.Tables[0];

        }
        private void ToolbarOther2_Click(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Runs the checks before saving; only a true result lets ToolbarSave go on.
        /// </summary>
        private bool CheckBeforeSave()
        {
            // Any date that Utility.CheckBillDateOverNow flags stops the save.
            if (Regent.Common.Utility.CheckBillDateOverNow(deAdjustDate.DateTime))
            {
                return false;
            }
            DataRow dr = null;
            // Goods rows with an empty goods code are deleted first; the loop runs backwards and
            // skips rows already deleted, so deleting does not upset the loop.
            for (int i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
            {
                dr = _DsMain.Tables[DETAILTABLE].Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (Regent.Generic.GenericObject.ConvertToString(dr["Goods_No"]) == "") dr.Delete();
            }

            // gvPrice.RowCount counts only the rows the goods grid shows under the filter set by
            // FilterPriceRow.
            if (this.gvPrice.RowCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("请输入明细数。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Only modify checks the posted state here; a new bill has no server record to check.
            if (CurrentEditStatus == FormBill.EditStatus.Modify)
            {
                if (CheckIsPosed())
                {
                    return false;
                }
            }



            if (!CheckDate())
            {
                System.Windows.Forms.MessageBox.Show("存在失效日期小于生效日期记录,请检查。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns false when a store row that is not deleted has an effective date later than its
        /// lapse date; for example, effective on the 10th and lapsing on the 5th fails, and equal
        /// dates pass.
        /// </summary>
        private bool CheckDate()
        {
            DataTable dtCust = (DataTable)this.dgCustomer.DataSource;

            if (dtCust != null)
            {
                foreach (DataRow item in dtCust.Rows)
                {
                    if (item.RowState == DataRowState.Deleted) continue;
                    DateTime startdate = Torvoza.Core.ConvertService.ConvertToDateTime(item["TakeEffectDt"]);
                    DateTime endate = Torvoza.Core.ConvertService.ConvertToDateTime(item["LapseDate"]);
                    if (DateTime.Compare(startdate, endate) > 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Reverses BusinessCommon.BillCheckIsPosed: true here means that check failed, and each
        /// caller stops its action on true.
        /// </summary>
        private bool CheckIsPosed()
        {
            if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, this.txtAdjustNo.Text, false))
            {
                return true;

            }
            return false;
        }
        /// <summary>
        /// Runs a search with the filter panel's conditions and shows the results in the bill list.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            DataSet ds = this.adjustPriceFilter1.GetFilter();
            DataSet dsReturn = Torvoza.Fgs.Agent.MarketPlaceDiscount.Find(ds);
            this.DataSource = dsReturn.Tables[0];
        }
        /// <summary>
        /// Sets the store grid's captions each time it gets new data, and makes the abbreviation
        /// column read-only because it is filled from the store code.
        /// </summary>
        private void dgCustomer_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> lan = new Dictionary<string, string>();
            lan.Add("Customer_ID", "店铺编号");
            lan.Add("CustomerAbbrev", "店铺简称");
            lan.Add("TakeEffectDt", "生效日期");
            lan.Add("LapseDate", "失效日期");
            lan.Add("ExecuteStatus", "执行状态");
            LanguageManager.GridViewSetCaption(this.gvCustomer, "", lan, true);
            this.gvCustomer.Columns["CustomerAbbrev"].OptionsColumn.AllowEdit = false;//设置只读。




            GenericCommon.GridViewBestFitColumns(this.gvCustomer);
        }
        /// <summary>
        /// Same for the goods grid: the goods name is read-only because validation fills it from
        /// the goods code.
        /// </summary>
        private void dgPrice_DataSourceChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> lan = new Dictionary<string, string>();
            lan.Add("Goods_No", "货号");
            lan.Add("Goods_Name", "货品名称");
            lan.Add("Discount", "折扣");

            LanguageManager.GridViewSetCaption(this.gvPrice, "", lan, true);
            this.gvPrice.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;//设置只读。

            GenericCommon.GridViewBestFitColumns(this.gvPrice);
        }
        /// <summary>
        /// Shows a 1-based row number in the indicator of each data row; negative handles, such as
        /// group or new-item rows, keep their default text.
        /// </summary>
        private void gvCustomer_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// Records the focused store and narrows the goods grid to its rows; the new-item row only
        /// clears _DetailID, so the goods filter is left as it was.
        /// </summary>
        private void gvCustomer_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            _FocusedRowHandle = e.FocusedRowHandle;
            _FocusedRow = this.gvCustomer.GetDataRow(_FocusedRowHandle);
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)//进入新增状态
            {
                _DetailID = "";
            }
            else
            {
                // _DetailID is read only once the goods grid has columns, which means a goods
                // table has been bound.
                if (this.gvPrice.Columns.Count > 0)
                {
                    _DetailID = _FocusedRow["MarketPlaceDiscountCustID"].ToString().Trim();
                }

                FilterPriceRow();
            }
        }
        /// <summary>
        /// Down on the last store row, or on an empty grid, adds a store row with a new GUID link
        /// ID and a first goods row under it; Delete removes the focused store together with its
        /// goods.
        /// </summary>
        private void gvCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            _FocusedColumn = this.gvCustomer.FocusedColumn;
            if (CurrentEditStatus != FormBill.EditStatus.None)
            {
                if (e.KeyCode == Keys.Down && this.gvCustomer.OptionsBehavior.Editable)
                {
                    if (this._FocusedRowHandle == this.gvCustomer.RowCount - 1 || this.gvCustomer.RowCount == 0)
                    {
                        this.gvCustomer.PostEditor();
                        this.gvCustomer.AddNewRow();

                        // This relies on _FocusedRowHandle having been updated by
                        // gvCustomer_FocusedRowChanged when the new row took focus.
                        this._FocusedRow = this.gvCustomer.GetDataRow(this._FocusedRowHandle);
                        _DetailID = System.Guid.NewGuid().ToString();
                        this._FocusedRow["MarketPlaceDiscountCustID"] = _DetailID;

                        // AddPriceRow reads the link ID from the focused store row, so the ID must
                        // be written above before this call.
                        AddPriceRow();
                        this.gvPrice.UpdateCurrentRow();
                        this.gvCustomer.UpdateCurrentRow();

                        this.gvCustomer.FocusedRowHandle = this.gvCustomer.RowCount - 1;
                    }
                }
                if (e.KeyCode == Keys.Delete && this.gvCustomer.OptionsBehavior.Editable)
                {

                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "确定删除该行吗？"), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this._FocusedRow = this.gvCustomer.GetDataRow(this.gvCustomer.FocusedRowHandle);
                        if (_FocusedRow != null)
                        {
                            _DetailID = this._FocusedRow["MarketPlaceDiscountCustID"].ToString().Trim();

                            // Goods rows carrying the store's link ID are deleted first, going
                            // backwards and skipping rows already deleted, and only then the store
                            // row itself.
                            for (int i = _DsMain.Tables[DETAILTABLE].Rows.Count - 1; i >= 0; i--)
                            {
                                DataRow dr = _DsMain.Tables[DETAILTABLE].Rows[i];
                                if (dr.RowState == DataRowState.Deleted) continue;
                                if (dr["MarketPlaceDiscountCustID"].ToString().Trim() == this._DetailID) dr.Delete();
                            }
                            _FocusedRow.Delete();
                            this.gvCustomer.RefreshData();

                            // After the delete, the focus trackers are reloaded from whatever row
                            // the grid now focuses, which can be none.
                            this._FocusedRowHandle = this.gvCustomer.FocusedRowHandle;
                            this._FocusedRow = this.gvCustomer.GetDataRow(this._FocusedRowHandle);
                            if (_FocusedRow != null)
                            {
                                _DetailID = this._FocusedRow["MarketPlaceDiscountCustID"].ToString().Trim();
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Checks a typed store code: an empty value passes; an unknown code, or one already used
        /// on another row, shows a message and closes the editor; otherwise the abbreviation is
        /// filled in.
        /// </summary>
        private void gvCustomer_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (this.gvCustomer.FocusedColumn.FieldName == "Customer_ID")
            {
                string custId = e.Value.ToString();
                if (custId == "") return;
                string custAbbrev = GetCustomerAbbrev(custId);
                if (custAbbrev.Trim() == "")
                {
                    GenericObject.ScreenKeyboardHide();
                    XtraMessageBox.Show(GetCaption("NotCtID"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.gvCustomer.HideEditor();
                    GenericObject.ScreenKeyboardShow();
                    return;
                }
                else
                {
                    int existIndex = 0;
                    if (ExistCustomerIDEx(_DsMain.Tables["MarketPlaceDiscountCust"], this.gvCustomer.GetDataRow(this.gvCustomer.FocusedRowHandle), custId, ref existIndex))
                    {
                        GenericObject.ScreenKeyboardHide();
                        // The caption's '0' characters become the 1-based row number of the
                        // duplicate, and focus moves to that row by turning the number back into a
                        // 0-based handle.
                        XtraMessageBox.Show(GetCaption("SameCtIDLine").Replace("0", existIndex.ToString()), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.gvCustomer.HideEditor();
                        this.gvCustomer.FocusedRowHandle = existIndex - 1;
                        GenericObject.ScreenKeyboardShow();
                        return;
                    }
                    else
                        this.gvCustomer.SetRowCellValue(this.gvCustomer.FocusedRowHandle, "CustomerAbbrev", custAbbrev);
                }
            }
        }

        /// <summary>
        /// Looks up a store's abbreviation in the cached store list; returns an empty string when
        /// the store is not in it or no list was cached, which callers treat as an unknown store.
        /// Quotes in the code are doubled so the filter expression stays valid.
        /// </summary>
        private string GetCustomerAbbrev(string customerID)
        {
            SetShopData();
            if (!_SmallData.Tables.Contains("Customer")) return "";
            // _SmallData only ever receives the Customer table, so Tables[0] is that table.
            DataRow[] rows = _SmallData.Tables[0].Select("ShopID = '" + customerID.Replace("'", "''") + "'");
            if (rows.Length != 0)
            {
                return GenericObject.ConvertToString(rows[0]["ShopAbbrev"]);
            }
            return "";
        }
        /// <summary>
        /// Shows only the goods rows whose link ID matches the focused store's, and trims the value
        /// in the filter expression.
        /// </summary>
        private void FilterPriceRow()
        {
            string filterString = string.Format(" MarketPlaceDiscountCustID = trim('{0}')", GenericObject.ConvertToString(this.gvCustomer.GetFocusedRowCellValue("MarketPlaceDiscountCustID")));
            this.gvPrice.ActiveFilterString = filterString;
        }
        /// <summary>
        /// Fetches, once, the stores this user may edit that are not shut out, renames the columns
        /// to ShopID, ShopAbbrev and ShopName, and caches a copy; an empty result caches nothing,
        /// so the next call fetches again.
        /// </summary>
        private void SetShopData()
        {
            if (!_SmallData.Tables.Contains("Customer"))
            {
                DataSet ds = RegentCommon.Utility.GetFilterDataSet();
                RegentCommon.Utility.AddFilter("IsAgent", Regent.Generic.GlobalRegent.IsAgentMode ? "1" : "0", ds.Tables[0]);
                RegentCommon.Utility.AddFilter("__Userno", GlobalObject.UserID, ds.Tables[0]);
                RegentCommon.Utility.AddFilter("IsEditRight", "1", ds.Tables[0]);
                RegentCommon.Utility.AddFilter("Shutout", "0", ds.Tables[0]);

                DataTable customerTable = Torvoza.Fgs.Agent.Customer.Find(ds);
                if (customerTable.Rows.Count > 0)
                {
                    customerTable.Columns["Customer_ID"].ColumnName = "ShopID";
                    customerTable.Columns["Abbrev"].ColumnName = "ShopAbbrev"; //简称
                    customerTable.Columns["Customer_Na"].ColumnName = "ShopName"; //名称
                    customerTable.TableName = "Customer";
                    _SmallData.Tables.Add(customerTable.Copy());
                }

            }
        }
        private string GetCaption(string id)
        {
            return LanguageManager.GetLanguage(LanguageModuleID, id);
        }
        /// <summary>
        /// Reports whether customerID is on a store row other than the focused one, and gives its
        /// 1-based position in the full table through existIndex.
        /// </summary>
        private bool ExistCustomerIDEx(DataTable dtDetail, DataRow focusedRow, string customerID, ref int existIndex)
        {
            customerID = GenericObject.ConvertSBCCaseToDBCCase(customerID);
            // Works on a copy, so removing the focused row's matches does not touch the grid's
            // table.
            DataTable dt = dtDetail.Copy();
            DataRow[] rows = dt.Select("MarketPlaceDiscountCustID = '" + focusedRow["MarketPlaceDiscountCustID"].ToString() + "'");
            int sameCurIndex = 0;
            foreach (var item in rows)
            {
                // Records where the focused row sat before it is removed from the copy.
                sameCurIndex = dt.Rows.IndexOf(item);
                dt.Rows.Remove(item);
            }
            int idIndex = wsRegentGeneric.LocateRowByMultipleValues(dt, new string[] { "Customer_ID" }, new string[] { customerID });
            // Rows at or after the removed row's position sit one place earlier in the copy, so
            // one is added back. Example: rows A, focused B, C; after B is removed, C is at 1, 1
            // >= 1, so existIndex = 3; A is at 0, so existIndex = 1.
            existIndex = idIndex + 1;
            if (idIndex >= sameCurIndex)
            {
                existIndex += 1;
            }
            // A negative index from the lookup means the code was not found.
            return idIndex >= 0;
        }
        private void gvPrice_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        /// <summary>
        /// In edit mode, Down on the last goods row adds a goods row and Delete removes the focused
        /// one after confirmation; in any mode, Enter in a goods-code cell may open the goods
        /// picker, and in other cells it moves to the next cell.
        /// </summary>
        private void gvPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (CurrentEditStatus != FormBill.EditStatus.None)
            {
                if (e.KeyCode == Keys.Down && gvPrice.OptionsBehavior.Editable)
                {
                    // Also covers an empty grid, so the first Down on an empty store's goods adds
                    // a row.
                    if (this.gvPrice.FocusedRowHandle == this.gvPrice.RowCount - 1 || this.gvPrice.RowCount == 0)
                    {
                        AddPriceRow();
                    }
                }
                if (e.KeyCode == Keys.Delete && gvPrice.OptionsBehavior.Editable)
                {
                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "确定删除该行吗？"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        DataRow rowCurrent = this.gvPrice.GetDataRow(this.gvPrice.FocusedRowHandle);
                        if (rowCurrent != null)
                        {
                            rowCurrent.Delete();
                            this.gvPrice.RefreshData();
                        }
                    }
                }
            }

            // 进行回车转跳
            if (e.KeyCode == System.Windows.Forms.Keys.Enter
                && _FocusedRow != null && gvPrice.FocusedColumn != null)
            {
                if (gvPrice.FocusedColumn.FieldName == "Goods_No")
                {
                    if (this.gvPrice.IsEditing)
                    {
                        // While editing a changed goods-code cell, Enter does nothing if the
                        // editor still holds the stored value; otherwise it returns without
                        // handling, so the grid's own Enter handling runs and no Tab is sent.
                        if (gvPrice.FocusedRowModified)  // 修改之后处理
                        {
                            if (gvPrice.EditingValue.ToString().Trim() == gvPrice.FocusedValue.ToString().Trim())
                            {
                                e.Handled = true;
                            }
                            else
                                return;
                        }

                        else // 修改之前的值
                        {
                            // An empty or new goods row opens the goods picker, and only a
                            // successful pick counts as handled.
                            if (this.gvPrice.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle || gvPrice.FocusedValue.ToString().Trim() == "")
                            {
                                e.Handled = this.EnterToGetGoodsIDNew();

                            }
                            else // 有记录的行
                            {
                                e.Handled = true;
                            }
                        }
                    }
                    else
                    {
                        if (gvPrice.FocusedValue.ToString().Trim() == "")
                        {
                            e.Handled = this.EnterToGetGoodsIDNew();
                        }
                        else
                            e.Handled = true;
                    }
                }
                // Any Enter not handled above is turned into a Tab, which moves to the next cell.
                if (e.Handled == false) System.Windows.Forms.SendKeys.Send("{TAB}");
            }

        }
        /// <summary>
        /// Checks a typed goods code: an empty value passes; a code unknown to this user shows a
        /// message; a code already used under the focused store marks the cell invalid; otherwise
        /// the goods name is looked up for the focused store.
        /// </summary>
        private void gvPrice_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            _FocusedColumn = gvPrice.FocusedColumn;
            if (_FocusedColumn.FieldName == "Goods_No")
            {
                string goodsId = e.Value.ToString();
                if (goodsId == "") return;
                if (!wsRegentGeneric.IsExistGoods(GlobalObject.UserID, goodsId))
                {
                    GenericObject.ScreenKeyboardHide();
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "该货号不存在或者没有该货号的权限。"), "");
                    this.gvPrice.HideEditor();
                    GenericObject.ScreenKeyboardShow();
                    return;
                }
                else
                {
                    if (ExistGoodsIDEx(_DsMain.Tables["MarketPlaceDiscountDetail"], this.gvPrice.GetDataRow(this.gvPrice.FocusedRowHandle), goodsId))
                    {
                        e.Valid = false;
                        e.ErrorText = "货品重复";
                        return;
                    }
                    else
                    {
                        _ShopID = GenericObject.ConvertToString(this.gvCustomer.GetFocusedRowCellValue("Customer_ID"));
                        RegentGeneric.WsRegentGeneric.Goods good = wsRegentGeneric.GetGoods2(goodsId, _ShopID);
                        // The goods name is written only when the lookup sets ReturnID above zero.
                        if (wsRegentGeneric.ReturnID > 0)
                        {
                            this.gvPrice.SetRowCellValue(this.gvPrice.FocusedRowHandle, "Goods_Name", good.GoodsName);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Appends a goods row linked to the focused store, with a default discount of 1 and an
        /// AutoID one above the largest used so far.
        /// </summary>
        private void AddPriceRow()
        {
            this.gvPrice.PostEditor();
            this.gvPrice.AddNewRow();
            DataRow priceNewRow = this.gvPrice.GetDataRow(this.gvPrice.FocusedRowHandle);
            string detailID = GenericObject.ConvertToString(this.gvCustomer.GetFocusedRowCellValue("MarketPlaceDiscountCustID"));
            priceNewRow["MarketPlaceDiscountCustID"] = detailID;
            priceNewRow["Discount"] = 1;
            // For example, with AutoIDs 3 and 7 present the new row gets 8; in an empty table it
            // gets 1.
            priceNewRow["AutoID"] = GetMaxAutoID() + 1;

        }
        /// <summary>
        /// Returns the largest AutoID among current goods rows, or 0 when there are none; a new
        /// DataView hides deleted rows by default.
        /// </summary>
        private int GetMaxAutoID()
        {
            DataView view = new DataView(_DsMain.Tables[DETAILTABLE]);
            view.Sort = "AutoID DESC";
            int i = 0;
            if (view.Count > 0)
            {
                i = GenericObject.ConvertToInt(view[0]["AutoID"]);
            }
            return i;
        }
        /// <summary>
        /// Opens the goods picker for the focused goods row and writes the chosen code and name;
        /// returns true only when the goods lookup succeeds, so the caller sends no Tab.
        /// </summary>
        private bool EnterToGetGoodsIDNew()
        {
            string detailID = GenericObject.ConvertToString(this.gvCustomer.GetFocusedRowCellValue("MarketPlaceDiscountCustID"));
            // Without a focused store link ID there is nowhere to attach goods, so the picker does
            // not open.
            if (detailID.Trim() == "")
            {
                return false;
            }
            bool result = false;

            _GoodsID = "";
            FormFilterTableGoods form = new FormFilterTableGoods(Regent.Generic.GlobalRegent.GlobalRegentObject);
            form.FormID = "AcceptGoods";
            form.Text = "请选择一行数据";
            form.FilterTagID = "货号或助记码";
            if (form.ShowDialog() == DialogResult.OK)
            {
                this.gvPrice.CloseEditor();
                _GoodsID = form.DataRowReturn["GoodsID"].ToString().Trim();

                int existIndex = 0;
                // A goods code already among the focused store's goods triggers a message and focus
                // move to that row; the search covers the rows the goods grid shows, in its order,
                // and the chosen code is still written afterwards.
                if (ExistGoodsID(new DataView(_DsMain.Tables["MarketPlaceDiscountDetail"], this.gvPrice.ActiveFilterString, "", DataViewRowState.CurrentRows).ToTable(), _GoodsID, ref existIndex))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", string.Format("货品行重复。\n行号{0}", existIndex)), "");
                    this.gvPrice.FocusedRowHandle = existIndex - 1;
                }
                // detailID is reused here to hold the focused store's code, which the goods lookup
                // takes as its shop.
                detailID = GenericObject.ConvertToString(this.gvCustomer.GetFocusedRowCellValue("Customer_ID"));
                RegentGeneric.WsRegentGeneric.Goods good = wsRegentGeneric.GetGoods2(_GoodsID, detailID);
                if (wsRegentGeneric.ReturnID > 0)
                {
                    this.gvPrice.SetRowCellValue(this.gvPrice.FocusedRowHandle, "Goods_No", _GoodsID);
                    this.gvPrice.SetRowCellValue(this.gvPrice.FocusedRowHandle, "Goods_Name", good.GoodsName);
                    result = true;
                }
            }
            form.Close();
            form.Dispose();

            return result;
        }
        /// <summary>
        /// Reports whether goodsID, compared trimmed and ignoring case, already sits on a goods row
        /// of the focused store other than focusedRow.
        /// </summary>
        private bool ExistGoodsIDEx(DataTable dtDetail, DataRow focusedRow, string goodsID)
        {

            goodsID = GenericObject.ConvertSBCCaseToDBCCase(goodsID);

            string detailID = Torvoza.Core.ConvertService.ConvertToString(this.gvCustomer.GetFocusedRowCellValue("MarketPlaceDiscountCustID")).Trim();

            DataView dataView = new DataView(dtDetail);
            // Only goods rows linked to the focused store are searched; the view also leaves out
            // deleted rows.
            dataView.RowFilter = string.Format("MarketPlaceDiscountCustID='{0}'", detailID);
            foreach (DataRowView dataRowsView in dataView)
            {
                DataRow dataRow = dataRowsView.Row;
                if (string.Equals(Torvoza.Core.ConvertService.ConvertToString(dataRow["Goods_No"]).Trim(), goodsID.Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    if (dataRow != focusedRow)
                    {
                        return true;

                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Finds goodsID anywhere in the given goods rows after full-width to half-width conversion;
        /// existIndex is a 1-based row number, 0 when not found.
        /// </summary>
        private bool ExistGoodsID(DataTable dtDetail, string goodsID, ref int existIndex)
        {
            goodsID = GenericObject.ConvertSBCCaseToDBCCase(goodsID);
            // A negative index from the lookup means not found, which gives existIndex 0.
            int idIndex = wsRegentGeneric.LocateRowByMultipleValues(dtDetail, new string[] { "Goods_No" }, new string[] { goodsID });
            existIndex = idIndex + 1;
            return (idIndex >= 0);
        }
    }
}
