// Stand-in for the DevExpress WinForms controls: the grid of DevExpress.XtraGrid. Written from the
// callers in this repository (see gaps/devexpress.md), not from the maker's code. The grid is a
// read-only DataGridView showing a DataView of the bound table; row handles are positions in that
// view, so they follow its sort order.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the DataMember table of its DataSource (a DataSet, DataTable or DataView) through its MainView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>The row handle that stands for no row.</summary>
        public const int InvalidRowHandle = int.MinValue;

        private object _dataSource;
        private string _dataMember;
        private BaseView _mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window
            };
            Controls.Add(Grid);
            Size = new Size(400, 200);
        }

        public object DataSource { get => _dataSource; set { _dataSource = value; Rebind(); } }

        /// <summary>The table of a DataSet that is shown; empty means the first.</summary>
        public string DataMember { get => _dataMember; set { _dataMember = value; Rebind(); } }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                if (value is GridView) ((GridView)value).GridControl = this;
                Rebind();
            }
        }

        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();
        internal DataGridView Grid { get; }

        public void BeginInit() { }
        public void EndInit() { }

        internal DataTable ResolveTable()
        {
            var set = _dataSource as DataSet;
            if (set == null) return _dataSource as DataTable ?? (_dataSource as DataView)?.Table;
            if (string.IsNullOrEmpty(_dataMember)) return set.Tables.Count > 0 ? set.Tables[0] : null;
            return set.Tables.Contains(_dataMember) ? set.Tables[_dataMember] : null;
        }

        private void Rebind()
        {
            var view = _mainView as GridView;
            if (view?.GridControl == this) view.Bind();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of the grid views.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>When the filter panel shows.</summary>
    public enum ShowFilterPanelMode { Default, Never }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The table view of a grid: a column per column of the bound table, rows in the order of a
    /// DataView sorted by the columns' SortOrder.
    /// </summary>
    public class GridView : BaseView
    {
        private DataView _view;

        public GridControl GridControl { get; set; }

        /// <summary>The columns of the bound table; an unknown name gives null.</summary>
        public NamedCollection<GridColumn> Columns { get; } = new NamedCollection<GridColumn>(c => c.FieldName);

        /// <summary>The current row, else the first; InvalidRowHandle when there are no rows.</summary>
        public int FocusedRowHandle
        {
            get
            {
                if (_view == null || _view.Count == 0) return GridControl.InvalidRowHandle;
                var current = GridControl.Grid.CurrentRow;
                return current != null && current.Index < _view.Count ? current.Index : 0;
            }
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public string PaintStyleName { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>The DataRow at that handle in view order, or null.</summary>
        public DataRow GetDataRow(int rowHandle) => _view != null && rowHandle >= 0 && rowHandle < _view.Count ? _view[rowHandle].Row : null;

        public void BestFitColumns()
        {
            if (GridControl?.Grid.IsHandleCreated == true) GridControl.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        internal void Bind()
        {
            var grid = GridControl.Grid;
            var table = GridControl.ResolveTable();
            grid.DataSource = null;
            grid.Columns.Clear();
            Columns.Clear();
            _view = table == null ? null : new DataView(table);
            if (_view == null) return;
            foreach (DataColumn column in table.Columns)
            {
                var gridColumn = column.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                gridColumn.DataPropertyName = gridColumn.Name = column.ColumnName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns.Add(gridColumn);
                Columns.Add(new GridColumn(this, gridColumn));
            }
            grid.DataSource = _view;
        }

        internal void ApplySort()
        {
            if (_view == null) return;
            _view.Sort = string.Join(", ", Columns.Where(c => c.SortOrder != ColumnSortOrder.None)
                .Select(c => "[" + c.FieldName + (c.SortOrder == ColumnSortOrder.Descending ? "] DESC" : "] ASC")));
        }
    }

    /// <summary>View settings (kept, not applied).</summary>
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ColumnAutoWidth { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    /// <summary>Behaviour settings (kept; the grid is always read-only).</summary>
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; }
    }

    /// <summary>Appearances of the parts of a grid view (kept, not applied).</summary>
    public class GridViewAppearances
    {
        public AppearanceObject OddRow { get; } = new AppearanceObject();
    }

    /// <summary>How the focused cell or row is outlined.</summary>
    public enum DrawFocusRectStyle { None, RowFocus }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a grid view, made for a column of the bound table.</summary>
    public class GridColumn
    {
        private readonly GridView _view;
        private readonly DataGridViewColumn _column;
        private ColumnSortOrder _sortOrder;

        internal GridColumn(GridView view, DataGridViewColumn column)
        {
            _view = view;
            _column = column;
        }

        public string FieldName => _column.DataPropertyName;
        public string Caption { get => _column.HeaderText; set => _column.HeaderText = value; }
        public int Width { get => _column.Width; set => _column.Width = value; }
        public bool Visible { get => _column.Visible; set => _column.Visible = value; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        /// <summary>Position among the columns; a negative value hides the column.</summary>
        public int VisibleIndex
        {
            get => _column.Visible ? _column.DisplayIndex : -1;
            set
            {
                _column.Visible = value >= 0;
                if (value >= 0) _column.DisplayIndex = Math.Min(value, _column.DataGridView.Columns.Count - 1);
            }
        }

        /// <summary>Sorts the view's rows by this column.</summary>
        public ColumnSortOrder SortOrder { get => _sortOrder; set { _sortOrder = value; _view.ApplySort(); } }
    }

    /// <summary>Settings of a column (kept; the grid is always read-only).</summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; }
    }
}
