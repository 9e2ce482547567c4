/*
 * Shows a caller-supplied shop discount table in a grid where only the discount column can be
 * edited. On load the table is snapshotted and then bound to the grid, so edits land directly in
 * the caller's table. Cancel restores the snapshot and OK simply closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dorvitec.Windows;
using DataAgent;
using Torvoza.Common;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Data;

namespace Torvoza.Eip
{
    public class FromUnified : FormDialogDorvitec
    {
        /// <summary>
        /// Snapshot taken in Load; only Cancel reads it.
        /// </summary>
        private DataTable _dtCopy;
        private DataTable _dtDiscount;
        private DevGridControl gdDiscount;
        private GridView gvDiscount;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        /// <summary>
        /// 折扣表
        /// </summary>
        public DataTable DiscountTable { set { this._dtDiscount = value; } }
        private IContainer components = null;
        public FromUnified()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DiscountTable must be set before the form loads; otherwise _dtDiscount is null and the
        /// Copy call throws.
        /// </summary>
        private void FromUnified_Load(object sender, EventArgs e)
        {
            // A full copy of the rows as they came in, for Cancel to put back.
            this._dtCopy = this._dtDiscount.Copy();
            gdDiscount.DataSource = _dtDiscount;
        }

        /// <summary>
        /// Runs when Load binds the table. The table must contain Customer_ID and CustomerAbbrev
        /// columns, because the lookups below would otherwise return no column and throw.
        /// </summary>
        private void gvDiscount_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvDiscount, gvDiscount.Name);
            GenericCommon.GridViewSetCaption(gvDiscount, "", new string[] { "Customer_ID", "CustomerAbbrev", "Discount" }, new string[] { "店铺编号", "店铺简称", "折扣" });
            GenericCommon.GridViewBestFitColumns(gvDiscount);
            // Locking both ID and name columns leaves Discount as the editable column.
            gvDiscount.Columns["CustomerAbbrev"].OptionsColumn.AllowEdit = false ;
            gvDiscount.Columns["Customer_ID"].OptionsColumn.AllowEdit = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The grid edited the caller's table in place, so its rows are put back from the copy.
            this._dtDiscount.Clear();
            this._dtDiscount.Merge(this._dtCopy);
            this.Close();
        }

        /// <summary>
        /// Edits are already in the caller's table, so nothing needs to be copied back here.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gdDiscount = new DevGridControl();
            this.gvDiscount = new GridView();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            ((ISupportInitialize)(this.gdDiscount)).BeginInit();
            ((ISupportInitialize)(this.gvDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // gdDiscount
            // 
            this.gdDiscount.Dock = DockStyle.Top;
            this.gdDiscount.Location = new Point(0, 0);
            this.gdDiscount.MainView = this.gvDiscount;
            this.gdDiscount.Name = "gdDiscount";
            this.gdDiscount.Size = new Size(501, 388);
            this.gdDiscount.TabIndex = 14;
            this.gdDiscount.ViewCollection.AddRange(new BaseView[] { this.gvDiscount });
            // 
            // gvDiscount
            // 
            this.gvDiscount.GridControl = this.gdDiscount;
            this.gvDiscount.Name = "gvDiscount";
            this.gvDiscount.OptionsView.ShowGroupPanel = false;
            this.gvDiscount.DataSourceChanged += new EventHandler(this.gvDiscount_DataSourceChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(410, 401);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(79, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(325, 401);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(79, 27);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FromUnified
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(501, 440);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gdDiscount);
            this.Name = "FromUnified";
            this.Text = "店铺折扣统一设置";
            this.Load += new EventHandler(this.FromUnified_Load);
            ((ISupportInitialize)(this.gdDiscount)).EndInit();
            ((ISupportInitialize)(this.gvDiscount)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
