// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Base), written from this project's callers; not DevExpress itself.
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Raised after an edited value was written to the bound item.</summary>
    public class CellValueChangedEventArgs : EventArgs { }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A way of showing a grid control's data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public event CellValueChangedEventHandler CellValueChanged;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                Attach(value);
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Sync();
        }

        protected void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }

        /// <summary>Listens to the table of the grid control the view is set to (once, by the designer code).</summary>
        internal abstract void Attach(GridControl to);

        /// <summary>Shows the grid control's data source again.</summary>
        internal abstract void Sync();
    }
}
