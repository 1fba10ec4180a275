// Stand-in for DevExpress (namespace DevExpress.XtraGrid.Views.Grid), written from this project's callers; not DevExpress itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsView
    {
        /// <summary>Captions may hold markup (&lt;sub&gt;); shown as plain text.</summary>
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    /// <summary>A table of the bound list: one row per item in list order, one column per GridColumn.</summary>
    public class GridView : BaseView
    {
        private const int NoRow = int.MinValue;
        private PropertyInfo[] props = new PropertyInfo[0];
        private Type itemType;
        private IList shownList;
        private bool filling;

        public GridView()
        {
            Columns = new NotifyingCollection<GridColumn>(c =>
            {
                c.View = this;
                Sync();
            });
        }

        public NotifyingCollection<GridColumn> Columns { get; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>The focused row, which is the index of its item in the list; negative when there is none.</summary>
        public int FocusedRowHandle => Box?.CurrentCell?.RowIndex ?? NoRow;

        private GridBox Box => GridControl?.Box;

        private IList List => GridControl?.DataSource as IList;

        /// <summary>Writes a pending in-cell edit to the item; an edit that cannot be read is dropped.</summary>
        public void CloseEditor()
        {
            Box?.FinishEdit();
        }

        /// <summary>Sets each visible column's width to fit its caption and cell texts.</summary>
        public void BestFitColumns()
        {
            GridBox box = Box;
            if (box == null) return;
            Font headerFont = box.ColumnHeadersDefaultCellStyle.Font ?? box.Font;
            for (int i = 0; i < box.Columns.Count; i++)
            {
                GridColumn c = Col(box, i);
                if (!c.Visible) continue;
                int w = TextRenderer.MeasureText(HeaderText(c), headerFont).Width + 16;
                for (int r = 0; r < box.RowCount; r++)
                {
                    w = Math.Max(w, box[i, r].Value is string s ? TextRenderer.MeasureText(s, box.Font).Width + 10 : 24);
                }
                c.Width = w;
            }
        }

        internal override void Attach(GridControl to)
        {
            to.Box.CellValidating += BoxCellValidating;
            to.Box.CellValueChanged += BoxCellValueChanged;
            to.Box.CellMouseClick += BoxCellMouseClick;
            to.Box.KeyDown += BoxKeyDown;
        }

        internal override void Sync()
        {
            GridBox box = Box;
            if (box == null) return;
            IList list = List;
            Type type = ItemType(list);
            List<GridColumn> order = DisplayOrder();
            if (type != itemType || !InOrder(box, order)) BuildColumns(box, type, order);
            LayoutColumns();
            FillRows(box, list);
        }

        /// <summary>Applies captions, visibility, widths and the view options to the table; a new order builds it again.</summary>
        internal void LayoutColumns()
        {
            GridBox box = Box;
            if (box == null) return;
            List<GridColumn> order = DisplayOrder();
            if (!InOrder(box, order))
            {
                Sync();
                return;
            }
            box.RowHeadersVisible = OptionsView.ShowIndicator;
            box.EnterMoveNext = OptionsNavigation.EnterMoveNextColumn;
            bool alternate = OptionsView.EnableAppearanceEvenRow || OptionsView.EnableAppearanceOddRow;
            box.AlternatingRowsDefaultCellStyle.BackColor = alternate ? Color.FromArgb(242, 245, 250) : Color.Empty;
            DataGridViewCell current = box.CurrentCell;
            if (current != null && !order[current.ColumnIndex].Visible) box.FinishEdit();
            for (int i = 0; i < order.Count; i++)
            {
                GridColumn c = order[i];
                DataGridViewColumn dc = box.Columns[i];
                dc.Visible = c.Visible;
                dc.HeaderText = HeaderText(c);
                dc.Width = Math.Max(dc.MinimumWidth, c.Width);
            }
            int first = order.FindIndex(c => c.Visible);
            if (current != null && !current.OwningColumn.Visible && first >= 0) box.CurrentCell = box[first, current.RowIndex];
        }

        /// <summary>The columns by VisibleIndex (a hidden column keeps its place); the table holds them in this order.</summary>
        private List<GridColumn> DisplayOrder()
        {
            return Columns.OrderBy(c => c.VisibleIndex).ToList();
        }

        private static bool InOrder(GridBox box, List<GridColumn> order)
        {
            return box.Columns.Count == order.Count && order.Select((c, i) => box.Columns[i].Tag == c).All(x => x);
        }

        private static GridColumn Col(GridBox box, int index)
        {
            return (GridColumn)box.Columns[index].Tag;
        }

        private string HeaderText(GridColumn c)
        {
            if (string.IsNullOrEmpty(c.Caption)) return c.FieldName ?? "";
            return OptionsView.AllowHtmlDrawHeaders ? MarkupText.Strip(c.Caption) : c.Caption;
        }

        private static Type ItemType(IList list)
        {
            Type generic = list?.GetType().GetInterfaces().FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>));
            return generic?.GetGenericArguments()[0];
        }

        private void BuildColumns(GridBox box, Type type, List<GridColumn> order)
        {
            Filling(() =>
            {
                box.CancelEdit();
                box.Rows.Clear();
                box.Columns.Clear();
                itemType = type;
                props = new PropertyInfo[order.Count];
                for (int i = 0; i < order.Count; i++)
                {
                    PropertyInfo p = type?.GetProperty(order[i].FieldName ?? "", BindingFlags.Public | BindingFlags.Instance);
                    props[i] = p;
                    DataGridViewColumn dc = order[i].ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.ValueType = dc is DataGridViewCheckBoxColumn ? typeof(bool) : typeof(string);
                    dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dc.ReadOnly = dc is DataGridViewCheckBoxColumn || p?.GetSetMethod() == null;
                    dc.Tag = order[i];
                    box.Columns.Add(dc);
                }
            });
        }

        /// <summary>Shows the list's items, keeping the focused cell when the row count did not change.</summary>
        private void FillRows(GridBox box, IList list)
        {
            int count = list != null && box.Columns.Count > 0 ? list.Count : 0;
            Filling(() =>
            {
                if (box.IsCurrentCellInEditMode && (list != shownList || count != box.RowCount)) box.CancelEdit();
                shownList = list;
                if (box.RowCount != count) box.RowCount = count;
                for (int r = 0; r < count; r++)
                {
                    for (int i = 0; i < box.Columns.Count; i++)
                    {
                        ShowCell(box, list[r], i, r);
                    }
                }
                // An editor that the new rows opened still shows the cell before it was filled.
                if (box.IsCurrentCellInEditMode && !box.IsCurrentCellDirty) box.RefreshEdit();
            });
        }

        /// <summary>Runs a change of the table's cells that the cell events must not take for an edit.</summary>
        private void Filling(Action change)
        {
            filling = true;
            try
            {
                change();
            }
            finally
            {
                filling = false;
            }
        }

        private void ShowCell(GridBox box, object item, int col, int row)
        {
            object v = props[col] == null || item == null ? null : props[col].GetValue(item, null);
            object shown = box.Columns[col] is DataGridViewCheckBoxColumn ? (object)(v is bool b && b)
                : v is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : v?.ToString() ?? "";
            if (!Equals(box[col, row].Value, shown)) box[col, row].Value = shown;
        }

        /// <summary>Reads an edited cell value as the property's type, numbers in the current culture.</summary>
        private static bool TryParse(object raw, Type type, out object value)
        {
            value = null;
            try
            {
                if (type == typeof(bool)) value = raw is bool b && b;
                else if (type == typeof(string)) value = raw as string ?? "";
                else value = TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, ((raw as string) ?? "").Trim());
            }
            catch (Exception)
            {
                value = null;
            }
            return value != null;
        }

        private void BoxCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            GridBox box = (GridBox)sender;
            if (filling || !box.IsCurrentCellInEditMode || e.ColumnIndex >= props.Length || props[e.ColumnIndex] == null || box.Columns[e.ColumnIndex].ReadOnly) return;
            e.Cancel = !TryParse(e.FormattedValue, props[e.ColumnIndex].PropertyType, out _);
        }

        private void BoxCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            GridBox box = (GridBox)sender;
            if (!filling && e.RowIndex >= 0 && e.ColumnIndex < props.Length && !(box.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                Commit(box, e.RowIndex, e.ColumnIndex, box[e.ColumnIndex, e.RowIndex].Value);
            }
        }

        private void BoxCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0) Toggle((GridBox)sender, e.RowIndex, e.ColumnIndex);
        }

        private void BoxKeyDown(object sender, KeyEventArgs e)
        {
            GridBox box = (GridBox)sender;
            if (e.KeyData == Keys.Space && box.CurrentCell != null && Toggle(box, box.CurrentCell.RowIndex, box.CurrentCell.ColumnIndex)) e.Handled = true;
        }

        /// <summary>Ticks or clears a check box cell (the table itself keeps them read-only), focusing its row first.</summary>
        private bool Toggle(GridBox box, int row, int col)
        {
            if (col < 0 || col >= props.Length || !(box.Columns[col] is DataGridViewCheckBoxColumn) || props[col]?.GetSetMethod() == null) return false;
            if (box.CurrentCell == null || box.CurrentCell.RowIndex != row) box.CurrentCell = box[col, row];
            Commit(box, row, col, !(box[col, row].Value is bool b && b));
            return true;
        }

        /// <summary>Writes a changed cell value through the item's property setter, shows it and raises the events.</summary>
        private void Commit(GridBox box, int row, int col, object raw)
        {
            IList list = List;
            PropertyInfo p = props[col];
            if (list == null || row >= list.Count || p?.GetSetMethod() == null) return;
            object item = list[row];
            bool ok = TryParse(raw, p.PropertyType, out object value);
            try
            {
                ok = ok && !Equals(value, p.GetValue(item, null));
                if (ok) p.SetValue(item, value, null);
            }
            catch (Exception)
            {
                ok = false;
            }
            Filling(() => ShowCell(box, item, col, row));
            if (!ok) return;
            (Col(box, col).ColumnEdit as RepositoryItemCheckEdit)?.RaiseCheckedChanged(box, EventArgs.Empty);
            OnCellValueChanged(new CellValueChangedEventArgs());
        }
    }
}
