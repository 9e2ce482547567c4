/*
 * Builds a batch of store discounts in a dialog and saves them as one discount-adjustment
 * document. The constructor prepares the _dtCalc schema, seeds the date editors from the server
 * date and binds the grid. The Calc button fills _dtCalc with one row per selected store and goods
 * number. The batch button rewrites discounts store by store through FromUnified. OK turns _dtCalc
 * into header, per-store and per-goods rows of the dataset from MarketPlaceDiscount.SelectByID and
 * saves it. _dtCalc is the state every handler shares, and the grid shows it directly, so Discount
 * edits made in the grid land in it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using RegentGeneric;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    public partial class FromDiscountGuide : Regent.Windows.FormDialogRegent
    {
        /// <summary>
        /// Working rows for the grid and the save, one per store and goods pair; each Calc click
        /// rebuilds them.
        /// </summary>
        private DataTable _dtCalc;
        /// <summary>
        /// These three tables belong to the dataset loaded in btnOK_Click and are set only there.
        /// </summary>
        private DataTable _dtMarketPlaceDiscount;
        private DataTable _dtMarketPlaceDiscountCust;
        private DataTable _dtMarketPlaceDiscountDetail;
        private WsRegentGeneric _RegentGeneric = new WsRegentGeneric();

        public FromDiscountGuide()
        {
            InitializeComponent();
            // InitData must run before ShowData, which binds _dtCalc and looks up grid columns by
            // its column names.
            this.InitData();
            this.InitControls();
            this.ShowData();
        }

        private string _MarketPlaceDiscountID = string.Empty;
        /// <summary>
        /// Holds the ID that Save returns after OK succeeds; it stays empty if the dialog closes
        /// any other way.
        /// </summary>
        public string MarketPlaceDiscount
        {
            get
            {
                return _MarketPlaceDiscountID;
            }
            set
            {
                _MarketPlaceDiscountID = value;
            }
        }

        #region private method
        #region private void InitData()
        private void InitData()
        {
            //结果集
            _dtCalc = new DataTable();
            _dtCalc.Columns.Add("Customer_ID", typeof(string));
            _dtCalc.Columns.Add("CustomerAbbrev", typeof(string));
            _dtCalc.Columns.Add("TakeEffectDate", typeof(System.DateTime));
            _dtCalc.Columns.Add("LapseDate", typeof(System.DateTime));
            _dtCalc.Columns.Add("Goods_No", typeof(string));
            _dtCalc.Columns.Add("Goods_Name", typeof(string));
            _dtCalc.Columns.Add("Discount", typeof(decimal));
        }
        #endregion

        #region private void InitControls()
        private void InitControls()
        {
            // Dates come from the server clock: for server day d, the adjustment date is d, the
            // discount takes effect on d+1 and lapses on d+7.
            DateTime dt = _RegentGeneric.GetServerDate();
            this.dateMarketPlaceDiscount.DateTime = dt;
            this.deTakeEffectDate.DateTime = dt.AddDays(1);
            this.deLapseDate.DateTime = dt.AddDays(7);

            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoodsNo, false, null, false);
        }
        #endregion
        #endregion

        #region private void btnCalc_Click(object sender, EventArgs e)
        private void btnCalc_Click(object sender, EventArgs e) {
            decimal discount;
            // Only the editors' text is checked here; the rows themselves come from SelectData and
            // the multi-select's selected table below. A discount that fails decimal parsing stops
            // the run, and the designer's default of 1 passes.
            if (string.IsNullOrEmpty(ctbCustomer.Text)) {
                XtraMessageBox.Show("请选择渠道!", "提示");
                return;
            } else if (string.IsNullOrEmpty(bmsGoodsNo.Text)) {
                XtraMessageBox.Show("请选择货号!", "提示");
                return;
            } else if (!decimal.TryParse(txtDiscount.Text, out discount)) {
                XtraMessageBox.Show("请输入默认折扣!", "提示");
                return;
            }

            DataTable dtCustomer = ctbCustomer.SelectData;
            DataTable dtGoodsNo = bmsGoodsNo.SelectProperties.GetSelectedDataTable(true);

            // Clearing first means each click replaces the grid and drops discounts edited there
            // earlier. The loops form a cross product: 2 stores and 3 goods numbers give 6 rows,
            // all with the same dates and discount.
            _dtCalc.Rows.Clear();
            foreach (DataRow dr in dtCustomer.Rows) {
                string strCustomerID = dr["Customer_ID"].ToString().Trim();
                string strCustomerAbbrev = dr["Abbrev"].ToString().Trim();
                foreach (DataRow drGoodsNo in dtGoodsNo.Rows) {
                    string strGoodsNo = drGoodsNo["Goods_No"].ToString().Trim();
                    string strGoodsName = drGoodsNo["Goods_Name"].ToString().Trim();

                    DataRow drCalc = _dtCalc.NewRow();
                    drCalc["Customer_ID"] = strCustomerID;
                    drCalc["CustomerAbbrev"] = strCustomerAbbrev;
                    drCalc["Goods_No"] = strGoodsNo;
                    drCalc["Goods_Name"] = strGoodsName;
                    // Formatting to yyyy-MM-dd and parsing back drops the time part, so rows
                    // compare equal on dates when btnOK_Click groups them.
                    drCalc["TakeEffectDate"] = DateTime.Parse(deTakeEffectDate.DateTime.ToString("yyyy-MM-dd"));
                    drCalc["LapseDate"] = DateTime.Parse(deLapseDate.DateTime.ToString("yyyy-MM-dd"));
                    drCalc["Discount"] = discount;
                    _dtCalc.Rows.Add(drCalc);
                }
            }

            this.ShowData();
        }
        #endregion

        #region private void ShowData()
        private void ShowData() {
            gridControl1.DataSource = _dtCalc;
            this.gridView1.Columns["Goods_No"].Caption = "货号";
            this.gridView1.Columns["Goods_Name"].Caption = "品名";
            this.gridView1.Columns["Customer_ID"].Caption = "店铺编号";
            this.gridView1.Columns["CustomerAbbrev"].Caption = "店铺简称";
            this.gridView1.Columns["TakeEffectDate"].Caption = "生效日期";
            this.gridView1.Columns["LapseDate"].Caption = "失效日期";
            this.gridView1.Columns["Discount"].Caption = "折扣";

            // Every column except Discount is made read-only, so Discount is the only value a user
            // can change in the grid.
            this.gridView1.Columns["Goods_No"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Customer_ID"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["CustomerAbbrev"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["TakeEffectDate"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["LapseDate"].OptionsColumn.AllowEdit = false;

            this.gridView1.BestFitColumns();
        }
        #endregion

        #region private void btnCancel_Click(object sender, EventArgs e)
        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }
        #endregion

        #region private void btnOK_Click(object sender, EventArgs e)
        private void btnOK_Click(object sender, EventArgs e) {
            // Nothing is saved unless Calc has produced rows.
            if (_dtCalc.Rows.Count == 0) {
                XtraMessageBox.Show("没有可生成的记录,请检查!");
                return;
            }

            DataSet dsResult = Torvoza.Fgs.Agent.MarketPlaceDiscount.SelectByID("Torvoza");
            _dtMarketPlaceDiscount = dsResult.Tables["MarketPlaceDiscount"];
            _dtMarketPlaceDiscountCust = dsResult.Tables["MarketPlaceDiscountCust"];
            _dtMarketPlaceDiscountDetail = dsResult.Tables["MarketPlaceDiscountDetail"];

            DataRow drMarketPlaceDiscount = _dtMarketPlaceDiscount.NewRow();
            // This fixed text is the header key and the prefix of every per-store ID built below,
            // which links the three tables.
            string strMarketPlaceDiscountID = "新增单据";
            drMarketPlaceDiscount["MarketPlaceDiscountID"] = strMarketPlaceDiscountID;
            drMarketPlaceDiscount["MarketPlaceDiscountDate"] = dateMarketPlaceDiscount.DateTime.Date;
            drMarketPlaceDiscount["Manual_ID"] = txtManual_ID.Text;
            drMarketPlaceDiscount["Input_Date"] = System.DateTime.Now;
            drMarketPlaceDiscount["Operator"] = Torvoza.Common.GlobalObject.UserID;
            drMarketPlaceDiscount["Remark"] = txtRemark.Text;
            _dtMarketPlaceDiscount.Rows.Add(drMarketPlaceDiscount);

            // A distinct list over store and both dates gives one per-store row for each store,
            // because all rows from one Calc click carry the same dates.
            DataTable dtCustomer = _dtCalc.DefaultView.ToTable(true, new string[] { "Customer_ID", "CustomerAbbrev", "TakeEffectDate", "LapseDate" });

            // The counter is bumped before use and its first digit dropped: 100001 becomes
            // "00001", so per-store IDs get five-digit suffixes from 00001 onward, unique for up
            // to 99999 stores.
            int serialNumber = 100000;
            foreach (DataRow dr in dtCustomer.Rows) {
                serialNumber++;

                DataRow drMarketPlaceDiscountCust = _dtMarketPlaceDiscountCust.NewRow();
                string strMarketPlaceDiscountCustID = string.Format("{0}{1}", strMarketPlaceDiscountID, serialNumber.ToString().Substring(1, 5));
                drMarketPlaceDiscountCust["MarketPlaceDiscountID"] = strMarketPlaceDiscountID;
                drMarketPlaceDiscountCust["MarketPlaceDiscountCustID"] = strMarketPlaceDiscountCustID;
                drMarketPlaceDiscountCust["Customer_ID"] = dr["Customer_ID"];
                drMarketPlaceDiscountCust["TakeEffectDt"] = dr["TakeEffectDate"];
                drMarketPlaceDiscountCust["LapseDate"] = dr["LapseDate"];
                _dtMarketPlaceDiscountCust.Rows.Add(drMarketPlaceDiscountCust);

                // Detail rows are matched back by store and take-effect date; quotes in the store
                // ID are doubled so the filter expression stays valid.
                DataRow[] drsDiscountDetail = _dtCalc.Select(string.Format("Customer_ID = '{0}' AND TakeEffectDate = '{1}'", dr["Customer_ID"].ToString().Replace("'", "''"), dr["TakeEffectDate"].ToString()));
                foreach (DataRow drDiscountDetail in drsDiscountDetail) {
                    DataRow drMarketPlaceDiscountDetail = _dtMarketPlaceDiscountDetail.NewRow();
                    drMarketPlaceDiscountDetail["MarketPlaceDiscountCustID"] = strMarketPlaceDiscountCustID;
                    drMarketPlaceDiscountDetail["Goods_No"] = drDiscountDetail["Goods_No"];
                    drMarketPlaceDiscountDetail["Discount"] = drDiscountDetail["Discount"];
                    _dtMarketPlaceDiscountDetail.Rows.Add(drMarketPlaceDiscountDetail);
                }
            }
            dsResult.AcceptChanges();

            // The value Save returns becomes the MarketPlaceDiscount property, and the dialog then
            // closes.
            _MarketPlaceDiscountID = Torvoza.Fgs.Agent.MarketPlaceDiscount.Save(dsResult, false, string.Empty, Torvoza.Common.GlobalObject.UserID);
            XtraMessageBox.Show("生成折扣调整单成功!", "提示");
            this.Close();
        }
        #endregion

        #region private void btnSetDiscount_Click(object sender, EventArgs e)
        private void btnSetDiscount_Click(object sender, EventArgs e) {
            // This needs rows from Calc, like btnOK_Click.
            if (_dtCalc.Rows.Count == 0) {
                XtraMessageBox.Show("没有可生成的记录,请检查!", "提示");
                return;
            }
            // This commits the discounts as they stand, so their original values below are the
            // ones the dialog opened with.
            _dtCalc.AcceptChanges();
            // The distinct list includes Discount, so a store whose goods already carry different
            // discounts shows up once per distinct value. Each copy is written back only over
            // that store's rows that held its value when the dialog opened.
            DataTable dtCustomer = _dtCalc.DefaultView.ToTable(true, new string[] { "Customer_ID", "CustomerAbbrev", "Discount" });
            // Committing the copy as well makes each copy row's original Discount its value before
            // FromUnified, while its current value is whatever the user set there.
            dtCustomer.AcceptChanges();
            FromUnified fromUnified = new FromUnified();
            fromUnified.DiscountTable = dtCustomer;
            // The dialog result is not checked, so whatever dtCustomer holds after the dialog
            // closes is applied below.
            fromUnified.ShowDialog();
            fromUnified.Dispose();
            foreach (DataRow dr in dtCustomer.Rows) {
                // Because _dtCalc was committed just above, a row's original Discount here is its
                // value at the moment this button was clicked.
                System.Data.DataRow[] dataRows = _dtCalc.Select("TRIM(Customer_ID) = '" + dr["Customer_ID"].ToString().Trim().Replace("'", "''") + "'");
                foreach (DataRow drTemp in dataRows) {
                    // Only rows whose discount matched this copy's old value take its new one. For
                    // example, a store with goods A at 0.9 and B at 0.8 gives two copies; changing
                    // the 0.9 copy to 0.7 sets A to 0.7 and leaves B at 0.8.
                    if (drTemp["Discount", DataRowVersion.Original].Equals(dr["Discount", DataRowVersion.Original])) drTemp["Discount"] = dr["Discount"];
                }
            }
        }
        #endregion
    }
}
