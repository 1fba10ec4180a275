// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Columns), written from this project's callers; not DevExpress itself.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnOptions
    {
        public bool AllowMove { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    /// <summary>A column of a grid view, showing the item property named by FieldName.</summary>
    public class GridColumn : Component
    {
        private string caption = "";
        private bool visible = true;
        private int order;
        private int width = 75;

        public string Name { get; set; }

        public string FieldName { get; set; }

        public ColumnOptions OptionsColumn { get; } = new ColumnOptions();

        internal GridView View { get; set; }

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

        /// <summary>The column's place; kept while hidden, so a column shown again takes its old place.</summary>
        public int VisibleIndex
        {
            get { return order; }
            set { order = value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        /// <summary>The editor of the cells; a RepositoryItemCheckEdit shows check boxes.</summary>
        public RepositoryItem ColumnEdit { get; set; }

        private void Changed()
        {
            View?.LayoutColumns();
        }
    }
}
