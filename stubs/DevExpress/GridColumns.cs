// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Columns), written from this project's callers; not DevExpress itself.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnOptions
    {
        /// <summary>Columns are never moved by the user here; stored only.</summary>
        public bool AllowMove { get; set; } = true;

        /// <summary>Rows are never sorted here (they keep list order); stored only.</summary>
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>A column of a grid view, showing the item property named by FieldName.</summary>
    public class GridColumn : Component
    {
        private string caption = "";
        private bool visible = true;
        private int order = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        public string Name { get; set; }

        public string FieldName { get; set; }

        public ColumnOptions OptionsColumn { get; } = new ColumnOptions();

        internal GridView View { get; set; }

        /// <summary>VisibleIndex as last set, -1 if never; kept while hidden, so a column shown again takes its old place.</summary>
        internal int Order => order;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; View?.Sync(); } // a column shown again shows the current values
        }

        /// <summary>The column's place as last set, -1 when hidden; a negative value hides the column.</summary>
        public int VisibleIndex
        {
            get { return visible ? Math.Max(order, 0) : -1; }
            set
            {
                visible = value >= 0;
                if (visible) order = value;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        /// <summary>The editor of the cells; a RepositoryItemCheckEdit shows check boxes.</summary>
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; View?.Sync(); }
        }

        private void Changed()
        {
            View?.LayoutColumns();
        }
    }
}
