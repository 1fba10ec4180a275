/*
 * Lets the user tick entries of the shared static ExpositionClass.expositionList in a grid bound
 * directly to that list, keeping at most one ticked entry per group when ticks are made in the
 * grid. The constructor clears every selection, binds the grid and stores the caller's indices.
 * The Shown handler then ticks those indices, and the CheckedChanged handler clears the other
 * entries of the clicked entry's group. The grid edits the list objects themselves, so the caller
 * reads the result through SelectedIndex, which scans the same list; OK and Cancel only set the
 * dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraGrid;


namespace VLoad
{
    public class ExpositionClassForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlExpClass;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExpositionClass;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInfluence;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMinDoubling;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHoldDimension;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCnom;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMinDesc;
        private DevExpress.XtraEditors.MemoEdit memoEditNote;

        /// <summary>
        /// Indices to tick when the form is shown, copied element by element from the constructor
        /// argument.
        /// </summary>
        private List<int> index = new List<int>();

        public ExpositionClassForm(List<int> index)
        {
            InitializeComponent();


            // Any exception here is caught and ignored, so a failure leaves later steps, such as
            // binding the grid or storing the indices, undone.
            try
            {
                // Clearing every entry first keeps ticks from an earlier use of the shared list
                // from carrying over.
                foreach (ExpositionInfo expInfo in ExpositionClass.expositionList)
                {
                    expInfo.selected = false;
                }
                gridColumnDesc.Caption = Properties.MaterialDesc.Desc_desc;
                gridColumnCnom.Caption = Properties.MaterialDesc.Cnom_desc;
                gridColumnExpositionClass.Caption = Properties.MaterialDesc.ExpositionClass_desc;
                gridColumnHoldDimension.Caption = Properties.MaterialDesc.HoldDimension_desc;
                gridColumnInfluence.Caption = Properties.MaterialDesc.Influence_desc;
                gridColumnMinDoubling.Caption = Properties.MaterialDesc.MinDoubling_desc;
                gridColumnMinDesc.Caption = Properties.MaterialDesc.MinDesc_desc;
                memoEditNote.Text = Properties.MaterialDesc.ExpClassNote;
                gridControlExpClass.DataSource = ExpositionClass.expositionList;
                foreach (int ind in index)
                {
                    this.index.Add(ind);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the list positions of ticked entries in ascending order, e.g. [1, 4] when
        /// entries 1 and 4 are ticked; empty when nothing is ticked or an exception occurs.
        /// </summary>
        public List<int> SelectedIndex()
        {
            try
            {
                List<int> outIndex = new List<int>();
                for (int i = 0; i < ExpositionClass.expositionList.Count; i++)
                {
                    if (ExpositionClass.expositionList[i].selected)
                    {
                        outIndex.Add(i);
                    }
                }
                return outIndex;
            }
            catch (Exception ex)
            {
                return new List<int>();
            }
        }

        private void ExpositionClassForm_Shown(object sender, EventArgs e)
        {
            try
            {
                foreach (int i in index)
                {
                    // Indices outside 0 to Count - 1, such as -1, are skipped; a repeated index
                    // just ticks the same entry again.
                    if (i > -1 && i < ExpositionClass.expositionList.Count)
                    {
                        ExpositionClass.expositionList[i].Selected = true;
                    }
                }
                // The entries were changed in the list rather than through the grid, so the grid
                // must reread its source.
                gridControlExpClass.RefreshDataSource();
            }
            catch (Exception ex)
            {
            }
        }

        private void repositoryItemCheckEditSelected_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The clicked check is written to its row before the others are cleared and the
                // grid is refreshed from the list.
                gridViewMain.CloseEditor();
                // The focused row handle is used directly as a list position; sorting is switched
                // off on every column in InitializeComponent.
                int focusRow = gridViewMain.FocusedRowHandle;
                if (focusRow > -1 && focusRow < ExpositionClass.expositionList.Count)
                {
                    int group = ExpositionClass.expositionList[focusRow].group;

                    // With groups 1, 1, 2 in rows 0 to 2, ticking row 1 clears row 0 and leaves
                    // row 2; the clicked row keeps the value the editor wrote.
                    for (int i = 0; i < ExpositionClass.expositionList.Count; i++)
                    {
                        if (i != focusRow && ExpositionClass.expositionList[i].group == group)
                        {
                            ExpositionClass.expositionList[i].selected = false;
                        }
                    }
                    gridControlExpClass.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds eight columns bound by FieldName to properties of the list entries, disables
        /// adding and deleting rows, and wires the Shown and CheckedChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpositionClassForm));
            this.gridControlExpClass = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExpositionClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInfluence = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMinDoubling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHoldDimension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCnom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnMinDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditNote = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExpClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNote.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlExpClass
            // 
            resources.ApplyResources(this.gridControlExpClass, "gridControlExpClass");
            this.gridControlExpClass.MainView = this.gridViewMain;
            this.gridControlExpClass.Name = "gridControlExpClass";
            this.gridControlExpClass.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditSelected});
            this.gridControlExpClass.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // gridViewMain
            // 
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDesc,
            this.gridColumnExpositionClass,
            this.gridColumnInfluence,
            this.gridColumnMinDoubling,
            this.gridColumnHoldDimension,
            this.gridColumnCnom,
            this.gridColumnSelected,
            this.gridColumnMinDesc});
            this.gridViewMain.GridControl = this.gridControlExpClass;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMain.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.OptionsView.ShowIndicator = false;
            // 
            // gridColumnDesc
            // 
            this.gridColumnDesc.FieldName = "Desc";
            this.gridColumnDesc.Name = "gridColumnDesc";
            this.gridColumnDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.gridColumnDesc, "gridColumnDesc");
            // 
            // gridColumnExpositionClass
            // 
            resources.ApplyResources(this.gridColumnExpositionClass, "gridColumnExpositionClass");
            this.gridColumnExpositionClass.FieldName = "ExpClass";
            this.gridColumnExpositionClass.Name = "gridColumnExpositionClass";
            this.gridColumnExpositionClass.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnInfluence
            // 
            resources.ApplyResources(this.gridColumnInfluence, "gridColumnInfluence");
            this.gridColumnInfluence.FieldName = "Influence";
            this.gridColumnInfluence.Name = "gridColumnInfluence";
            this.gridColumnInfluence.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnMinDoubling
            // 
            resources.ApplyResources(this.gridColumnMinDoubling, "gridColumnMinDoubling");
            this.gridColumnMinDoubling.FieldName = "MinDoubling";
            this.gridColumnMinDoubling.Name = "gridColumnMinDoubling";
            this.gridColumnMinDoubling.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnHoldDimension
            // 
            resources.ApplyResources(this.gridColumnHoldDimension, "gridColumnHoldDimension");
            this.gridColumnHoldDimension.FieldName = "HoldDimension";
            this.gridColumnHoldDimension.Name = "gridColumnHoldDimension";
            this.gridColumnHoldDimension.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnCnom
            // 
            resources.ApplyResources(this.gridColumnCnom, "gridColumnCnom");
            this.gridColumnCnom.FieldName = "Cnom";
            this.gridColumnCnom.Name = "gridColumnCnom";
            this.gridColumnCnom.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnSelected
            // 
            resources.ApplyResources(this.gridColumnSelected, "gridColumnSelected");
            this.gridColumnSelected.ColumnEdit = this.repositoryItemCheckEditSelected;
            this.gridColumnSelected.FieldName = "Selected";
            this.gridColumnSelected.Name = "gridColumnSelected";
            this.gridColumnSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemCheckEditSelected
            // 
            resources.ApplyResources(this.repositoryItemCheckEditSelected, "repositoryItemCheckEditSelected");
            this.repositoryItemCheckEditSelected.Name = "repositoryItemCheckEditSelected";
            this.repositoryItemCheckEditSelected.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditSelected_CheckedChanged);
            // 
            // gridColumnMinDesc
            // 
            resources.ApplyResources(this.gridColumnMinDesc, "gridColumnMinDesc");
            this.gridColumnMinDesc.FieldName = "MinDesc";
            this.gridColumnMinDesc.Name = "gridColumnMinDesc";
            this.gridColumnMinDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // memoEditNote
            // 
            resources.ApplyResources(this.memoEditNote, "memoEditNote");
            this.memoEditNote.Name = "memoEditNote";
            // 
            // ExpositionClassForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.memoEditNote);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.gridControlExpClass);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ExpositionClassForm";
            this.Shown += new System.EventHandler(this.ExpositionClassForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExpClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNote.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
