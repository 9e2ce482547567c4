namespace Torvoza.Eip
{
    partial class FromDiscountGuide
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelRegent5 = new Regent.Windows.LabelRegent();
            this.dateMarketPlaceDiscount = new Regent.Windows.DateEditRegent();
            this.labelRegent4 = new Regent.Windows.LabelRegent();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.labelRegent3 = new Regent.Windows.LabelRegent();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.lblLapseDate = new Regent.Windows.LabelRegent();
            this.lblTakeEffectDate = new Regent.Windows.LabelRegent();
            this.deLapseDate = new Regent.Windows.DateEditRegent();
            this.deTakeEffectDate = new Regent.Windows.DateEditRegent();
            this.bmsGoodsNo = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.ctbCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblCustomer = new Regent.Windows.LabelRegent();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalc = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarketPlaceDiscount.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarketPlaceDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtRemark);
            this.groupControl1.Controls.Add(this.labelRegent5);
            this.groupControl1.Controls.Add(this.dateMarketPlaceDiscount);
            this.groupControl1.Controls.Add(this.labelRegent4);
            this.groupControl1.Controls.Add(this.txtManual_ID);
            this.groupControl1.Controls.Add(this.labelRegent3);
            this.groupControl1.Controls.Add(this.txtDiscount);
            this.groupControl1.Controls.Add(this.labelRegent2);
            this.groupControl1.Controls.Add(this.lblLapseDate);
            this.groupControl1.Controls.Add(this.lblTakeEffectDate);
            this.groupControl1.Controls.Add(this.deLapseDate);
            this.groupControl1.Controls.Add(this.deTakeEffectDate);
            this.groupControl1.Controls.Add(this.bmsGoodsNo);
            this.groupControl1.Controls.Add(this.labelRegent1);
            this.groupControl1.Controls.Add(this.ctbCustomer);
            this.groupControl1.Controls.Add(this.lblCustomer);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(791, 149);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "基本条件";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(86, 58);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(693, 20);
            this.txtRemark.TabIndex = 46;
            // 
            // labelRegent5
            // 
            this.labelRegent5.AutoSize = true;
            this.labelRegent5.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent5.Location = new System.Drawing.Point(45, 61);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.Size = new System.Drawing.Size(31, 14);
            this.labelRegent5.TabIndex = 45;
            this.labelRegent5.Text = "备注";
            // 
            // dateMarketPlaceDiscount
            // 
            this.dateMarketPlaceDiscount.EditValue = null;
            this.dateMarketPlaceDiscount.EnterMoveNextControl = true;
            this.dateMarketPlaceDiscount.Location = new System.Drawing.Point(300, 30);
            this.dateMarketPlaceDiscount.Name = "dateMarketPlaceDiscount";
            this.dateMarketPlaceDiscount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateMarketPlaceDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateMarketPlaceDiscount.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateMarketPlaceDiscount.Size = new System.Drawing.Size(127, 20);
            this.dateMarketPlaceDiscount.TabIndex = 44;
            // 
            // labelRegent4
            // 
            this.labelRegent4.AutoSize = true;
            this.labelRegent4.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent4.Location = new System.Drawing.Point(230, 33);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.Size = new System.Drawing.Size(55, 14);
            this.labelRegent4.TabIndex = 43;
            this.labelRegent4.Text = "调价日期";
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.Location = new System.Drawing.Point(86, 30);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(132, 20);
            this.txtManual_ID.TabIndex = 42;
            // 
            // labelRegent3
            // 
            this.labelRegent3.AutoSize = true;
            this.labelRegent3.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.Location = new System.Drawing.Point(21, 33);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Size = new System.Drawing.Size(55, 14);
            this.labelRegent3.TabIndex = 41;
            this.labelRegent3.Text = "手工单号";
            // 
            // txtDiscount
            // 
            this.txtDiscount.EditValue = "1";
            this.txtDiscount.Location = new System.Drawing.Point(505, 118);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(95, 20);
            this.txtDiscount.TabIndex = 40;
            // 
            // labelRegent2
            // 
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRegent2.ForeColor = System.Drawing.Color.Blue;
            this.labelRegent2.Location = new System.Drawing.Point(430, 120);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(69, 17);
            this.labelRegent2.TabIndex = 39;
            this.labelRegent2.Text = "默认折扣";
            this.labelRegent2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLapseDate
            // 
            this.lblLapseDate.BackColor = System.Drawing.Color.Transparent;
            this.lblLapseDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLapseDate.ForeColor = System.Drawing.Color.Blue;
            this.lblLapseDate.Location = new System.Drawing.Point(224, 120);
            this.lblLapseDate.Name = "lblLapseDate";
            this.lblLapseDate.Size = new System.Drawing.Size(61, 14);
            this.lblLapseDate.TabIndex = 36;
            this.lblLapseDate.Text = "失效日期";
            this.lblLapseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTakeEffectDate
            // 
            this.lblTakeEffectDate.BackColor = System.Drawing.Color.Transparent;
            this.lblTakeEffectDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTakeEffectDate.ForeColor = System.Drawing.Color.Blue;
            this.lblTakeEffectDate.Location = new System.Drawing.Point(-10, 120);
            this.lblTakeEffectDate.Name = "lblTakeEffectDate";
            this.lblTakeEffectDate.Size = new System.Drawing.Size(84, 14);
            this.lblTakeEffectDate.TabIndex = 37;
            this.lblTakeEffectDate.Text = "生效日期";
            this.lblTakeEffectDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // deLapseDate
            // 
            this.deLapseDate.EditValue = null;
            this.deLapseDate.EnterMoveNextControl = true;
            this.deLapseDate.Location = new System.Drawing.Point(300, 117);
            this.deLapseDate.Name = "deLapseDate";
            this.deLapseDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deLapseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDate.Size = new System.Drawing.Size(124, 20);
            this.deLapseDate.TabIndex = 38;
            // 
            // deTakeEffectDate
            // 
            this.deTakeEffectDate.EditValue = null;
            this.deTakeEffectDate.EnterMoveNextControl = true;
            this.deTakeEffectDate.Location = new System.Drawing.Point(86, 117);
            this.deTakeEffectDate.Name = "deTakeEffectDate";
            this.deTakeEffectDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTakeEffectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectDate.Size = new System.Drawing.Size(132, 20);
            this.deTakeEffectDate.TabIndex = 35;
            // 
            // bmsGoodsNo
            // 
            this.bmsGoodsNo.Caption = "多选控件";
            this.bmsGoodsNo.EnterMoveNextControl = true;
            this.bmsGoodsNo.Location = new System.Drawing.Point(505, 90);
            this.bmsGoodsNo.Name = "bmsGoodsNo";
            this.bmsGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoodsNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoodsNo.Size = new System.Drawing.Size(274, 20);
            this.bmsGoodsNo.TabIndex = 34;
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRegent1.ForeColor = System.Drawing.Color.Blue;
            this.labelRegent1.Location = new System.Drawing.Point(444, 93);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(59, 14);
            this.labelRegent1.TabIndex = 28;
            this.labelRegent1.Text = "货号范围";
            // 
            // ctbCustomer
            // 
            this.ctbCustomer.AllControlStauts = true;
            this.ctbCustomer.EditValue = "";
            this.ctbCustomer.EnterMoveNextControl = true;
            this.ctbCustomer.IsByCustomerGroup = false;
            this.ctbCustomer.Location = new System.Drawing.Point(86, 90);
            this.ctbCustomer.Name = "ctbCustomer";
            this.ctbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ctbCustomer.Properties.ReadOnly = true;
            this.ctbCustomer.SelectData = null;
            this.ctbCustomer.Size = new System.Drawing.Size(338, 20);
            this.ctbCustomer.TabIndex = 27;
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.Blue;
            this.lblCustomer.Location = new System.Drawing.Point(21, 93);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(59, 14);
            this.lblCustomer.TabIndex = 26;
            this.lblCustomer.Text = "渠道范围";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(0, 155);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(791, 225);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Controls.Add(this.btnCancel);
            this.groupControl2.Controls.Add(this.btnSetDiscount);
            this.groupControl2.Controls.Add(this.btnCalc);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(0, 386);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(791, 76);
            this.groupControl2.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(575, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(99, 34);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(680, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 34);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "退出(&E)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSetDiscount
            // 
            this.btnSetDiscount.Location = new System.Drawing.Point(12, 30);
            this.btnSetDiscount.Name = "btnSetDiscount";
            this.btnSetDiscount.Size = new System.Drawing.Size(156, 34);
            this.btnSetDiscount.TabIndex = 1;
            this.btnSetDiscount.Text = "批量设置店铺折扣(&D)..";
            this.btnSetDiscount.Click += new System.EventHandler(this.btnSetDiscount_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCalc.Location = new System.Drawing.Point(470, 30);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(99, 34);
            this.btnCalc.TabIndex = 0;
            this.btnCalc.Text = "统计(&D)";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // FromDiscountGuide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 462);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FromDiscountGuide";
            this.Text = "批量生成向导";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarketPlaceDiscount.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateMarketPlaceDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Regent.Windows.LabelRegent labelRegent1;
        private CustomerTreeButtonEdit ctbCustomer;
        private Regent.Windows.LabelRegent lblCustomer;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoodsNo;
        private Regent.Windows.LabelRegent lblLapseDate;
        private Regent.Windows.LabelRegent lblTakeEffectDate;
        private Regent.Windows.DateEditRegent deLapseDate;
        private Regent.Windows.DateEditRegent deTakeEffectDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnCalc;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSetDiscount;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private Regent.Windows.LabelRegent labelRegent2;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private Regent.Windows.LabelRegent labelRegent5;
        private Regent.Windows.DateEditRegent dateMarketPlaceDiscount;
        private Regent.Windows.LabelRegent labelRegent4;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private Regent.Windows.LabelRegent labelRegent3;
    }
}
