// Stand-in for the DevExpress grid (DevExpress.XtraGrid), which is not served: the members that
// frmClientes calls, built on WinForms' DataGridView, with a find box above the rows. Appearance and
// OptionsView only hold their values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public enum FindMode { Always }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly TextBox buscar = new TextBox { Dock = DockStyle.Top, TabIndex = 0 };
        internal readonly Tabla tabla = new Tabla { Dock = DockStyle.Fill, TabIndex = 1 };

        public GridControl()
        {
            Controls.Add(tabla);
            Controls.Add(buscar);
            buscar.TextChanged += (s, e) => Filtrar();
            // Only double-clicks on data cells reach GridView.DoubleClick here, unlike the real
            // GridView, which raises it for a double-click anywhere in the view, headers and empty
            // space included.
            tabla.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Vista.OnDoubleClick(); };
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        internal GridView Vista => (GridView)MainView;

        public object DataSource
        {
            get { return tabla.DataSource; }
            set { tabla.DataSource = value; }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            // With AlwaysVisible off, the find box stays hidden for good, since this stub has no
            // Ctrl+F to open it as the real grid does.
            buscar.Visible = Vista.OptionsFind.AlwaysVisible;
        }

        /// <summary>
        /// Keeps the rows where one of the FindFilterColumns ("*": all) holds the typed text.
        /// </summary>
        private void Filtrar()
        {
            var filas = (tabla.DataSource as DataTable)?.DefaultView;
            if (filas == null)
                return;
            var columnas = Vista.OptionsFind.FindFilterColumns.Split(';');
            string texto = Regex.Replace(buscar.Text.Replace("'", "''"), @"[\[\]*%]", "[$0]");
            filas.RowFilter = buscar.Text == "" ? "" : string.Join(" OR ", filas.Table.Columns.Cast<DataColumn>()
                .Where(c => columnas.Contains("*") || columnas.Contains(c.ColumnName))
                .Select(c => "[" + c.ColumnName + "] LIKE '%" + texto + "%'").DefaultIfEmpty("1 = 0"));
        }
    }

    internal class Tabla : DataGridView
    {
        public Tabla()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        // Enter is left to the form, as the real grid leaves it.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return keyData != Keys.Enter && base.ProcessDialogKey(keyData);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = !((GridControl)Parent).Vista.OptionsBehavior.Editable;
            base.OnCellBeginEdit(e);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public event EventHandler DoubleClick;

        internal void OnDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// These are the DataGridView's own columns, not DevExpress GridColumn objects as the real
        /// GridView gives.
        /// </summary>
        public DataGridViewColumnCollection Columns => GridControl.tabla.Columns;

        public int FocusedRowHandle => GridControl.tabla.CurrentCell?.RowIndex ?? int.MinValue;

        /// <summary>
        /// Null for a handle that is no row.
        /// </summary>
        public object GetRowCellValue(int rowHandle, DataGridViewColumn column)
        {
            var filas = GridControl.tabla.Rows;
            return rowHandle >= 0 && rowHandle < filas.Count ? filas[rowHandle].Cells[column.Index].Value : null;
        }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindFilterColumns { get; set; } = "*";
        public FindMode FindMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public readonly AppearanceObject ColumnFilterButton = new AppearanceObject(), ColumnFilterButtonActive = new AppearanceObject(),
            Empty = new AppearanceObject(), EvenRow = new AppearanceObject(), FilterCloseButton = new AppearanceObject(),
            FilterPanel = new AppearanceObject(), FixedLine = new AppearanceObject(), FocusedCell = new AppearanceObject(),
            FocusedRow = new AppearanceObject(), FooterPanel = new AppearanceObject(), GroupButton = new AppearanceObject(),
            GroupFooter = new AppearanceObject(), GroupPanel = new AppearanceObject(), GroupRow = new AppearanceObject(),
            HeaderPanel = new AppearanceObject(), HideSelectionRow = new AppearanceObject(), HorzLine = new AppearanceObject(),
            OddRow = new AppearanceObject(), Preview = new AppearanceObject(), Row = new AppearanceObject(),
            RowSeparator = new AppearanceObject(), SelectedRow = new AppearanceObject(), TopNewRow = new AppearanceObject(),
            VertLine = new AppearanceObject();
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }
}
