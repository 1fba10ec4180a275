// Stand-in for DevExpress (namespace DevExpress.XtraGrid), written from this project's callers; not DevExpress itself.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>Shows the bound list (DataSource) through its main view in a table.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            Box = new GridBox { Dock = DockStyle.Fill };
            Controls.Add(Box);
        }

        internal GridBox Box { get; }

        public NotifyingCollection<RepositoryItem> RepositoryItems { get; } = new NotifyingCollection<RepositoryItem>();

        public NotifyingCollection<BaseView> ViewCollection { get; } = new NotifyingCollection<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                value.GridControl = this;
                RefreshDataSource();
            }
        }

        /// <summary>The bound list; its items' public properties are the columns' fields.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>Reads the list again (rows added, removed or changed in code).</summary>
        public void RefreshDataSource()
        {
            mainView?.Sync();
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Box.DefaultCellStyle.ForeColor = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            Box.ColumnHeadersDefaultCellStyle.ForeColor = Box.DefaultCellStyle.ForeColor;
        }
    }

    /// <summary>The table of a grid; Enter may move to the next column instead of the next row.</summary>
    internal class GridBox : DataGridView
    {
        public GridBox()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            AllowUserToResizeRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            EditMode = DataGridViewEditMode.EditOnEnter;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            BackgroundColor = SystemColors.Window;
            DataError += (s, e) => e.ThrowException = false;
        }

        public bool EnterMoveNext { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            return keyData == Keys.Enter && EnterMoveNext ? MoveNext() : base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.KeyData == Keys.Enter && EnterMoveNext ? MoveNext() : base.ProcessDataGridViewKey(e);
        }

        /// <summary>Commits the edit and focuses the next visible cell, at a row's end the next row's first.</summary>
        private bool MoveNext()
        {
            if (CurrentCell == null || (IsCurrentCellInEditMode && !EndEdit())) return true;
            List<DataGridViewColumn> cols = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            int row = CurrentCell.RowIndex, next = cols.IndexOf(CurrentCell.OwningColumn) + 1;
            if (next >= cols.Count && row + 1 < RowCount)
            {
                row++;
                next = 0;
            }
            if (next < cols.Count) CurrentCell = this[cols[next].Index, row];
            return true;
        }

        /// <summary>Writes a pending edit to the cell; an edit that cannot be read is dropped.</summary>
        internal void FinishEdit()
        {
            if (IsCurrentCellInEditMode && !EndEdit())
            {
                CancelEdit();
                EndEdit();
            }
        }

        /// <summary>Leaving the table commits a pending edit.</summary>
        protected override void OnLeave(EventArgs e)
        {
            FinishEdit();
            base.OnLeave(e);
        }
    }
}
