/*
 * A search dialog for price-adjustment bills. On load it fills the date editors with a 30-day
 * window that ends at the server's current time. When confirmed by OK or F2, it turns the
 * filled-in fields into a one-table DataSet of ID/Data rows, exposed through FilterTable. Each
 * date bound joins the filter only when its checkbox is ticked, and the checkbox handlers toggle
 * the matching editor's Enabled state. The shop-ID button opens a lookup over a customer list that
 * is fetched once and cached in _DtCustomer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent;
using Regent.Common;
using Regent.Generic;
using Regent.Pos;
using Regent.Windows;

namespace Regent.FgsForms
{
    public class FindAdjustPrice : FormDialogRegent
    {
        #region ---界面自动生成        
        /// <summary>
        /// Instance passed to the constructor; only the RightUserNo entry reads it, while the other
        /// user entries use static GlobalRegent members.
        /// </summary>
        private GlobalRegent _GlobalRegent = null;
        /// <summary>
        /// Null until the caller assigns it or OK builds it; each confirmation replaces it with a
        /// new DataSet, so read it only after DialogResult is OK.
        /// </summary>
        public DataSet FilterTable
        {
            get
            {
                return DsFilter;
            }
            set
            {
                DsFilter = value;
            }
        }

        private DataSet DsFilter = null;
        /// <summary>
        /// Set to the active control whenever the pointer moves over lnkKeyboard.
        /// </summary>
        private Control _PrevControl = null;        
        public FindAdjustPrice(GlobalRegent globalRegent)
        {
            InitializeComponent();
            _GlobalRegent = globalRegent;            
        }

        /// 确定按钮                         
        private void btnOK_Click(object sender, EventArgs e)
        {            
            // Runs before GetFilterForReturn so the billdatebegin entry reads deBillDateFrom and
            // chkBegin after this call has acted on them.
            Regent.Common.Utility.SetFindFromDateControl(deBillDateFrom, chkBegin);
            GetFilterForReturn();
            // btnOK has no DialogResult in the designer, unlike btnCancel, so the modal result is
            // set here only after the filter has been built.
            this.DialogResult = DialogResult.OK;
        }

        /// 进入窗体事件
        private void FindAdjustPrice_Load(object sender, EventArgs e)
        {
            GetInitData();
        }

         /// 获取初始值
        private void GetInitData()
        {
            SetDefaultDateValue();            
        }

        /// 设置日期默认值        
        private void SetDefaultDateValue()
        {
            // Uses server time rather than the local clock, so the default range is the same on
            // every client: server time T gives From = T minus 30 days and To = T, with the time
            // part dropped later by ToShortDateString.
            DateTime dtNow = new RegentServer().GetServerDateTime();
            deBillDateFrom.DateTime = dtNow.AddDays(-30);
            dateBeginPosted.DateTime = dtNow.AddDays(-30);
            dateBeginInput.DateTime = dtNow.AddDays(-30);
            deTakeEffectFrom.DateTime = dtNow.AddDays(-30);

            deBillDateTo.DateTime = dtNow;
            dateEndPosted.DateTime = dtNow;
            dateEndInput.DateTime = dtNow;
            deTakeEffectTo.DateTime = dtNow;



            // The designer leaves these boxes unchecked and their editors disabled; checking them
            // fires CheckedChanged, which enables the bill-date editors, so only the bill-date
            // range starts active.
            chkBegin.Checked = true;
            chkEnd.Checked = true;
        }

        /// <summary>
        /// The row is added before its fields are set; nothing checks for an existing ID, so adding
        /// the same ID twice gives two rows, and numeric data such as 1 or 0 is stored as text in
        /// the string Data column.
        /// </summary>
        private void AddFilter(string id, object data, DataTable dtFilter)
        {
            DataRow _ReturnRow = dtFilter.NewRow();
            dtFilter.Rows.Add(_ReturnRow);
            _ReturnRow["ID"] = id;
            _ReturnRow["Data"] = data;
        }

        /// <summary>
        /// Rebuilds the filter from scratch on every call. Four fixed entries come first, then the
        /// optional ones in field order. A text criterion is added when its trimmed text is
        /// non-empty, but the untrimmed text is what gets stored, so " A01 " keeps its spaces.
        /// </summary>
        private void GetFilterForReturn()//Filter Form
        {            
            DsFilter = new DataSet();
            DataTable dtFilter = new DataTable();
            DsFilter.Tables.Add(dtFilter);            
            dtFilter.Columns.Add("ID", typeof(string));
            dtFilter.Columns.Add("Data", typeof(string));
            Torvoza.Eip.BusinessCommon.AddFilter("IsAgent", GlobalRegent.IsAgentMode ? "1" : "0", dtFilter);
            Torvoza.Eip.BusinessCommon.AddFilter("__Userno", GlobalRegent.StaticUserID, dtFilter);
            Torvoza.Eip.BusinessCommon.AddFilter("IsEditRight", "1", dtFilter);
            AddFilter("RightUserNo", _GlobalRegent.UserID, dtFilter);
            if (txtID.Text.Trim() != "")
            {
                AddFilter("adjustno", this.txtID.Text, dtFilter);
            }
            if (txtManualID.Text.Trim() != "")
            {
                AddFilter("ManualID", this.txtManualID.Text, dtFilter);
            }            
            if (bteShopID.Text.Trim() != "")
            {
                AddFilter("CustomerID", this.bteShopID.Text, dtFilter);
            }
            if (txtShopName.Text.Trim() != "")
            {
                AddFilter("Abbrev", this.txtShopName.Text, dtFilter);
            }
            
            //日期
            if (chkTakeEffectFrom.Checked)
            {
                // Each bound is independent: ticking only the From box gives an open-ended range.
                // Dates go out as the current culture's short date pattern, with no time.
                AddFilter("takeeffectdtbegin", deTakeEffectFrom.DateTime.ToShortDateString(), dtFilter);
            }
            if (chkTakeEffectTo.Checked)
            {
                AddFilter("takeeffectdtend", deTakeEffectTo.DateTime.ToShortDateString(), dtFilter);
            }
            if (chkLapseDateFrom.Checked)
            {
                AddFilter("lapsedatebegin", deLapseDateFrom.DateTime.ToShortDateString(), dtFilter);
            }
            if (chkLapseDateTo.Checked)
            {
                AddFilter("lapsedateend", deLapseDateTo.DateTime.ToShortDateString(), dtFilter);
            }
            if (chkBegin.Checked)
            {
                AddFilter("billdatebegin", deBillDateFrom.DateTime.ToShortDateString(), dtFilter);
            }
            if (chkEnd.Checked)
            {
                AddFilter("billdateend", deBillDateTo.DateTime.ToShortDateString(), dtFilter);
            }
            
            if (chkBeginPosted.Checked)
            {
                AddFilter("PostedDateBegin", dateBeginPosted.DateTime.ToShortDateString(), dtFilter);
            }
            if (chkEndPosted.Checked)
            {
                AddFilter("PostedDateEnd", dateEndPosted.DateTime.ToShortDateString(), dtFilter);
            }
            //是否审核过
            if (this.radPost.SelectedIndex == 0)
            {
                // Indexes follow the designer's item order: 0 is Posted (1), 1 is NotPosted (0),
                // and 2 is All, which adds no entry, so every bill matches.
                AddFilter("posted", 1, dtFilter);
            }
            else if (this.radPost.SelectedIndex == 1)
            {
                AddFilter("Posted", 0, dtFilter);
            }

            if (txtInputID.Text.Trim() != "")
            {
                AddFilter("Operator", this.txtInputID.Text, dtFilter);
            }
            if (txtInputName.Text.Trim() != "")
            {
                AddFilter("OperatorName", this.txtInputName.Text, dtFilter);
            }
            if (txtPostID.Text.Trim() != "")
            {
                AddFilter("PostUser", this.txtPostID.Text, dtFilter);
            }
            if (txtPostName.Text.Trim() != "")
            {
                AddFilter("PostUserName", this.txtPostName.Text, dtFilter);
            }
            if (txtGoodsNo.Text.Trim() != "")
            {
                AddFilter("Goods_No", this.txtGoodsNo.Text, dtFilter);
            }
            
            // Always added, and always last, with the value 0.
            AddFilter("selfcustomer", 0, dtFilter);
        }      
        #endregion        

        #region --checkedevent

        /// <summary>
        /// Each handler flips Enabled instead of copying Checked, so box and editor stay in step
        /// only because both start matched (unchecked and disabled) and nothing else changes
        /// Enabled.
        /// </summary>
        private void chkBegin_CheckedChanged(object sender, EventArgs e)
        {
            deBillDateFrom.Enabled = !deBillDateFrom.Enabled;
        }

        private void chkBeginPosted_CheckedChanged(object sender, EventArgs e)
        {
            dateBeginPosted.Enabled = !dateBeginPosted.Enabled;
        }

        /// <summary>
        /// The input-date checkboxes and editors are hidden in the designer and never enter the
        /// filter, even though SetDefaultDateValue still fills their dates.
        /// </summary>
        private void chkBeginInput_CheckedChanged(object sender, EventArgs e)
        {
            dateBeginInput.Enabled = !dateBeginInput.Enabled;
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            deBillDateTo.Enabled = !deBillDateTo.Enabled;
        }

        private void chkEndPosted_CheckedChanged(object sender, EventArgs e)
        {
            dateEndPosted.Enabled = !dateEndPosted.Enabled;
        }

        private void chkEndInput_CheckedChanged(object sender, EventArgs e)
        {
            dateEndInput.Enabled = !dateEndInput.Enabled;
        }
        #endregion

        #region --other

        private void FindAdjustPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Runs exactly the OK path, including setting DialogResult.
                this.btnOK_Click(this, e);
            }
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = this.ActiveControl;            
        }
       
        #endregion

        /// <summary>
        /// Unlike the take-effect editors, the lapse-date editors are not reset by
        /// SetDefaultDateValue and keep the value set in InitializeComponent.
        /// </summary>
        private void chkTakeEffectFrom_CheckedChanged(object sender, EventArgs e)
        {
            deTakeEffectFrom.Enabled = !deTakeEffectFrom.Enabled;
        }

        private void chkTakeEffectTo_CheckedChanged(object sender, EventArgs e)
        {
            deTakeEffectTo.Enabled = !deTakeEffectTo.Enabled;
        }

        private void chkLapseDateFrom_CheckedChanged(object sender, EventArgs e)
        {
            deLapseDateFrom.Enabled = !deLapseDateFrom.Enabled;
        }

        private void chkLapseDateTo_CheckedChanged(object sender, EventArgs e)
        {
            deLapseDateTo.Enabled = !deLapseDateTo.Enabled;
        }




        /// <summary>
        /// Customer list for the shop lookup, built on the first button click and reused for the
        /// life of this dialog.
        /// </summary>
        private DataTable _DtCustomer = null;

        private void SetShopData()
        {
            // The table is assigned before the query runs, so an empty result is cached too: later
            // clicks skip the query and the not-found message appears only once.
            if (_DtCustomer != null) return;

            _DtCustomer = new DataTable("Shop");
            _DtCustomer.Columns.Add("Customer_ID", typeof(string));
            _DtCustomer.Columns.Add("Customer_Abv", typeof(string));
            _DtCustomer.Columns.Add("Customer_na", typeof(string));

            // Unlike the bill filter, IsAgent is fixed at "1" here whatever IsAgentMode is, and
            // Shutout 0 is added to the query.
            DataSet dsFilter = Common.Utility.GetFilterDataSet();
            Common.Utility.AddFilter("__UserNo", Generic.GlobalRegent.StaticUserID, dsFilter.Tables[0]);
            Common.Utility.AddFilter("IsAgent", "1", dsFilter.Tables[0]);
            Common.Utility.AddFilter("IsEditRight", "1", dsFilter.Tables[0]);
            Common.Utility.AddFilter("Shutout", "0", dsFilter.Tables[0]);
            DataTable dtSrc = Torvoza.Fgs.Agent.Customer.Find(dsFilter);
            if (dtSrc.Rows.Count > 0)
            {
                foreach (DataRow rowSrc in dtSrc.Rows)
                {
                    DataRow newRow
                        = _DtCustomer.NewRow();
                    // Renames the source columns Customer_Id and Abbrev to Customer_ID and
                    // Customer_Abv, the names the lookup keys on and bteShopID_ButtonClick reads
                    // back.
                    newRow["Customer_ID"] = rowSrc["Customer_Id"].ToString();
                    newRow["Customer_Abv"] = rowSrc["Abbrev"].ToString();
                    newRow["Customer_na"] = rowSrc["Customer_na"].ToString();
                    _DtCustomer.Rows.Add(newRow);
                }
            }
            else
            {
                XtraMessageBox.Show(Common.LanguageManager.GetLanguage("Common", "NotExistsCtID", Language),
                    Common.LanguageManager.GetLanguage("Common", "GetShopList", Language), MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
        }        

        /// <summary>
        /// Pre-fills the lookup with the current shop ID. On OK it writes the chosen ID and
        /// abbreviation back, so both become filter criteria (CustomerID and Abbrev). The lookup
        /// form is closed and disposed whichever way it ends.
        /// </summary>
        private void bteShopID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FormFilterTable formFilter = new FormFilterTable();
            formFilter.Language = Language;
            formFilter.FormID = "FtCustomer";
            formFilter.Text = GetCaption("Title1");
            formFilter.FilterFieldID = "Customer_ID";
            formFilter.FilterValueID = bteShopID.Text;
            // Must come before FilterTable is assigned, since _DtCustomer stays null until the
            // first call.
            this.SetShopData();
            formFilter.FilterTable = _DtCustomer;

            if (formFilter.ShowDialog() == DialogResult.OK)
            {
                DataRow rowReturn = formFilter.DataRowReturn;
                bteShopID.Text = GenericObject.ConvertToString(rowReturn["Customer_ID"]);
                txtShopName.Text = GenericObject.ConvertToString(rowReturn["Customer_Abv"]);
            }
            formFilter.Close();
            formFilter.Dispose();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GroupBoxRegent groupBoxRegent1;
        private System.Windows.Forms.ImageList imageList1;
        private TextBoxRegent txtManualID;
        private TextBoxRegent txtID;
        private LabelRegent lblID;
        private LabelRegent lblManualID;
        private ButtonRegent btnOK;
        private ButtonRegent btnCancel;
        private GroupBoxRegent groupBoxRegent2;
        private LabelRegent lblPostedMan;
        private LabelRegent lblInputMan;
        private LabelRegent lblPostedID;
        private LabelRegent lblInputID;
        private TextBoxRegent txtPostName;
        private TextBoxRegent txtInputName;
        private TextBoxRegent txtPostID;
        private TextBoxRegent txtInputID;
        private GroupBoxRegent groupBoxRegent3;
        private LabelRegent lblTo1;
        private LabelRegent lblWriteDate;
        private LabelRegent lblPostedDate;
        private LabelRegent lblBillDate;
        private DateEditRegent deBillDateTo;
        private DateEditRegent deBillDateFrom;
        private DateEditRegent dateEndInput;
        private DateEditRegent dateBeginInput;
        private LabelRegent lblTo3;
        private DateEditRegent dateEndPosted;
        private DateEditRegent dateBeginPosted;
        private LabelRegent lblTo2;
        private GroupBoxRegent groupBoxRegent4;
        private LabelRegent lblShopName;
        private LabelRegent lblShopID;
        private TextBoxRegent txtShopName;
        private DevExpress.XtraEditors.RadioGroup radPost;
        private GroupBoxRegent groupBoxRegent6;
        private CheckBoxRegent chkBegin;
        private CheckBoxRegent chkBeginInput;
        private CheckBoxRegent chkBeginPosted;
        private CheckBoxRegent chkEndInput;
        private CheckBoxRegent chkEndPosted;
        private CheckBoxRegent chkEnd;
        private CheckBoxRegent chkTakeEffectFrom;
        private DateEditRegent deTakeEffectTo;
        private DateEditRegent deTakeEffectFrom;
        private LabelRegent labelRegent1;
        private LabelRegent labelRegent2;
        private CheckBoxRegent chkTakeEffectTo;
        private TextBoxRegent txtGoodsNo;
        private LabelRegent labelRegent3;
        private CheckBoxRegent chkLapseDateFrom;
        private DateEditRegent deLapseDateTo;
        private DateEditRegent deLapseDateFrom;
        private LabelRegent labelRegent5;
        private LabelRegent lblLapseDate;
        private CheckBoxRegent chkLapseDateTo;
        private ButtonEditRegent bteShopID;

        /// <summary>
        /// The components container owns imageList1, so disposing it frees the button images as
        /// well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout as built here: every date editor starts disabled, and every checkbox starts
        /// unchecked. radPost's EditValue "All" preselects its third item. Only btnCancel carries a
        /// DialogResult. The order of radPost's items is the order GetFilterForReturn relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindAdjustPrice));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxRegent6 = new GroupBoxRegent();
            this.radPost = new DevExpress.XtraEditors.RadioGroup();
            this.groupBoxRegent4 = new GroupBoxRegent();
            this.bteShopID = new ButtonEditRegent();
            this.lblShopID = new LabelRegent();
            this.txtShopName = new TextBoxRegent();
            this.lblShopName = new LabelRegent();
            this.groupBoxRegent3 = new GroupBoxRegent();
            this.chkLapseDateFrom = new CheckBoxRegent();
            this.chkTakeEffectFrom = new CheckBoxRegent();
            this.deLapseDateTo = new DateEditRegent();
            this.deTakeEffectTo = new DateEditRegent();
            this.deLapseDateFrom = new DateEditRegent();
            this.labelRegent5 = new LabelRegent();
            this.deTakeEffectFrom = new DateEditRegent();
            this.lblLapseDate = new LabelRegent();
            this.labelRegent1 = new LabelRegent();
            this.chkLapseDateTo = new CheckBoxRegent();
            this.labelRegent2 = new LabelRegent();
            this.chkTakeEffectTo = new CheckBoxRegent();
            this.chkBeginInput = new CheckBoxRegent();
            this.chkBeginPosted = new CheckBoxRegent();
            this.chkBegin = new CheckBoxRegent();
            this.dateEndInput = new DateEditRegent();
            this.dateBeginInput = new DateEditRegent();
            this.lblTo3 = new LabelRegent();
            this.dateEndPosted = new DateEditRegent();
            this.dateBeginPosted = new DateEditRegent();
            this.lblTo2 = new LabelRegent();
            this.deBillDateTo = new DateEditRegent();
            this.deBillDateFrom = new DateEditRegent();
            this.lblTo1 = new LabelRegent();
            this.lblWriteDate = new LabelRegent();
            this.lblPostedDate = new LabelRegent();
            this.lblBillDate = new LabelRegent();
            this.chkEndInput = new CheckBoxRegent();
            this.chkEndPosted = new CheckBoxRegent();
            this.chkEnd = new CheckBoxRegent();
            this.groupBoxRegent2 = new GroupBoxRegent();
            this.txtPostID = new TextBoxRegent();
            this.txtInputID = new TextBoxRegent();
            this.lblPostedMan = new LabelRegent();
            this.lblInputMan = new LabelRegent();
            this.lblPostedID = new LabelRegent();
            this.lblInputID = new LabelRegent();
            this.txtPostName = new TextBoxRegent();
            this.txtInputName = new TextBoxRegent();
            this.btnCancel = new ButtonRegent();
            this.btnOK = new ButtonRegent();
            this.groupBoxRegent1 = new GroupBoxRegent();
            this.txtGoodsNo = new TextBoxRegent();
            this.labelRegent3 = new LabelRegent();
            this.txtID = new TextBoxRegent();
            this.lblManualID = new LabelRegent();
            this.lblID = new LabelRegent();
            this.txtManualID = new TextBoxRegent();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent6)).BeginInit();
            this.groupBoxRegent6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent4)).BeginInit();
            this.groupBoxRegent4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteShopID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent3)).BeginInit();
            this.groupBoxRegent3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeEffectFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeEffectTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndInput.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginInput.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndPosted.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginPosted.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent2)).BeginInit();
            this.groupBoxRegent2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).BeginInit();
            this.groupBoxRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "071.gif");
            this.imageList1.Images.SetKeyName(1, "151.gif");
            this.imageList1.Images.SetKeyName(2, "241.gif");
            this.imageList1.Images.SetKeyName(3, "221.gif");
            this.imageList1.Images.SetKeyName(4, "qr1.gif");
            this.imageList1.Images.SetKeyName(5, "261.gif");
            // 
            // groupBoxRegent6
            // 
            this.groupBoxRegent6.Controls.Add(this.radPost);
            this.groupBoxRegent6.Location = new System.Drawing.Point(424, 100);
            this.groupBoxRegent6.Name = "groupBoxRegent6";
            this.groupBoxRegent6.ShowCaption = false;
            this.groupBoxRegent6.Size = new System.Drawing.Size(197, 84);
            this.groupBoxRegent6.TabIndex = 13;
            this.groupBoxRegent6.Text = "groupBoxRegent6";
            // 
            // radPost
            // 
            this.radPost.EditValue = "All";
            this.radPost.Location = new System.Drawing.Point(16, 24);
            this.radPost.Name = "radPost";
            this.radPost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radPost.Properties.Appearance.Options.UseBackColor = true;
            this.radPost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radPost.Properties.Columns = 3;
            this.radPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Posted", "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NotPosted", "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("All", "全部")});
            this.radPost.Size = new System.Drawing.Size(185, 37);
            this.radPost.TabIndex = 14;
            // 
            // groupBoxRegent4
            // 
            this.groupBoxRegent4.Controls.Add(this.bteShopID);
            this.groupBoxRegent4.Controls.Add(this.lblShopID);
            this.groupBoxRegent4.Controls.Add(this.txtShopName);
            this.groupBoxRegent4.Controls.Add(this.lblShopName);
            this.groupBoxRegent4.Location = new System.Drawing.Point(424, 9);
            this.groupBoxRegent4.Name = "groupBoxRegent4";
            this.groupBoxRegent4.ShowCaption = false;
            this.groupBoxRegent4.Size = new System.Drawing.Size(197, 84);
            this.groupBoxRegent4.TabIndex = 12;
            this.groupBoxRegent4.Text = "groupBoxRegent4";
            // 
            // bteShopID
            // 
            this.bteShopID.Location = new System.Drawing.Point(66, 19);
            this.bteShopID.Name = "bteShopID";
            this.bteShopID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteShopID.Size = new System.Drawing.Size(125, 20);
            this.bteShopID.TabIndex = 35;
            this.bteShopID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteShopID_ButtonClick);
            // 
            // lblShopID
            // 
            this.lblShopID.BackColor = System.Drawing.Color.Transparent;
            this.lblShopID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblShopID.Location = new System.Drawing.Point(5, 22);
            this.lblShopID.Name = "lblShopID";
            this.lblShopID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblShopID.Size = new System.Drawing.Size(59, 14);
            this.lblShopID.TabIndex = 9;
            this.lblShopID.Text = "渠道编号";
            this.lblShopID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(66, 46);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(125, 20);
            this.txtShopName.TabIndex = 7;
            // 
            // lblShopName
            // 
            this.lblShopName.BackColor = System.Drawing.Color.Transparent;
            this.lblShopName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblShopName.Location = new System.Drawing.Point(5, 49);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Size = new System.Drawing.Size(59, 14);
            this.lblShopName.TabIndex = 11;
            this.lblShopName.Text = "渠道简称";
            this.lblShopName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxRegent3
            // 
            this.groupBoxRegent3.Controls.Add(this.chkLapseDateFrom);
            this.groupBoxRegent3.Controls.Add(this.chkTakeEffectFrom);
            this.groupBoxRegent3.Controls.Add(this.deLapseDateTo);
            this.groupBoxRegent3.Controls.Add(this.deTakeEffectTo);
            this.groupBoxRegent3.Controls.Add(this.deLapseDateFrom);
            this.groupBoxRegent3.Controls.Add(this.labelRegent5);
            this.groupBoxRegent3.Controls.Add(this.deTakeEffectFrom);
            this.groupBoxRegent3.Controls.Add(this.lblLapseDate);
            this.groupBoxRegent3.Controls.Add(this.labelRegent1);
            this.groupBoxRegent3.Controls.Add(this.chkLapseDateTo);
            this.groupBoxRegent3.Controls.Add(this.labelRegent2);
            this.groupBoxRegent3.Controls.Add(this.chkTakeEffectTo);
            this.groupBoxRegent3.Controls.Add(this.chkBeginInput);
            this.groupBoxRegent3.Controls.Add(this.chkBeginPosted);
            this.groupBoxRegent3.Controls.Add(this.chkBegin);
            this.groupBoxRegent3.Controls.Add(this.dateEndInput);
            this.groupBoxRegent3.Controls.Add(this.dateBeginInput);
            this.groupBoxRegent3.Controls.Add(this.lblTo3);
            this.groupBoxRegent3.Controls.Add(this.dateEndPosted);
            this.groupBoxRegent3.Controls.Add(this.dateBeginPosted);
            this.groupBoxRegent3.Controls.Add(this.lblTo2);
            this.groupBoxRegent3.Controls.Add(this.deBillDateTo);
            this.groupBoxRegent3.Controls.Add(this.deBillDateFrom);
            this.groupBoxRegent3.Controls.Add(this.lblTo1);
            this.groupBoxRegent3.Controls.Add(this.lblWriteDate);
            this.groupBoxRegent3.Controls.Add(this.lblPostedDate);
            this.groupBoxRegent3.Controls.Add(this.lblBillDate);
            this.groupBoxRegent3.Controls.Add(this.chkEndInput);
            this.groupBoxRegent3.Controls.Add(this.chkEndPosted);
            this.groupBoxRegent3.Controls.Add(this.chkEnd);
            this.groupBoxRegent3.Location = new System.Drawing.Point(12, 100);
            this.groupBoxRegent3.Name = "groupBoxRegent3";
            this.groupBoxRegent3.ShowCaption = false;
            this.groupBoxRegent3.Size = new System.Drawing.Size(406, 151);
            this.groupBoxRegent3.TabIndex = 12;
            this.groupBoxRegent3.Text = "groupBoxRegent3";
            // 
            // chkLapseDateFrom
            // 
            this.chkLapseDateFrom.Location = new System.Drawing.Point(200, 64);
            this.chkLapseDateFrom.Name = "chkLapseDateFrom";
            this.chkLapseDateFrom.Properties.Caption = "";
            this.chkLapseDateFrom.Properties.FullFocusRect = true;
            this.chkLapseDateFrom.Size = new System.Drawing.Size(28, 19);
            this.chkLapseDateFrom.TabIndex = 30;
            this.chkLapseDateFrom.CheckedChanged += new System.EventHandler(this.chkLapseDateFrom_CheckedChanged);
            // 
            // chkTakeEffectFrom
            // 
            this.chkTakeEffectFrom.Location = new System.Drawing.Point(200, 37);
            this.chkTakeEffectFrom.Name = "chkTakeEffectFrom";
            this.chkTakeEffectFrom.Properties.Caption = "";
            this.chkTakeEffectFrom.Properties.FullFocusRect = true;
            this.chkTakeEffectFrom.Size = new System.Drawing.Size(28, 19);
            this.chkTakeEffectFrom.TabIndex = 30;
            this.chkTakeEffectFrom.CheckedChanged += new System.EventHandler(this.chkTakeEffectFrom_CheckedChanged);
            // 
            // deLapseDateTo
            // 
            this.deLapseDateTo.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deLapseDateTo.Enabled = false;
            this.deLapseDateTo.Location = new System.Drawing.Point(292, 63);
            this.deLapseDateTo.Name = "deLapseDateTo";
            this.deLapseDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deLapseDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDateTo.Properties.ShowToday = false;
            this.deLapseDateTo.Size = new System.Drawing.Size(100, 20);
            this.deLapseDateTo.TabIndex = 29;
            // 
            // deTakeEffectTo
            // 
            this.deTakeEffectTo.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deTakeEffectTo.Enabled = false;
            this.deTakeEffectTo.Location = new System.Drawing.Point(292, 36);
            this.deTakeEffectTo.Name = "deTakeEffectTo";
            this.deTakeEffectTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTakeEffectTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectTo.Properties.ShowToday = false;
            this.deTakeEffectTo.Size = new System.Drawing.Size(100, 20);
            this.deTakeEffectTo.TabIndex = 29;
            // 
            // deLapseDateFrom
            // 
            this.deLapseDateFrom.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deLapseDateFrom.Enabled = false;
            this.deLapseDateFrom.Location = new System.Drawing.Point(98, 63);
            this.deLapseDateFrom.Name = "deLapseDateFrom";
            this.deLapseDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deLapseDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDateFrom.Properties.ShowToday = false;
            this.deLapseDateFrom.Size = new System.Drawing.Size(100, 20);
            this.deLapseDateFrom.TabIndex = 28;
            // 
            // labelRegent5
            // 
            this.labelRegent5.AutoSize = true;
            this.labelRegent5.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent5.Location = new System.Drawing.Point(235, 66);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.Size = new System.Drawing.Size(19, 14);
            this.labelRegent5.TabIndex = 27;
            this.labelRegent5.Text = "到";
            // 
            // deTakeEffectFrom
            // 
            this.deTakeEffectFrom.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deTakeEffectFrom.Enabled = false;
            this.deTakeEffectFrom.Location = new System.Drawing.Point(98, 36);
            this.deTakeEffectFrom.Name = "deTakeEffectFrom";
            this.deTakeEffectFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTakeEffectFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectFrom.Properties.ShowToday = false;
            this.deTakeEffectFrom.Size = new System.Drawing.Size(100, 20);
            this.deTakeEffectFrom.TabIndex = 28;
            // 
            // lblLapseDate
            // 
            this.lblLapseDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLapseDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblLapseDate.Location = new System.Drawing.Point(5, 66);
            this.lblLapseDate.Name = "lblLapseDate";
            this.lblLapseDate.Size = new System.Drawing.Size(94, 14);
            this.lblLapseDate.TabIndex = 26;
            this.lblLapseDate.Text = "失效日期";
            this.lblLapseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent1.Location = new System.Drawing.Point(235, 39);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(19, 14);
            this.labelRegent1.TabIndex = 27;
            this.labelRegent1.Text = "到";
            // 
            // chkLapseDateTo
            // 
            this.chkLapseDateTo.Location = new System.Drawing.Point(272, 64);
            this.chkLapseDateTo.Name = "chkLapseDateTo";
            this.chkLapseDateTo.Properties.Caption = "";
            this.chkLapseDateTo.Properties.FullFocusRect = true;
            this.chkLapseDateTo.Size = new System.Drawing.Size(28, 19);
            this.chkLapseDateTo.TabIndex = 31;
            this.chkLapseDateTo.CheckedChanged += new System.EventHandler(this.chkLapseDateTo_CheckedChanged);
            // 
            // labelRegent2
            // 
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent2.Location = new System.Drawing.Point(5, 39);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(94, 14);
            this.labelRegent2.TabIndex = 26;
            this.labelRegent2.Text = "生效日期";
            this.labelRegent2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTakeEffectTo
            // 
            this.chkTakeEffectTo.Location = new System.Drawing.Point(272, 37);
            this.chkTakeEffectTo.Name = "chkTakeEffectTo";
            this.chkTakeEffectTo.Properties.Caption = "";
            this.chkTakeEffectTo.Properties.FullFocusRect = true;
            this.chkTakeEffectTo.Size = new System.Drawing.Size(28, 19);
            this.chkTakeEffectTo.TabIndex = 31;
            this.chkTakeEffectTo.CheckedChanged += new System.EventHandler(this.chkTakeEffectTo_CheckedChanged);
            // 
            // chkBeginInput
            // 
            this.chkBeginInput.Location = new System.Drawing.Point(200, 118);
            this.chkBeginInput.Name = "chkBeginInput";
            this.chkBeginInput.Properties.Caption = "";
            this.chkBeginInput.Properties.FullFocusRect = true;
            this.chkBeginInput.Size = new System.Drawing.Size(28, 19);
            this.chkBeginInput.TabIndex = 22;
            this.chkBeginInput.Visible = false;
            this.chkBeginInput.CheckedChanged += new System.EventHandler(this.chkBeginInput_CheckedChanged);
            // 
            // chkBeginPosted
            // 
            this.chkBeginPosted.Location = new System.Drawing.Point(200, 91);
            this.chkBeginPosted.Name = "chkBeginPosted";
            this.chkBeginPosted.Properties.Caption = "";
            this.chkBeginPosted.Properties.FullFocusRect = true;
            this.chkBeginPosted.Size = new System.Drawing.Size(28, 19);
            this.chkBeginPosted.TabIndex = 21;
            this.chkBeginPosted.CheckedChanged += new System.EventHandler(this.chkBeginPosted_CheckedChanged);
            // 
            // chkBegin
            // 
            this.chkBegin.Location = new System.Drawing.Point(200, 10);
            this.chkBegin.Name = "chkBegin";
            this.chkBegin.Properties.Caption = "";
            this.chkBegin.Properties.FullFocusRect = true;
            this.chkBegin.Size = new System.Drawing.Size(28, 19);
            this.chkBegin.TabIndex = 20;
            this.chkBegin.CheckedChanged += new System.EventHandler(this.chkBegin_CheckedChanged);
            // 
            // dateEndInput
            // 
            this.dateEndInput.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateEndInput.Enabled = false;
            this.dateEndInput.Location = new System.Drawing.Point(292, 117);
            this.dateEndInput.Name = "dateEndInput";
            this.dateEndInput.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEndInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndInput.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEndInput.Properties.ShowToday = false;
            this.dateEndInput.Size = new System.Drawing.Size(100, 20);
            this.dateEndInput.TabIndex = 19;
            this.dateEndInput.Visible = false;
            // 
            // dateBeginInput
            // 
            this.dateBeginInput.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBeginInput.Enabled = false;
            this.dateBeginInput.Location = new System.Drawing.Point(98, 117);
            this.dateBeginInput.Name = "dateBeginInput";
            this.dateBeginInput.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateBeginInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginInput.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBeginInput.Properties.ShowToday = false;
            this.dateBeginInput.Size = new System.Drawing.Size(100, 20);
            this.dateBeginInput.TabIndex = 18;
            this.dateBeginInput.Visible = false;
            // 
            // lblTo3
            // 
            this.lblTo3.AutoSize = true;
            this.lblTo3.BackColor = System.Drawing.Color.Transparent;
            this.lblTo3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTo3.Location = new System.Drawing.Point(235, 120);
            this.lblTo3.Name = "lblTo3";
            this.lblTo3.Size = new System.Drawing.Size(19, 14);
            this.lblTo3.TabIndex = 17;
            this.lblTo3.Text = "到";
            this.lblTo3.Visible = false;
            // 
            // dateEndPosted
            // 
            this.dateEndPosted.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateEndPosted.Enabled = false;
            this.dateEndPosted.Location = new System.Drawing.Point(292, 90);
            this.dateEndPosted.Name = "dateEndPosted";
            this.dateEndPosted.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEndPosted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndPosted.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEndPosted.Properties.ShowToday = false;
            this.dateEndPosted.Size = new System.Drawing.Size(100, 20);
            this.dateEndPosted.TabIndex = 16;
            // 
            // dateBeginPosted
            // 
            this.dateBeginPosted.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBeginPosted.Enabled = false;
            this.dateBeginPosted.Location = new System.Drawing.Point(98, 90);
            this.dateBeginPosted.Name = "dateBeginPosted";
            this.dateBeginPosted.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateBeginPosted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginPosted.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBeginPosted.Properties.ShowToday = false;
            this.dateBeginPosted.Size = new System.Drawing.Size(100, 20);
            this.dateBeginPosted.TabIndex = 15;
            // 
            // lblTo2
            // 
            this.lblTo2.AutoSize = true;
            this.lblTo2.BackColor = System.Drawing.Color.Transparent;
            this.lblTo2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTo2.Location = new System.Drawing.Point(235, 93);
            this.lblTo2.Name = "lblTo2";
            this.lblTo2.Size = new System.Drawing.Size(19, 14);
            this.lblTo2.TabIndex = 14;
            this.lblTo2.Text = "到";
            // 
            // deBillDateTo
            // 
            this.deBillDateTo.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deBillDateTo.Enabled = false;
            this.deBillDateTo.Location = new System.Drawing.Point(292, 9);
            this.deBillDateTo.Name = "deBillDateTo";
            this.deBillDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deBillDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBillDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBillDateTo.Properties.ShowToday = false;
            this.deBillDateTo.Size = new System.Drawing.Size(100, 20);
            this.deBillDateTo.TabIndex = 13;
            // 
            // deBillDateFrom
            // 
            this.deBillDateFrom.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.deBillDateFrom.Enabled = false;
            this.deBillDateFrom.Location = new System.Drawing.Point(98, 9);
            this.deBillDateFrom.Name = "deBillDateFrom";
            this.deBillDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deBillDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deBillDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deBillDateFrom.Properties.ShowToday = false;
            this.deBillDateFrom.Size = new System.Drawing.Size(100, 20);
            this.deBillDateFrom.TabIndex = 12;
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.BackColor = System.Drawing.Color.Transparent;
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTo1.Location = new System.Drawing.Point(235, 12);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(19, 14);
            this.lblTo1.TabIndex = 11;
            this.lblTo1.Text = "到";
            // 
            // lblWriteDate
            // 
            this.lblWriteDate.BackColor = System.Drawing.Color.Transparent;
            this.lblWriteDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblWriteDate.Location = new System.Drawing.Point(5, 120);
            this.lblWriteDate.Name = "lblWriteDate";
            this.lblWriteDate.Size = new System.Drawing.Size(94, 14);
            this.lblWriteDate.TabIndex = 10;
            this.lblWriteDate.Text = "录入日期";
            this.lblWriteDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWriteDate.Visible = false;
            // 
            // lblPostedDate
            // 
            this.lblPostedDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPostedDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblPostedDate.Location = new System.Drawing.Point(5, 93);
            this.lblPostedDate.Name = "lblPostedDate";
            this.lblPostedDate.Size = new System.Drawing.Size(94, 14);
            this.lblPostedDate.TabIndex = 9;
            this.lblPostedDate.Text = "审核日期";
            this.lblPostedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblBillDate.Location = new System.Drawing.Point(5, 12);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(94, 14);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "调价日期";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEndInput
            // 
            this.chkEndInput.Location = new System.Drawing.Point(272, 118);
            this.chkEndInput.Name = "chkEndInput";
            this.chkEndInput.Properties.Caption = "";
            this.chkEndInput.Properties.FullFocusRect = true;
            this.chkEndInput.Size = new System.Drawing.Size(28, 19);
            this.chkEndInput.TabIndex = 25;
            this.chkEndInput.Visible = false;
            this.chkEndInput.CheckedChanged += new System.EventHandler(this.chkEndInput_CheckedChanged);
            // 
            // chkEndPosted
            // 
            this.chkEndPosted.Location = new System.Drawing.Point(272, 91);
            this.chkEndPosted.Name = "chkEndPosted";
            this.chkEndPosted.Properties.Caption = "";
            this.chkEndPosted.Properties.FullFocusRect = true;
            this.chkEndPosted.Size = new System.Drawing.Size(28, 19);
            this.chkEndPosted.TabIndex = 24;
            this.chkEndPosted.CheckedChanged += new System.EventHandler(this.chkEndPosted_CheckedChanged);
            // 
            // chkEnd
            // 
            this.chkEnd.Location = new System.Drawing.Point(272, 10);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Properties.Caption = "";
            this.chkEnd.Properties.FullFocusRect = true;
            this.chkEnd.Size = new System.Drawing.Size(28, 19);
            this.chkEnd.TabIndex = 23;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // groupBoxRegent2
            // 
            this.groupBoxRegent2.Controls.Add(this.txtPostID);
            this.groupBoxRegent2.Controls.Add(this.txtInputID);
            this.groupBoxRegent2.Controls.Add(this.lblPostedMan);
            this.groupBoxRegent2.Controls.Add(this.lblInputMan);
            this.groupBoxRegent2.Controls.Add(this.lblPostedID);
            this.groupBoxRegent2.Controls.Add(this.lblInputID);
            this.groupBoxRegent2.Controls.Add(this.txtPostName);
            this.groupBoxRegent2.Controls.Add(this.txtInputName);
            this.groupBoxRegent2.Location = new System.Drawing.Point(12, 257);
            this.groupBoxRegent2.Name = "groupBoxRegent2";
            this.groupBoxRegent2.ShowCaption = false;
            this.groupBoxRegent2.Size = new System.Drawing.Size(406, 84);
            this.groupBoxRegent2.TabIndex = 3;
            this.groupBoxRegent2.Text = "groupBoxRegent2";
            // 
            // txtPostID
            // 
            this.txtPostID.Location = new System.Drawing.Point(98, 44);
            this.txtPostID.Name = "txtPostID";
            this.txtPostID.Size = new System.Drawing.Size(100, 20);
            this.txtPostID.TabIndex = 5;
            // 
            // txtInputID
            // 
            this.txtInputID.Location = new System.Drawing.Point(98, 17);
            this.txtInputID.Name = "txtInputID";
            this.txtInputID.Size = new System.Drawing.Size(100, 20);
            this.txtInputID.TabIndex = 4;
            // 
            // lblPostedMan
            // 
            this.lblPostedMan.BackColor = System.Drawing.Color.Transparent;
            this.lblPostedMan.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblPostedMan.Location = new System.Drawing.Point(202, 47);
            this.lblPostedMan.Name = "lblPostedMan";
            this.lblPostedMan.Size = new System.Drawing.Size(90, 14);
            this.lblPostedMan.TabIndex = 11;
            this.lblPostedMan.Text = "审核人姓名";
            this.lblPostedMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInputMan
            // 
            this.lblInputMan.BackColor = System.Drawing.Color.Transparent;
            this.lblInputMan.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblInputMan.Location = new System.Drawing.Point(204, 20);
            this.lblInputMan.Name = "lblInputMan";
            this.lblInputMan.Size = new System.Drawing.Size(88, 14);
            this.lblInputMan.TabIndex = 10;
            this.lblInputMan.Text = "录入人姓名";
            this.lblInputMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPostedID
            // 
            this.lblPostedID.BackColor = System.Drawing.Color.Transparent;
            this.lblPostedID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblPostedID.Location = new System.Drawing.Point(5, 47);
            this.lblPostedID.Name = "lblPostedID";
            this.lblPostedID.Size = new System.Drawing.Size(94, 14);
            this.lblPostedID.TabIndex = 9;
            this.lblPostedID.Text = "审核人编号";
            this.lblPostedID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInputID
            // 
            this.lblInputID.BackColor = System.Drawing.Color.Transparent;
            this.lblInputID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblInputID.Location = new System.Drawing.Point(5, 20);
            this.lblInputID.Name = "lblInputID";
            this.lblInputID.Size = new System.Drawing.Size(94, 14);
            this.lblInputID.TabIndex = 8;
            this.lblInputID.Text = "录入人编号";
            this.lblInputID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPostName
            // 
            this.txtPostName.Location = new System.Drawing.Point(292, 44);
            this.txtPostName.Name = "txtPostName";
            this.txtPostName.Size = new System.Drawing.Size(100, 20);
            this.txtPostName.TabIndex = 7;
            // 
            // txtInputName
            // 
            this.txtInputName.Location = new System.Drawing.Point(292, 17);
            this.txtInputName.Name = "txtInputName";
            this.txtInputName.Size = new System.Drawing.Size(100, 20);
            this.txtInputName.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 5;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(531, 351);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tag = "取消";
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.ImageIndex = 4;
            this.btnOK.ImageList = this.imageList1;
            this.btnOK.Location = new System.Drawing.Point(424, 351);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tag = "确定";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBoxRegent1
            // 
            this.groupBoxRegent1.Controls.Add(this.txtGoodsNo);
            this.groupBoxRegent1.Controls.Add(this.labelRegent3);
            this.groupBoxRegent1.Controls.Add(this.txtID);
            this.groupBoxRegent1.Controls.Add(this.lblManualID);
            this.groupBoxRegent1.Controls.Add(this.lblID);
            this.groupBoxRegent1.Controls.Add(this.txtManualID);
            this.groupBoxRegent1.Location = new System.Drawing.Point(12, 9);
            this.groupBoxRegent1.Name = "groupBoxRegent1";
            this.groupBoxRegent1.ShowCaption = false;
            this.groupBoxRegent1.Size = new System.Drawing.Size(406, 84);
            this.groupBoxRegent1.TabIndex = 0;
            this.groupBoxRegent1.Text = "groupBoxRegent1";
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Location = new System.Drawing.Point(98, 46);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(100, 20);
            this.txtGoodsNo.TabIndex = 11;
            // 
            // labelRegent3
            // 
            this.labelRegent3.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelRegent3.Location = new System.Drawing.Point(20, 49);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelRegent3.Size = new System.Drawing.Size(79, 14);
            this.labelRegent3.TabIndex = 12;
            this.labelRegent3.Text = "货号";
            this.labelRegent3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(98, 17);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(100, 20);
            this.txtID.TabIndex = 4;
            // 
            // lblManualID
            // 
            this.lblManualID.BackColor = System.Drawing.Color.Transparent;
            this.lblManualID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblManualID.Location = new System.Drawing.Point(213, 20);
            this.lblManualID.Name = "lblManualID";
            this.lblManualID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblManualID.Size = new System.Drawing.Size(79, 14);
            this.lblManualID.TabIndex = 10;
            this.lblManualID.Text = "手工单号";
            this.lblManualID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblID.Location = new System.Drawing.Point(20, 20);
            this.lblID.Name = "lblID";
            this.lblID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblID.Size = new System.Drawing.Size(79, 14);
            this.lblID.TabIndex = 8;
            this.lblID.Text = "单号";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtManualID
            // 
            this.txtManualID.Location = new System.Drawing.Point(292, 17);
            this.txtManualID.Name = "txtManualID";
            this.txtManualID.Size = new System.Drawing.Size(100, 20);
            this.txtManualID.TabIndex = 6;
            // 
            // FindAdjustPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(634, 393);
            this.Controls.Add(this.groupBoxRegent6);
            this.Controls.Add(this.groupBoxRegent4);
            this.Controls.Add(this.groupBoxRegent3);
            this.Controls.Add(this.groupBoxRegent2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBoxRegent1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindAdjustPrice";
            this.Text = "请输入查找条件";
            this.Load += new System.EventHandler(this.FindAdjustPrice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindAdjustPrice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent6)).EndInit();
            this.groupBoxRegent6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent4)).EndInit();
            this.groupBoxRegent4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bteShopID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent3)).EndInit();
            this.groupBoxRegent3.ResumeLayout(false);
            this.groupBoxRegent3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeEffectFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLapseDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeEffectTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndInput.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginInput.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndPosted.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginPosted.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBillDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent2)).EndInit();
            this.groupBoxRegent2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPostID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInputName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).EndInit();
            this.groupBoxRegent1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
