// Stand-in for DevExpress XtraGrid: a small working replacement built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!Contains(v)) Add(v); }
    }

    /// <summary>Hosts a DataGridView that shows the MainView's rows.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        internal readonly GridDataGridView Grid;
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            ViewCollection = new ViewRepositoryCollection();
            Grid = new GridDataGridView(this) { Dock = DockStyle.Fill };
            Controls.Add(Grid);
            Size = new Size(400, 200);
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public event EventHandler DataSourceChanged;

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                GridView gv = value as GridView;
                if (gv != null) gv.Bind(dataSource != null);
            }
        }

        /// <summary>A DataTable; a different object rebinds the main view and raises DataSourceChanged.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (ReferenceEquals(dataSource, value)) return;
                dataSource = value;
                GridView gv = mainView as GridView;
                if (gv != null) gv.Bind(true);
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The DataGridView inside a GridControl: hands Down, Enter and Delete to the view first.</summary>
    internal sealed class GridDataGridView : DataGridView
    {
        readonly GridControl owner;

        public GridDataGridView(GridControl owner)
        {
            this.owner = owner;
            AllowUserToAddRows = AllowUserToDeleteRows = AutoGenerateColumns = MultiSelect = AllowUserToResizeRows = false;
            CellBeginEdit += (s, e) => { if (View != null) View.GridBeginEdit(e); };
            CellEndEdit += (s, e) => { if (View != null) View.GridEndEdit(e); };
            CellValidating += (s, e) => { if (View != null) View.GridCellValidating(e); };
            CurrentCellChanged += (s, e) => { if (View != null) View.GridCurrentCellChanged(); };
            CellFormatting += (s, e) => { if (View != null) View.GridCellFormatting(e); };
            EditingControlShowing += (s, e) => { e.Control.KeyDown -= EditorKeyDown; e.Control.KeyDown += EditorKeyDown; };
        }

        GridView View { get { return owner.MainView as GridView; } }

        internal int Quiet;

        // Keys typed into the cell editor. Enter and Tab land here only where the runtime does not
        // route them through ProcessDialogKey first (Mono); Delete always does.
        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (View == null) return;
            if (e.KeyCode == Keys.Tab) { e.SuppressKeyPress = e.Handled = true; ProcessTabKey(e.KeyData); }
            else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = e.Handled = true; View.HideEditor(); }
            else if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Enter) && View.ProcessKey(e)) e.SuppressKeyPress = e.Handled = true;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && View != null && View.ProcessKey(new KeyEventArgs(keyData))) return true;
            if ((keyData & Keys.KeyCode) == Keys.Escape && View != null && View.IsEditing) { View.HideEditor(); return true; }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            bool ours = e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter || (e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode);
            if (ours && View != null && View.ProcessKey(e)) return true;
            return base.ProcessDataGridViewKey(e);
        }

        readonly ToolTip errorTip = new ToolTip();

        // Sets the current cell's error mark; the runtime draws none while the cell's editor is open
        // (Mono), so an error also shows as a tip under the cell.
        internal void ShowError(string error)
        {
            if (error == null) errorTip.Hide(this);
            if (CurrentCell == null) return;
            CurrentCell.ErrorText = error ?? "";
            Rectangle cell = GetCellDisplayRectangle(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false);
            if (error != null && IsHandleCreated) errorTip.Show(error, this, cell.Left, cell.Bottom, 3000);
        }

        // A click gives the grid the keyboard even where the runtime lost the focus while the
        // grid that had it closed its cell editor (Mono).
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!ContainsFocus) Focus();
        }

        // Some runtimes move the current cell to (0,0) when the handle or binding context appears;
        // the view's focus is put back instead.
        protected override void OnHandleCreated(EventArgs e)
        {
            Quiet++;
            try { base.OnHandleCreated(e); } finally { Quiet--; }
            if (View != null) { View.Resync(); BeginInvoke((MethodInvoker)View.Resync); }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            Quiet++;
            try { base.OnBindingContextChanged(e); } finally { Quiet--; }
            if (View != null) View.Resync();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
    }

    public class GridColumn
    {
        internal GridView View;
        internal DataGridViewColumn Col;
        string caption;
        int width = 75;
        bool visible = true;

        public GridColumn() { OptionsColumn = new OptionsColumn { Changed = () => { if (View != null) View.ApplyReadOnly(); } }; }
        public string FieldName { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public string Caption { get { return caption ?? FieldName; } set { caption = value; if (Col != null) Col.HeaderText = Caption; } }
        public int Width { get { return Col != null ? Col.Width : width; } set { width = value; if (Col != null) Col.Width = Math.Max(value, Col.MinimumWidth); } }
        public bool Visible
        {
            get { return View != null ? View.ShownIndex(this) >= 0 : visible; }
            set { if (value == Visible) return; visible = value; if (View != null) View.SetShown(this, value ? int.MaxValue : -1); }
        }
        /// <summary>Position among the shown columns, -1 when hidden; setting it moves (or shows/hides) the column.</summary>
        public int VisibleIndex
        {
            get { return View != null ? View.ShownIndex(this) : (visible ? 0 : -1); }
            set { visible = value >= 0; if (View != null) View.SetShown(this, value); }
        }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        internal readonly List<GridColumn> List = new List<GridColumn>();
        public int Count { get { return List.Count; } }
        public GridColumn this[int index] { get { return List[index]; } }
        /// <summary>The column bound to fieldName, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
                foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }
        public IEnumerator<GridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public event EventHandler DataSourceChanged;

        public GridControl GridControl
        {
            get { return grid; }
            set { if (grid == value) return; grid = value; if (value != null && value.MainView == null) value.MainView = this; }
        }

        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class IndicatorInfo
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, IndicatorInfo info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; private set; }
        public IndicatorInfo Info { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>
    /// These flags are stored only; no group panel, filter panel or footer is ever drawn.
    /// DevExpress shows the group panel by default.
    /// </summary>
    public class GridOptionsView
    {
        public GridOptionsView() { ShowGroupPanel = true; }
        public bool ShowGroupPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool editable = true;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
    }

    /// <summary>
    /// Shows a DataTable through its own DataView; row handles are positions in that view. A row
    /// started by AddNewRow stays pending (NewItemRowHandle, shown last) until committed.
    /// </summary>
    public class GridView : BaseView
    {
        const int Invalid = GridControl.InvalidRowHandle, NewItem = GridControl.NewItemRowHandle;
        readonly GridColumnCollection columns = new GridColumnCollection();
        readonly List<GridColumn> shown = new List<GridColumn>();
        DataTable table;
        DataView view;
        DataRow pending, focusedRow, editRow;
        GridColumn focusedColumn, editColumn;
        int focused = Invalid, indicatorWidth = -1, inGridEvent;
        string filter = "", editOriginal;
        object editValue;
        bool editorOpen, rowModified, validating, hideRequested, syncing, holdFocus, deferRebuild, deferSync, flushQueued;

        public GridView() { OptionsView = new GridOptionsView(); OptionsBehavior = new GridOptionsBehavior { Changed = ApplyReadOnly }; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridColumnCollection Columns { get { return columns; } }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event KeyEventHandler KeyDown;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        DataGridView Grid { get { return GridControl != null && GridControl.MainView == this ? GridControl.Grid : null; } }
        public int RowCount { get { return view == null ? 0 : view.Count; } }
        public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; if (Grid != null && value > 0) Grid.RowHeadersWidth = Math.Max(4, value); } }

        /// <summary>The RowFilter of the view's own DataView; kept and applied when data arrives.</summary>
        public string ActiveFilterString { get { return filter; } set { filter = value ?? ""; if (view != null) view.RowFilter = filter; } }

        internal void Bind(bool raise)
        {
            if (view != null) view.ListChanged -= OnListChanged;
            object src = GridControl == null ? null : GridControl.DataSource;
            // Only a DataTable, or a DataView through its Table, gives rows; any other source
            // leaves the view empty. DevExpress binds any IList, IListSource or BindingSource.
            table = src as DataTable ?? (src is DataView ? ((DataView)src).Table : null);
            view = null;
            pending = editRow = null;
            editorOpen = rowModified = false;
            // Each bind drops every column and makes one column per DataColumn, in table order.
            // DevExpress creates columns automatically only when the view has none, and keeps
            // columns that are already defined.
            columns.List.Clear();
            shown.Clear();
            if (table != null)
            {
                view = new DataView(table);
                // The filter is a DataView RowFilter expression. DevExpress reads
                // ActiveFilterString in its own criteria language, so some expressions valid there
                // are not valid here.
                if (filter.Length > 0) view.RowFilter = filter;
                view.ListChanged += OnListChanged;
                foreach (DataColumn dc in table.Columns)
                {
                    GridColumn c = new GridColumn { FieldName = dc.ColumnName, View = this };
                    // Every column is a non-sortable text column, so bool values show as text and
                    // header clicks do not sort. DevExpress uses a check editor for bool columns
                    // and sorts on a header click by default.
                    c.Col = new DataGridViewTextBoxColumn { Name = c.FieldName, HeaderText = c.Caption, Width = c.Width, SortMode = DataGridViewColumnSortMode.NotSortable, ValueType = typeof(string) };
                    columns.List.Add(c);
                    shown.Add(c);
                }
            }
            focusedColumn = shown.Count > 0 ? shown[0] : null;
            if (Grid != null && indicatorWidth > 0) Grid.RowHeadersWidth = Math.Max(4, indicatorWidth);
            ApplyOrder(true);
            ApplyReadOnly();
            SetFocus(RowCount > 0 ? 0 : Invalid);
            if (raise) RaiseDataSourceChanged();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType >= ListChangedType.PropertyDescriptorAdded && e.ListChangedType <= ListChangedType.PropertyDescriptorChanged) return;
            if (e.ListChangedType == ListChangedType.ItemChanged && Grid != null && e.NewIndex >= 0 && Grid.Rows.Count == DisplayCount) FillRow(e.NewIndex);
            else RebuildRows();
            if (!holdFocus) FixFocus();
        }

        /// <summary>After the rows changed: Invalid when none, 0 when rows appear, the last when past the end.</summary>
        void FixFocus()
        {
            int n = RowCount, h = focused;
            if (h == NewItem && pending != null) return;
            SetFocus(n == 0 ? Invalid : h < 0 ? 0 : Math.Min(h, n - 1));
        }

        /// <summary>FocusedRowChanged fires when the handle or the row under it changes.</summary>
        void SetFocus(int h)
        {
            int prev = focused;
            DataRow row = GetDataRow(h);
            bool changed = h != prev || !ReferenceEquals(row, focusedRow);
            if (h != prev) rowModified = false;
            focused = h;
            focusedRow = row;
            SyncCurrentCell();
            if (changed && FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(prev, h));
        }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                if (value == focused) return;
                if (editorOpen && !validating && !PostEditor()) HideEditor();
                if (pending != null && value != NewItem) CommitPending();
                if (value == NewItem && pending == null) return;
                SetFocus(value == NewItem ? NewItem : value < 0 || RowCount == 0 ? Invalid : Math.Min(value, RowCount - 1));
            }
        }

        public GridColumn FocusedColumn { get { return focusedColumn; } set { focusedColumn = value; SyncCurrentCell(); } }
        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }
        public DataRow GetDataRow(int rowHandle) { return rowHandle == NewItem ? pending : rowHandle >= 0 && rowHandle < RowCount ? view[rowHandle].Row : null; }

        public object GetFocusedRowCellValue(string fieldName)
        {
            DataRow r = GetFocusedDataRow();
            return r == null || !table.Columns.Contains(fieldName) ? null : r[fieldName];
        }

        /// <summary>Stores value in the row's cell; a pending row so set counts as edited, as a typed one.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow r = GetDataRow(rowHandle);
            if (r == null || !table.Columns.Contains(fieldName)) return;
            r[fieldName] = ToColumnValue(value, table.Columns[fieldName]);
            if (r == pending) { rowModified = true; FillRow(RowCount); }
        }

        /// <summary>Value of the focused cell (DBNull.Value for an empty cell, null without a focused cell).</summary>
        public object FocusedValue
        {
            get
            {
                DataRow r = GetFocusedDataRow();
                return r == null || focusedColumn == null || !table.Columns.Contains(focusedColumn.FieldName) ? null : r[focusedColumn.FieldName];
            }
        }

        /// <summary>Starts a pending row (committing an earlier one) focused as NewItemRowHandle.</summary>
        public void AddNewRow()
        {
            if (table == null) return;
            if (editorOpen) CloseEditor();
            if (pending != null) CommitPending();
            pending = table.NewRow();
            RebuildRows();
            SetFocus(NewItem);
        }

        /// <summary>Adds a pending row to the table and focuses it where the filter shows it.</summary>
        public void UpdateCurrentRow()
        {
            if (editorOpen) CloseEditor();
            rowModified = false;
            if (pending == null) return;
            DataRow r = pending;
            CommitPending();
            int h = RowCount - 1;
            while (h >= 0 && view[h].Row != r) h--;
            SetFocus(h >= 0 ? h : RowCount > 0 ? RowCount - 1 : Invalid);
        }

        void CommitPending()
        {
            DataRow r = pending;
            pending = null;
            holdFocus = true;
            try { table.Rows.Add(r); } finally { holdFocus = false; }
            RebuildRows();
        }

        public void RefreshData() { RebuildRows(); FixFocus(); }

        // Editor: the DataGridView's cell editor, or a value held here when set through EditingValue.
        public bool IsEditing { get { return editorOpen; } }
        public bool FocusedRowModified { get { return rowModified || (editorOpen && Format(EditingValue) != editOriginal); } }

        public object EditingValue
        {
            get
            {
                Control ec = Grid == null ? null : Grid.EditingControl;
                return !editorOpen ? FocusedValue : ec != null ? ec.Text : editValue;
            }
            set
            {
                if (!editorOpen) OpenEditor(GetFocusedDataRow(), focusedColumn);
                editValue = value;
                if (Grid != null && Grid.EditingControl != null) Grid.EditingControl.Text = Format(value);
            }
        }

        void OpenEditor(DataRow row, GridColumn col)
        {
            editRow = row;
            editColumn = col;
            editValue = row == null || col == null ? null : row[col.FieldName];
            editOriginal = Format(editValue);
            editorOpen = true;
        }

        /// <summary>
        /// Raises ValidatingEditor for a changed value, stores it and closes the editor; false when
        /// invalid. A pending new row that holds a typed value is then committed, as the new row
        /// belongs to the bound list once it is edited.
        /// </summary>
        public bool PostEditor()
        {
            bool hidden;
            if (editorOpen)
            {
                if (!ValidateEditor(EditingValue, out hidden)) return false;
                EndGridEdit(hidden);
                Flush();
            }
            if (pending != null && rowModified) UpdateCurrentRow();
            return true;
        }

        public void CloseEditor() { PostEditor(); }

        /// <summary>Closes the editor dropping its value (also from inside a ValidatingEditor handler).</summary>
        public void HideEditor()
        {
            if (validating) hideRequested = true;
            else if (editorOpen) EndGridEdit(true);
        }

        bool ValidateEditor(object value, out bool hidden)
        {
            hidden = false;
            if (editRow == null || editColumn == null || Format(value) == editOriginal) return true;
            BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(value);
            validating = true;
            hideRequested = false;
            try { if (ValidatingEditor != null) ValidatingEditor(this, args); }
            finally { validating = false; }
            if (hideRequested) { hideRequested = false; hidden = true; return true; }
            string error = args.Valid ? null : string.IsNullOrEmpty(args.ErrorText) ? "Invalid value" : args.ErrorText;
            if (error == null)
                try { editRow[editColumn.FieldName] = ToColumnValue(args.Value, table.Columns[editColumn.FieldName]); }
                catch (Exception ex) { error = ex.Message; }
            if (Grid != null) GridControl.Grid.ShowError(error);
            if (error != null) return false;
            rowModified = true;
            if (editRow == pending) FillRow(RowCount);
            return true;
        }

        void EndGridEdit(bool discard)
        {
            editorOpen = false;
            DataGridView g = Grid;
            if (g == null || !g.IsCurrentCellInEditMode) return;
            GridControl.Grid.ShowError(null);
            bool hadFocus = g.EditingControl != null && g.EditingControl.ContainsFocus;
            Quietly(() => { if (discard) g.CancelEdit(); g.EndEdit(); });
            if (hadFocus && !g.ContainsFocus) g.Focus();
        }

        void DropGridEdit(DataGridView g)
        {
            if (!g.IsCurrentCellInEditMode) return;
            g.CancelEdit();
            g.EndEdit();
            editorOpen = false;
        }

        // Columns: shown ones first in VisibleIndex order, then hidden ones (DisplayIndex is not relied on).
        internal int ShownIndex(GridColumn c) { return shown.IndexOf(c); }

        internal void SetShown(GridColumn c, int index)
        {
            int cur = shown.IndexOf(c);
            if (index < 0 && cur < 0 || index == cur) return;
            if (cur >= 0) shown.RemoveAt(cur);
            if (index >= 0) shown.Insert(Math.Min(index, shown.Count), c);
            ApplyOrder(false);
        }

        void ApplyOrder(bool rebuild)
        {
            DataGridView g = Grid;
            if (g == null) return;
            List<GridColumn> order = new List<GridColumn>(shown);
            foreach (GridColumn c in columns) if (!shown.Contains(c) && c.Col != null) order.Add(c);
            bool same = !rebuild && g.Columns.Count == order.Count;
            for (int i = 0; same && i < order.Count; i++) same = order[i].Col.DataGridView == g && order[i].Col.Index == i;
            Quietly(() =>
            {
                if (!same) { DropGridEdit(g); g.Rows.Clear(); g.Columns.Clear(); foreach (GridColumn c in order) g.Columns.Add(c.Col); }
                foreach (GridColumn c in order) c.Col.Visible = shown.Contains(c);
            });
            if (!same) RebuildRows(); else SyncCurrentCell();
        }

        internal void ApplyReadOnly() { foreach (GridColumn c in columns) if (Owns(c)) c.Col.ReadOnly = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit; }
        bool Owns(GridColumn c) { return c.Col != null && Grid != null && c.Col.DataGridView == Grid; }

        GridColumn ColumnAt(int index)
        {
            foreach (GridColumn c in columns) if (Owns(c) && c.Col.Index == index) return c;
            return null;
        }

        public void BestFitColumns()
        {
            Font f = Grid != null ? Grid.Font : Control.DefaultFont;
            foreach (GridColumn c in shown)
            {
                int w = TextRenderer.MeasureText(c.Caption ?? "", f).Width + 20;
                for (int i = 0; i < RowCount; i++) w = Math.Max(w, TextRenderer.MeasureText(Format(view[i].Row[c.FieldName]), f).Width + 12);
                c.Width = w;
            }
        }

        /// <summary>A small modal dialog listing the columns by caption; checking an item shows the column.</summary>
        public void ColumnsCustomization()
        {
            // This dialog blocks until it is closed and lists every column with a check box.
            // DevExpress instead opens a non-modal customization window, from which hidden columns
            // are dragged back onto the view.
            using (Form f = new Form { Text = "Columns", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false, ClientSize = new Size(240, 320) })
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                foreach (GridColumn c in columns) list.Items.Add(c.Caption, c.Visible);
                list.ItemCheck += (s, e) => columns[e.Index].Visible = e.NewValue == CheckState.Checked;
                f.Controls.Add(list);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                f.ShowDialog();
            }
        }

        // DataGridView rows: one per view row, plus the pending row last.
        int DisplayCount { get { return RowCount + (pending != null ? 1 : 0); } }
        int GridIndex(int h) { return h == NewItem ? (pending != null ? RowCount : -1) : h >= 0 && h < RowCount ? h : -1; }
        int HandleAt(int i) { return i >= 0 && i < RowCount ? i : i == RowCount && pending != null ? NewItem : Invalid; }

        void Quietly(Action a)
        {
            bool s = syncing;
            syncing = true;
            try { a(); } finally { syncing = s; }
        }

        void RebuildRows()
        {
            DataGridView g = Grid;
            if (g == null) return;
            if (inGridEvent > 0 || validating) { deferRebuild = true; return; }
            Quietly(() =>
            {
                DropGridEdit(g);
                g.Rows.Clear();
                if (DisplayCount > 0 && g.Columns.Count > 0) g.Rows.Add(DisplayCount);
                for (int i = 0; i < g.Rows.Count; i++) FillRow(i);
            });
            SyncCurrentCell();
        }

        void FillRow(int i)
        {
            DataGridView g = Grid;
            if (g == null || i < 0 || i >= g.Rows.Count) return;
            DataRow r = GetDataRow(HandleAt(i));
            DataGridViewRow gr = g.Rows[i];
            DataGridViewCell editing = g.IsCurrentCellInEditMode ? g.CurrentCell : null;
            foreach (GridColumn c in columns)
                if (Owns(c) && gr.Cells[c.Col.Index] != editing)
                    gr.Cells[c.Col.Index].Value = r == null || !table.Columns.Contains(c.FieldName) ? "" : Format(r[c.FieldName]);
            // The event is raised here when a row's cells are filled rather than while the
            // indicator is painted, and it gets no Graphics to draw on. Only Info.DisplayText is
            // used, as the row header text, and Handled is ignored. DevExpress raises it on every
            // paint of the indicator.
            if (CustomDrawRowIndicator == null) return;
            RowIndicatorCustomDrawEventArgs a = new RowIndicatorCustomDrawEventArgs(HandleAt(i), new IndicatorInfo { IsRowIndicator = true, DisplayText = "" });
            CustomDrawRowIndicator(this, a);
            gr.HeaderCell.Value = a.Info.DisplayText;
        }

        /// <summary>Puts the DataGridView's current cell on the focused handle and column.</summary>
        void SyncCurrentCell()
        {
            DataGridView g = Grid;
            if (g == null) return;
            if (inGridEvent > 0 || validating) { deferSync = true; return; }
            int i = GridIndex(focused);
            GridColumn c = focusedColumn != null && shown.Contains(focusedColumn) && Owns(focusedColumn) ? focusedColumn : shown.Count > 0 && Owns(shown[0]) ? shown[0] : null;
            DataGridViewCell cell = i >= 0 && i < g.Rows.Count && c != null ? g.Rows[i].Cells[c.Col.Index] : null;
            if (g.CurrentCell != cell) Quietly(() => { try { g.CurrentCell = cell; } catch (InvalidOperationException) { } });
        }

        internal void Resync() { SyncCurrentCell(); }

        // Display work held back while the DataGridView is inside one of its own events.
        void Flush()
        {
            flushQueued = false;
            if (inGridEvent > 0 || validating) return;
            bool r = deferRebuild, s = deferSync;
            deferRebuild = deferSync = false;
            if (r) RebuildRows(); else if (s) SyncCurrentCell();
        }

        void FlushLater()
        {
            DataGridView g = Grid;
            if (flushQueued || !(deferRebuild || deferSync) || g == null || !g.IsHandleCreated) return;
            flushQueued = true;
            g.BeginInvoke((MethodInvoker)Flush);
        }

        internal bool ProcessKey(KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(this, e);
            if (e.Handled) return true;
            if (e.KeyCode != Keys.Enter) return false;
            DataGridView g = Grid;
            if (editorOpen) CloseEditor();
            else if (g != null && g.CurrentCell != null && !g.CurrentCell.ReadOnly) g.BeginEdit(true);
            return true;
        }

        internal void GridBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (syncing) return;
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (c != null) focusedColumn = c;
            OpenEditor(GetDataRow(HandleAt(e.RowIndex)), c);
        }

        internal void GridEndEdit(DataGridViewCellEventArgs e)
        {
            editorOpen = false;
            if (e.RowIndex < 0 || e.RowIndex >= Grid.Rows.Count) return;
            Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
            FillRow(e.RowIndex);
        }

        internal void GridCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            DataGridView g = Grid;
            if (syncing || !editorOpen || !g.IsCurrentCellInEditMode) return;
            inGridEvent++;
            try
            {
                bool hidden;
                if (!ValidateEditor(e.FormattedValue, out hidden)) e.Cancel = true;
                else if (hidden && g.EditingControl != null) g.EditingControl.Text = editOriginal;
            }
            finally { inGridEvent--; }
            FlushLater();
        }

        internal void GridCurrentCellChanged()
        {
            DataGridView g = Grid;
            if (syncing || GridControl.Grid.Quiet > 0 || g.CurrentCell == null) return;
            GridColumn c = ColumnAt(g.CurrentCell.ColumnIndex);
            if (c != null) focusedColumn = c;
            int h = HandleAt(g.CurrentCell.RowIndex);
            if (h == focused) return;
            inGridEvent++;
            try { FocusedRowHandle = h; } finally { inGridEvent--; }
            FlushLater();
        }

        internal void GridCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            DataRow r = GetDataRow(HandleAt(e.RowIndex));
            GridColumn c = ColumnAt(e.ColumnIndex);
            if (r == null || c == null || r.RowState == DataRowState.Deleted || !table.Columns.Contains(c.FieldName)) return;
            e.Value = Format(r[c.FieldName]);
            e.FormattingApplied = true;
        }

        static string Format(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime) { DateTime d = (DateTime)v; return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss"); }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        static object ToColumnValue(object v, DataColumn col)
        {
            string s = (v as string ?? "").Trim();
            if (v == null || v is DBNull || (v is string && s.Length == 0 && col.DataType != typeof(string))) return DBNull.Value;
            if (col.DataType.IsInstanceOfType(v)) return v;
            if (v is string && col.DataType == typeof(bool)) return s == "1" || (s != "0" && bool.Parse(s));
            return Convert.ChangeType(v, col.DataType, CultureInfo.CurrentCulture);
        }
    }
}
