/*
 * Edits four load lists held in Global.project (alwaysVert, alwaysHor, variableVert, variableHor),
 * each shown in its own grid with its own add and delete buttons. UpdateData attaches the grids to
 * the current project's lists and then calls UpdateAusmitte. That method shows the E columns and
 * enables the horizontal grids only when the project's fixing flag is set; otherwise it empties
 * both horizontal lists. Button handlers change the lists directly, refresh the bound grid and
 * flag the project for saving, as every cell edit does. UpdateEditors pushes pending cell edits
 * into the lists, and BestFit sizes the columns.
 */
#region Using Directives
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using VLoad.Properties;
#endregion

namespace VLoad
{
	public class LoadControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelControlAlwaysVertLoad;
		private DevExpress.XtraEditors.LabelControl labelControlEgNote;
		private DevExpress.XtraGrid.GridControl gridControlAlwaysVert;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlwaysVert;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysVertDesc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysVertG;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysVertEx;
		private DevExpress.XtraEditors.ButtonEdit buttonEditAlwaysVertAdd;
		private DevExpress.XtraEditors.ButtonEdit buttonEditAlwaysVertDel;
		private DevExpress.XtraEditors.LabelControl labelControlAlwaysHorLoad;
		private DevExpress.XtraEditors.ButtonEdit buttonEditAlwaysHorDel;
		private DevExpress.XtraEditors.ButtonEdit buttonEditAlwaysHorAdd;
		private DevExpress.XtraGrid.GridControl gridControlAlwaysHor;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlwaysHor;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysHorDesc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysHorG;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnAlwaysHorEy;
		private DevExpress.XtraEditors.ButtonEdit buttonEditVariableVertDel;
		private DevExpress.XtraEditors.ButtonEdit buttonEditVariableVertAdd;
		private DevExpress.XtraGrid.GridControl gridControlVariableVert;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewVariableVert;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertDesc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertQ;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertEx;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertPsi0;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertPsi1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertPsi2;
		private DevExpress.XtraEditors.LabelControl labelControlVariableVert;
		private DevExpress.XtraEditors.ButtonEdit buttonEditVariableHorDel;
		private DevExpress.XtraEditors.ButtonEdit buttonEditVariableHorAdd;
		private DevExpress.XtraGrid.GridControl gridControlVariableHor;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewVariableHor;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorDesc;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorQ;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorEy;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorPsi0;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorPsi1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableHorPsi2;
		private DevExpress.XtraEditors.LabelControl labelControlVariableHor;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditVariableVert;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditVariableHor;
		#region Variables
		/// <summary>
		/// Shared lookup source for both variable-load repository editors: two entries with Id 0
		/// and 1, shown by their Desc text.
		/// </summary>
		private List<LoadTypeDesc> loadTypeDesc = new List<LoadTypeDesc>();
		/// <summary>
		/// Per-list cap checked by every add handler. A list already holding 20 entries gets no new
		/// row, and the user sees Common.Info_maxLoads formatted with 20 instead.
		/// </summary>
		private int maxLoads = 20;
		/// <summary>
		/// Bound to field "QNr". Only the vertical variable grid has this column; the horizontal
		/// one has none.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVariableVertQNr;
		#endregion

		public LoadControl()
		{
			InitializeComponent();
			try
			{
				// Clearing first keeps the two lookup entries unique even if this code ever runs
				// twice on the same instance.
				loadTypeDesc.Clear();
				loadTypeDesc.Add(new LoadTypeDesc(Common.LoadType_resting, 0));
				loadTypeDesc.Add(new LoadTypeDesc(Common.LoadType_not_resting, 1));

				// Both repository items point at the same list object, so they always offer
				// identical choices. Any exception raised while wiring them is caught and ignored.
				this.repositoryItemLookUpEditVariableVert.DataSource = loadTypeDesc;
				this.repositoryItemLookUpEditVariableVert.DisplayMember = "Desc";
				this.repositoryItemLookUpEditVariableVert.ValueMember = "Id";
				this.repositoryItemLookUpEditVariableHor.DataSource = loadTypeDesc;
				this.repositoryItemLookUpEditVariableHor.DisplayMember = "Desc";
				this.repositoryItemLookUpEditVariableHor.ValueMember = "Id";
			}
			catch (Exception Ex)
			{
			}
		}

		public void UpdateAusmitte()
		{// Wird aufgerufen beim Laden eines Projektes, ob Checkbox fixing gesetzt ist oder nicht.

			try
			{
				// When fixing is true, the E columns of all four grids are shown and the
				// horizontal grids and their buttons are enabled.
				if (Global.project.fixing == true)
				{
					gridColumnAlwaysVertEx.Visible = true;
					gridColumnAlwaysHorEy.Visible = true;
					gridColumnVariableVertEx.Visible = true;
					gridColumnVariableHorEy.Visible = true;
					this.gridControlAlwaysHor.Enabled = true;
					this.gridControlVariableHor.Enabled = true;
					this.buttonEditAlwaysHorAdd.Enabled = true;
					this.buttonEditAlwaysHorDel.Enabled = true;
					this.buttonEditVariableHorAdd.Enabled = true;
					this.buttonEditVariableHorDel.Enabled = true;
				}
				else
				{
					// When fixing is false, the E columns are hidden and the horizontal editing
					// controls are disabled. Any horizontal loads already present are then removed
					// from the project.
					gridColumnAlwaysVertEx.Visible = false;
					gridColumnAlwaysHorEy.Visible = false;
					gridColumnVariableVertEx.Visible = false;
					gridColumnVariableHorEy.Visible = false;
					this.gridControlAlwaysHor.Enabled = false;
					this.gridControlVariableHor.Enabled = false;
					this.buttonEditAlwaysHorAdd.Enabled = false;
					this.buttonEditAlwaysHorDel.Enabled = false;
					this.buttonEditVariableHorAdd.Enabled = false;
					this.buttonEditVariableHorDel.Enabled = false;

					Global.project.alwaysHor.Clear();
					Global.project.variableHor.Clear();
					// The lists are plain collections, so the grids only show the now-empty lists
					// after an explicit refresh.
					this.gridControlAlwaysHor.RefreshDataSource();
					this.gridControlVariableHor.RefreshDataSource();
				}
			}
			catch (Exception Ex)
			{
			}
		}

		public void BestFit()
		{
			try
			{
				// Each view widens or narrows its columns to fit the current header and cell
				// contents.
				this.gridViewAlwaysHor.BestFitColumns();
				this.gridViewAlwaysVert.BestFitColumns();
				this.gridViewVariableHor.BestFitColumns();
				this.gridViewVariableVert.BestFitColumns();
			}
			catch (Exception Ex)
			{
			}
		}

		public void UpdateData()
		{
			try
			{
				// The grids hold references to the list objects themselves. If Global.project or
				// its lists are replaced, this must run again, or the grids keep showing the old
				// lists.
				this.gridControlAlwaysHor.DataSource = Global.project.alwaysHor;
				this.gridControlAlwaysVert.DataSource = Global.project.alwaysVert;
				this.gridControlVariableHor.DataSource = Global.project.variableHor;
				this.gridControlVariableVert.DataSource = Global.project.variableVert;
				this.gridControlAlwaysHor.RefreshDataSource();
				this.gridControlAlwaysVert.RefreshDataSource();
				this.gridControlVariableHor.RefreshDataSource();
				this.gridControlVariableVert.RefreshDataSource();

				// Runs after binding so that, with fixing off, clearing the horizontal lists is
				// refreshed through the grids that are now bound to them.
				UpdateAusmitte();
			}
			catch (Exception Ex)
			{
			}
		}

		//------------------------------
		//	Buttons
		//------------------------------

		private void buttonEditAlwaysVertAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Count below maxLoads allows one more entry; for example, 19 existing loads
				// become 20, and the next click is refused.
				if (Global.project.alwaysVert.Count < maxLoads)
				{
					Global.project.alwaysVert.Add(new AlwaysLoad());
					// A new default entry does not notify the grid by itself, so the refresh makes
					// the new empty row appear.
					this.gridControlAlwaysVert.RefreshDataSource();
					Global.setNeedSave();
				}
				else
					Global.Info(string.Format(Common.Info_maxLoads, maxLoads), Common.Header_info);
			}
			catch (Exception Ex)
			{ }
		}

		private void buttonEditAlwaysVertDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// The focused row handle is used directly as the list index. This works because
				// every column has sorting switched off and the group panel is hidden, so grid
				// rows keep list order. A negative handle means no data row is focused, and
				// nothing happens.
				int index = this.gridViewAlwaysVert.FocusedRowHandle;
				if (index > -1)
				{
					// The confirmation text includes the desc of the entry about to be removed.
					// Only a Yes answer deletes it.
					if (Global.Question(string.Format(Common.Question_delete_load, Global.project.alwaysVert[index].desc), Common.Header_delete) == System.Windows.Forms.DialogResult.Yes)
					{
						Global.project.alwaysVert.RemoveAt(index);
						this.gridControlAlwaysVert.RefreshDataSource();
						Global.setNeedSave();
					}
				}
			}
			catch (Exception Ex)
			{ }
		}

		private void buttonEditAlwaysHorAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if (Global.project.alwaysHor.Count < maxLoads)
				{
					Global.project.alwaysHor.Add(new AlwaysLoad());
					this.gridControlAlwaysHor.RefreshDataSource();
					Global.setNeedSave();
				}
				else
					Global.Info(string.Format(Common.Info_maxLoads, maxLoads), Common.Header_info);
			}
			catch (Exception Ex)
			{ }
		}

		/// <summary>
		/// Same confirm-then-remove flow as the vertical list, applied to alwaysHor. Its buttons
		/// are enabled only while fixing is set.
		/// </summary>
		private void buttonEditAlwaysHorDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				int index = this.gridViewAlwaysHor.FocusedRowHandle;
				if (index > -1)
				{
					if (Global.Question(string.Format(Common.Question_delete_load, Global.project.alwaysHor[index].desc), Common.Header_delete) == System.Windows.Forms.DialogResult.Yes)
					{
						Global.project.alwaysHor.RemoveAt(index);
						this.gridControlAlwaysHor.RefreshDataSource();
						Global.setNeedSave();
					}
				}
			}
			catch (Exception Ex)
			{ }
		}

		/// <summary>
		/// Adds a default VariableLoad under the same maxLoads cap; the grid shows the Q, QNr, E
		/// and Psi0 to Psi2 fields of each entry.
		/// </summary>
		private void buttonEditVariableVertAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if (Global.project.variableVert.Count < maxLoads)
				{
					Global.project.variableVert.Add(new VariableLoad());
					this.gridControlVariableVert.RefreshDataSource();
					Global.setNeedSave();
				}
				else
					Global.Info(string.Format(Common.Info_maxLoads, maxLoads), Common.Header_info);
			}
			catch (Exception Ex)
			{ }
		}

		/// <summary>
		/// Unlike the other handlers, this one has no try block, so an exception from the lookup or
		/// removal reaches the caller.
		/// </summary>
		private void buttonEditVariableVertDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			int index = this.gridViewVariableVert.FocusedRowHandle;
			if (index > -1)
			{
				if (Global.Question(string.Format(Common.Question_delete_load, Global.project.variableVert[index].desc), Common.Header_delete) == System.Windows.Forms.DialogResult.Yes)
				{
					Global.project.variableVert.RemoveAt(index);
					this.gridControlVariableVert.RefreshDataSource();
					Global.setNeedSave();
				}
			}
		}

		private void buttonEditVariableHorAdd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if (Global.project.variableHor.Count < maxLoads)
				{
					Global.project.variableHor.Add(new VariableLoad());
					this.gridControlVariableHor.RefreshDataSource();
					Global.setNeedSave();
				}
				else
					Global.Info(string.Format(Common.Info_maxLoads, maxLoads), Common.Header_info);
			}
			catch (Exception Ex)
			{ }
		}

		/// <summary>
		/// Removes the focused variableHor entry after confirmation; row handle and list index
		/// match for the same reasons as in the other delete handlers.
		/// </summary>
		private void buttonEditVariableHorDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			int index = this.gridViewVariableHor.FocusedRowHandle;
			if (index > -1)
			{
				if (Global.Question(string.Format(Common.Question_delete_load, Global.project.variableHor[index].desc), Common.Header_delete) == System.Windows.Forms.DialogResult.Yes)
				{
					Global.project.variableHor.RemoveAt(index);
					this.gridControlVariableHor.RefreshDataSource();
					Global.setNeedSave();
				}
			}
		}

		//------------------------------
		//	Grid
		//------------------------------

		private void gridViewAlwaysVert_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Sichern des Projektes wenn Messdaten geändert
			Global.setNeedSave();
		}

		/// <summary>
		/// Any edited cell in the horizontal permanent grid marks the project as changed.
		/// </summary>
		private void gridViewAlwaysHor_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Sichern des Projektes wenn Messdaten geändert
			Global.setNeedSave();
		}

		/// <summary>
		/// Any edited cell in the vertical variable grid marks the project as changed.
		/// </summary>
		private void gridViewVariableVert_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Sichern des Projektes wenn Messdaten geändert
			Global.setNeedSave();
		}

		/// <summary>
		/// Any edited cell in the horizontal variable grid marks the project as changed.
		/// </summary>
		private void gridViewVariableHor_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Sichern des Projektes wenn Messdaten geändert
			Global.setNeedSave();
		}

		//------------------------------

		public void UpdateEditors()
		{
			// A value still being typed in a cell is held by the active editor and has not yet
			// reached the list. CloseEditor commits it, so the project lists hold current values
			// before they are read.
			try
			{
				this.gridViewAlwaysHor.CloseEditor();
				this.gridViewAlwaysVert.CloseEditor();
				this.gridViewVariableHor.CloseEditor();
				this.gridViewVariableVert.CloseEditor();
			}
			catch (Exception Ex)
			{ }
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; child controls added to Controls are
			// disposed by the base class.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Builds the four grids and their columns. FieldName ties each column to a property of the
		/// bound entries: Desc, G or Q, QNr, E and Psi0 to Psi2. Texts, fonts, positions and button
		/// kinds come from the control's resources. BeginInit and EndInit bracket the setup so
		/// components apply their settings together. This is also where the click and cell-change
		/// handlers are attached.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadControl));
			this.labelControlAlwaysVertLoad = new DevExpress.XtraEditors.LabelControl();
			this.labelControlEgNote = new DevExpress.XtraEditors.LabelControl();
			this.gridControlAlwaysVert = new DevExpress.XtraGrid.GridControl();
			this.gridViewAlwaysVert = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnAlwaysVertDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnAlwaysVertG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnAlwaysVertEx = new DevExpress.XtraGrid.Columns.GridColumn();
			this.buttonEditAlwaysVertAdd = new DevExpress.XtraEditors.ButtonEdit();
			this.buttonEditAlwaysVertDel = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControlAlwaysHorLoad = new DevExpress.XtraEditors.LabelControl();
			this.buttonEditAlwaysHorDel = new DevExpress.XtraEditors.ButtonEdit();
			this.buttonEditAlwaysHorAdd = new DevExpress.XtraEditors.ButtonEdit();
			this.gridControlAlwaysHor = new DevExpress.XtraGrid.GridControl();
			this.gridViewAlwaysHor = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnAlwaysHorDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnAlwaysHorG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnAlwaysHorEy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.buttonEditVariableVertDel = new DevExpress.XtraEditors.ButtonEdit();
			this.buttonEditVariableVertAdd = new DevExpress.XtraEditors.ButtonEdit();
			this.gridControlVariableVert = new DevExpress.XtraGrid.GridControl();
			this.gridViewVariableVert = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnVariableVertDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableVertQ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableVertQNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableVertEx = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableVertPsi0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableVertPsi1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableVertPsi2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditVariableVert = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.labelControlVariableVert = new DevExpress.XtraEditors.LabelControl();
			this.buttonEditVariableHorDel = new DevExpress.XtraEditors.ButtonEdit();
			this.buttonEditVariableHorAdd = new DevExpress.XtraEditors.ButtonEdit();
			this.gridControlVariableHor = new DevExpress.XtraGrid.GridControl();
			this.gridViewVariableHor = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnVariableHorDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableHorQ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableHorEy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableHorPsi0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableHorPsi1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVariableHorPsi2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemLookUpEditVariableHor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.labelControlVariableHor = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControlAlwaysVert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAlwaysVert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysVertAdd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysVertDel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysHorDel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysHorAdd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlAlwaysHor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAlwaysHor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableVertDel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableVertAdd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlVariableVert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewVariableVert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditVariableVert)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableHorDel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableHorAdd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlVariableHor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewVariableHor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditVariableHor)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlAlwaysVertLoad
			// 
			this.labelControlAlwaysVertLoad.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAlwaysVertLoad.Appearance.Font")));
			this.labelControlAlwaysVertLoad.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlAlwaysVertLoad, "labelControlAlwaysVertLoad");
			this.labelControlAlwaysVertLoad.Name = "labelControlAlwaysVertLoad";
			// 
			// labelControlEgNote
			// 
			resources.ApplyResources(this.labelControlEgNote, "labelControlEgNote");
			this.labelControlEgNote.Name = "labelControlEgNote";
			// 
			// gridControlAlwaysVert
			// 
			resources.ApplyResources(this.gridControlAlwaysVert, "gridControlAlwaysVert");
			this.gridControlAlwaysVert.MainView = this.gridViewAlwaysVert;
			this.gridControlAlwaysVert.Name = "gridControlAlwaysVert";
			this.gridControlAlwaysVert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewAlwaysVert});
			// 
			// gridViewAlwaysVert
			// 
			this.gridViewAlwaysVert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnAlwaysVertDesc,
			this.gridColumnAlwaysVertG,
			this.gridColumnAlwaysVertEx});
			this.gridViewAlwaysVert.GridControl = this.gridControlAlwaysVert;
			this.gridViewAlwaysVert.Name = "gridViewAlwaysVert";
			this.gridViewAlwaysVert.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridViewAlwaysVert.OptionsView.AllowHtmlDrawHeaders = true;
			this.gridViewAlwaysVert.OptionsView.ShowGroupPanel = false;
			this.gridViewAlwaysVert.OptionsView.ShowIndicator = false;
			this.gridViewAlwaysVert.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAlwaysVert_CellValueChanged);
			// 
			// gridColumnAlwaysVertDesc
			// 
			resources.ApplyResources(this.gridColumnAlwaysVertDesc, "gridColumnAlwaysVertDesc");
			this.gridColumnAlwaysVertDesc.FieldName = "Desc";
			this.gridColumnAlwaysVertDesc.Name = "gridColumnAlwaysVertDesc";
			this.gridColumnAlwaysVertDesc.OptionsColumn.AllowMove = false;
			this.gridColumnAlwaysVertDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnAlwaysVertG
			// 
			resources.ApplyResources(this.gridColumnAlwaysVertG, "gridColumnAlwaysVertG");
			this.gridColumnAlwaysVertG.FieldName = "G";
			this.gridColumnAlwaysVertG.Name = "gridColumnAlwaysVertG";
			this.gridColumnAlwaysVertG.OptionsColumn.AllowMove = false;
			this.gridColumnAlwaysVertG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnAlwaysVertEx
			// 
			resources.ApplyResources(this.gridColumnAlwaysVertEx, "gridColumnAlwaysVertEx");
			this.gridColumnAlwaysVertEx.FieldName = "E";
			this.gridColumnAlwaysVertEx.Name = "gridColumnAlwaysVertEx";
			this.gridColumnAlwaysVertEx.OptionsColumn.AllowMove = false;
			this.gridColumnAlwaysVertEx.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// buttonEditAlwaysVertAdd
			// 
			resources.ApplyResources(this.buttonEditAlwaysVertAdd, "buttonEditAlwaysVertAdd");
			this.buttonEditAlwaysVertAdd.Name = "buttonEditAlwaysVertAdd";
			this.buttonEditAlwaysVertAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditAlwaysVertAdd.Properties.Buttons"))))});
			this.buttonEditAlwaysVertAdd.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
			this.buttonEditAlwaysVertAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.buttonEditAlwaysVertAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditAlwaysVertAdd_ButtonClick);
			// 
			// buttonEditAlwaysVertDel
			// 
			resources.ApplyResources(this.buttonEditAlwaysVertDel, "buttonEditAlwaysVertDel");
			this.buttonEditAlwaysVertDel.Name = "buttonEditAlwaysVertDel";
			this.buttonEditAlwaysVertDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditAlwaysVertDel.Properties.Buttons"))))});
			this.buttonEditAlwaysVertDel.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
			this.buttonEditAlwaysVertDel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.buttonEditAlwaysVertDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditAlwaysVertDel_ButtonClick);
			// 
			// labelControlAlwaysHorLoad
			// 
			this.labelControlAlwaysHorLoad.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAlwaysHorLoad.Appearance.Font")));
			this.labelControlAlwaysHorLoad.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlAlwaysHorLoad, "labelControlAlwaysHorLoad");
			this.labelControlAlwaysHorLoad.Name = "labelControlAlwaysHorLoad";
			// 
			// buttonEditAlwaysHorDel
			// 
			resources.ApplyResources(this.buttonEditAlwaysHorDel, "buttonEditAlwaysHorDel");
			this.buttonEditAlwaysHorDel.Name = "buttonEditAlwaysHorDel";
			this.buttonEditAlwaysHorDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditAlwaysHorDel.Properties.Buttons"))))});
			this.buttonEditAlwaysHorDel.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
			this.buttonEditAlwaysHorDel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.buttonEditAlwaysHorDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditAlwaysHorDel_ButtonClick);
			// 
			// buttonEditAlwaysHorAdd
			// 
			resources.ApplyResources(this.buttonEditAlwaysHorAdd, "buttonEditAlwaysHorAdd");
			this.buttonEditAlwaysHorAdd.Name = "buttonEditAlwaysHorAdd";
			this.buttonEditAlwaysHorAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditAlwaysHorAdd.Properties.Buttons"))))});
			this.buttonEditAlwaysHorAdd.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
			this.buttonEditAlwaysHorAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.buttonEditAlwaysHorAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditAlwaysHorAdd_ButtonClick);
			// 
			// gridControlAlwaysHor
			// 
			resources.ApplyResources(this.gridControlAlwaysHor, "gridControlAlwaysHor");
			this.gridControlAlwaysHor.MainView = this.gridViewAlwaysHor;
			this.gridControlAlwaysHor.Name = "gridControlAlwaysHor";
			this.gridControlAlwaysHor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewAlwaysHor});
			// 
			// gridViewAlwaysHor
			// 
			this.gridViewAlwaysHor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnAlwaysHorDesc,
			this.gridColumnAlwaysHorG,
			this.gridColumnAlwaysHorEy});
			this.gridViewAlwaysHor.GridControl = this.gridControlAlwaysHor;
			this.gridViewAlwaysHor.Name = "gridViewAlwaysHor";
			this.gridViewAlwaysHor.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridViewAlwaysHor.OptionsView.AllowHtmlDrawHeaders = true;
			this.gridViewAlwaysHor.OptionsView.ShowGroupPanel = false;
			this.gridViewAlwaysHor.OptionsView.ShowIndicator = false;
			this.gridViewAlwaysHor.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAlwaysHor_CellValueChanged);
			// 
			// gridColumnAlwaysHorDesc
			// 
			resources.ApplyResources(this.gridColumnAlwaysHorDesc, "gridColumnAlwaysHorDesc");
			this.gridColumnAlwaysHorDesc.FieldName = "Desc";
			this.gridColumnAlwaysHorDesc.Name = "gridColumnAlwaysHorDesc";
			this.gridColumnAlwaysHorDesc.OptionsColumn.AllowMove = false;
			this.gridColumnAlwaysHorDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnAlwaysHorG
			// 
			resources.ApplyResources(this.gridColumnAlwaysHorG, "gridColumnAlwaysHorG");
			this.gridColumnAlwaysHorG.FieldName = "G";
			this.gridColumnAlwaysHorG.Name = "gridColumnAlwaysHorG";
			this.gridColumnAlwaysHorG.OptionsColumn.AllowMove = false;
			this.gridColumnAlwaysHorG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnAlwaysHorEy
			// 
			resources.ApplyResources(this.gridColumnAlwaysHorEy, "gridColumnAlwaysHorEy");
			this.gridColumnAlwaysHorEy.FieldName = "E";
			this.gridColumnAlwaysHorEy.Name = "gridColumnAlwaysHorEy";
			this.gridColumnAlwaysHorEy.OptionsColumn.AllowMove = false;
			this.gridColumnAlwaysHorEy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// buttonEditVariableVertDel
			// 
			resources.ApplyResources(this.buttonEditVariableVertDel, "buttonEditVariableVertDel");
			this.buttonEditVariableVertDel.Name = "buttonEditVariableVertDel";
			this.buttonEditVariableVertDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditVariableVertDel.Properties.Buttons"))))});
			this.buttonEditVariableVertDel.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
			this.buttonEditVariableVertDel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.buttonEditVariableVertDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVariableVertDel_ButtonClick);
			// 
			// buttonEditVariableVertAdd
			// 
			resources.ApplyResources(this.buttonEditVariableVertAdd, "buttonEditVariableVertAdd");
			this.buttonEditVariableVertAdd.Name = "buttonEditVariableVertAdd";
			this.buttonEditVariableVertAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditVariableVertAdd.Properties.Buttons"))))});
			this.buttonEditVariableVertAdd.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
			this.buttonEditVariableVertAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.buttonEditVariableVertAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVariableVertAdd_ButtonClick);
			// 
			// gridControlVariableVert
			// 
			resources.ApplyResources(this.gridControlVariableVert, "gridControlVariableVert");
			this.gridControlVariableVert.MainView = this.gridViewVariableVert;
			this.gridControlVariableVert.Name = "gridControlVariableVert";
			this.gridControlVariableVert.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemLookUpEditVariableVert});
			this.gridControlVariableVert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewVariableVert});
			// 
			// gridViewVariableVert
			// 
			this.gridViewVariableVert.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridViewVariableVert.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.gridViewVariableVert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnVariableVertDesc,
			this.gridColumnVariableVertQ,
			this.gridColumnVariableVertQNr,
			this.gridColumnVariableVertEx,
			this.gridColumnVariableVertPsi0,
			this.gridColumnVariableVertPsi1,
			this.gridColumnVariableVertPsi2});
			this.gridViewVariableVert.GridControl = this.gridControlVariableVert;
			this.gridViewVariableVert.Name = "gridViewVariableVert";
			this.gridViewVariableVert.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridViewVariableVert.OptionsView.AllowHtmlDrawHeaders = true;
			this.gridViewVariableVert.OptionsView.ShowGroupPanel = false;
			this.gridViewVariableVert.OptionsView.ShowIndicator = false;
			this.gridViewVariableVert.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewVariableVert_CellValueChanged);
			// 
			// gridColumnVariableVertDesc
			// 
			resources.ApplyResources(this.gridColumnVariableVertDesc, "gridColumnVariableVertDesc");
			this.gridColumnVariableVertDesc.FieldName = "Desc";
			this.gridColumnVariableVertDesc.Name = "gridColumnVariableVertDesc";
			this.gridColumnVariableVertDesc.OptionsColumn.AllowMove = false;
			this.gridColumnVariableVertDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableVertQ
			// 
			resources.ApplyResources(this.gridColumnVariableVertQ, "gridColumnVariableVertQ");
			this.gridColumnVariableVertQ.FieldName = "Q";
			this.gridColumnVariableVertQ.Name = "gridColumnVariableVertQ";
			this.gridColumnVariableVertQ.OptionsColumn.AllowMove = false;
			this.gridColumnVariableVertQ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableVertQNr
			// 
			resources.ApplyResources(this.gridColumnVariableVertQNr, "gridColumnVariableVertQNr");
			this.gridColumnVariableVertQNr.FieldName = "QNr";
			this.gridColumnVariableVertQNr.Name = "gridColumnVariableVertQNr";
			this.gridColumnVariableVertQNr.OptionsColumn.AllowMove = false;
			this.gridColumnVariableVertQNr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableVertEx
			// 
			resources.ApplyResources(this.gridColumnVariableVertEx, "gridColumnVariableVertEx");
			this.gridColumnVariableVertEx.FieldName = "E";
			this.gridColumnVariableVertEx.Name = "gridColumnVariableVertEx";
			this.gridColumnVariableVertEx.OptionsColumn.AllowMove = false;
			this.gridColumnVariableVertEx.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableVertPsi0
			// 
			resources.ApplyResources(this.gridColumnVariableVertPsi0, "gridColumnVariableVertPsi0");
			this.gridColumnVariableVertPsi0.FieldName = "Psi0";
			this.gridColumnVariableVertPsi0.Name = "gridColumnVariableVertPsi0";
			this.gridColumnVariableVertPsi0.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableVertPsi1
			// 
			resources.ApplyResources(this.gridColumnVariableVertPsi1, "gridColumnVariableVertPsi1");
			this.gridColumnVariableVertPsi1.FieldName = "Psi1";
			this.gridColumnVariableVertPsi1.Name = "gridColumnVariableVertPsi1";
			this.gridColumnVariableVertPsi1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableVertPsi2
			// 
			resources.ApplyResources(this.gridColumnVariableVertPsi2, "gridColumnVariableVertPsi2");
			this.gridColumnVariableVertPsi2.FieldName = "Psi2";
			this.gridColumnVariableVertPsi2.Name = "gridColumnVariableVertPsi2";
			this.gridColumnVariableVertPsi2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// repositoryItemLookUpEditVariableVert
			// 
			resources.ApplyResources(this.repositoryItemLookUpEditVariableVert, "repositoryItemLookUpEditVariableVert");
			this.repositoryItemLookUpEditVariableVert.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditVariableVert.Buttons"))))});
			this.repositoryItemLookUpEditVariableVert.Name = "repositoryItemLookUpEditVariableVert";
			// 
			// labelControlVariableVert
			// 
			this.labelControlVariableVert.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlVariableVert.Appearance.Font")));
			this.labelControlVariableVert.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlVariableVert, "labelControlVariableVert");
			this.labelControlVariableVert.Name = "labelControlVariableVert";
			// 
			// buttonEditVariableHorDel
			// 
			resources.ApplyResources(this.buttonEditVariableHorDel, "buttonEditVariableHorDel");
			this.buttonEditVariableHorDel.Name = "buttonEditVariableHorDel";
			this.buttonEditVariableHorDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditVariableHorDel.Properties.Buttons"))))});
			this.buttonEditVariableHorDel.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
			this.buttonEditVariableHorDel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.buttonEditVariableHorDel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVariableHorDel_ButtonClick);
			// 
			// buttonEditVariableHorAdd
			// 
			resources.ApplyResources(this.buttonEditVariableHorAdd, "buttonEditVariableHorAdd");
			this.buttonEditVariableHorAdd.Name = "buttonEditVariableHorAdd";
			this.buttonEditVariableHorAdd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditVariableHorAdd.Properties.Buttons"))))});
			this.buttonEditVariableHorAdd.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
			this.buttonEditVariableHorAdd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.buttonEditVariableHorAdd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVariableHorAdd_ButtonClick);
			// 
			// gridControlVariableHor
			// 
			resources.ApplyResources(this.gridControlVariableHor, "gridControlVariableHor");
			this.gridControlVariableHor.MainView = this.gridViewVariableHor;
			this.gridControlVariableHor.Name = "gridControlVariableHor";
			this.gridControlVariableHor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemLookUpEditVariableHor});
			this.gridControlVariableHor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewVariableHor});
			// 
			// gridViewVariableHor
			// 
			this.gridViewVariableHor.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridViewVariableHor.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.gridViewVariableHor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnVariableHorDesc,
			this.gridColumnVariableHorQ,
			this.gridColumnVariableHorEy,
			this.gridColumnVariableHorPsi0,
			this.gridColumnVariableHorPsi1,
			this.gridColumnVariableHorPsi2});
			this.gridViewVariableHor.GridControl = this.gridControlVariableHor;
			this.gridViewVariableHor.Name = "gridViewVariableHor";
			this.gridViewVariableHor.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridViewVariableHor.OptionsView.AllowHtmlDrawHeaders = true;
			this.gridViewVariableHor.OptionsView.ShowGroupPanel = false;
			this.gridViewVariableHor.OptionsView.ShowIndicator = false;
			this.gridViewVariableHor.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewVariableHor_CellValueChanged);
			// 
			// gridColumnVariableHorDesc
			// 
			resources.ApplyResources(this.gridColumnVariableHorDesc, "gridColumnVariableHorDesc");
			this.gridColumnVariableHorDesc.FieldName = "Desc";
			this.gridColumnVariableHorDesc.Name = "gridColumnVariableHorDesc";
			this.gridColumnVariableHorDesc.OptionsColumn.AllowMove = false;
			this.gridColumnVariableHorDesc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableHorQ
			// 
			resources.ApplyResources(this.gridColumnVariableHorQ, "gridColumnVariableHorQ");
			this.gridColumnVariableHorQ.FieldName = "Q";
			this.gridColumnVariableHorQ.Name = "gridColumnVariableHorQ";
			this.gridColumnVariableHorQ.OptionsColumn.AllowMove = false;
			this.gridColumnVariableHorQ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableHorEy
			// 
			resources.ApplyResources(this.gridColumnVariableHorEy, "gridColumnVariableHorEy");
			this.gridColumnVariableHorEy.FieldName = "E";
			this.gridColumnVariableHorEy.Name = "gridColumnVariableHorEy";
			this.gridColumnVariableHorEy.OptionsColumn.AllowMove = false;
			this.gridColumnVariableHorEy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableHorPsi0
			// 
			resources.ApplyResources(this.gridColumnVariableHorPsi0, "gridColumnVariableHorPsi0");
			this.gridColumnVariableHorPsi0.FieldName = "Psi0";
			this.gridColumnVariableHorPsi0.Name = "gridColumnVariableHorPsi0";
			this.gridColumnVariableHorPsi0.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableHorPsi1
			// 
			resources.ApplyResources(this.gridColumnVariableHorPsi1, "gridColumnVariableHorPsi1");
			this.gridColumnVariableHorPsi1.FieldName = "Psi1";
			this.gridColumnVariableHorPsi1.Name = "gridColumnVariableHorPsi1";
			this.gridColumnVariableHorPsi1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnVariableHorPsi2
			// 
			resources.ApplyResources(this.gridColumnVariableHorPsi2, "gridColumnVariableHorPsi2");
			this.gridColumnVariableHorPsi2.FieldName = "Psi2";
			this.gridColumnVariableHorPsi2.Name = "gridColumnVariableHorPsi2";
			this.gridColumnVariableHorPsi2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// repositoryItemLookUpEditVariableHor
			// 
			resources.ApplyResources(this.repositoryItemLookUpEditVariableHor, "repositoryItemLookUpEditVariableHor");
			this.repositoryItemLookUpEditVariableHor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditVariableHor.Buttons"))))});
			this.repositoryItemLookUpEditVariableHor.Name = "repositoryItemLookUpEditVariableHor";
			// 
			// labelControlVariableHor
			// 
			this.labelControlVariableHor.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlVariableHor.Appearance.Font")));
			this.labelControlVariableHor.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlVariableHor, "labelControlVariableHor");
			this.labelControlVariableHor.Name = "labelControlVariableHor";
			// 
			// LoadControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonEditVariableHorDel);
			this.Controls.Add(this.buttonEditVariableHorAdd);
			this.Controls.Add(this.gridControlVariableHor);
			this.Controls.Add(this.labelControlVariableHor);
			this.Controls.Add(this.buttonEditVariableVertDel);
			this.Controls.Add(this.buttonEditVariableVertAdd);
			this.Controls.Add(this.gridControlVariableVert);
			this.Controls.Add(this.labelControlVariableVert);
			this.Controls.Add(this.buttonEditAlwaysHorDel);
			this.Controls.Add(this.buttonEditAlwaysHorAdd);
			this.Controls.Add(this.gridControlAlwaysHor);
			this.Controls.Add(this.labelControlAlwaysHorLoad);
			this.Controls.Add(this.buttonEditAlwaysVertDel);
			this.Controls.Add(this.buttonEditAlwaysVertAdd);
			this.Controls.Add(this.gridControlAlwaysVert);
			this.Controls.Add(this.labelControlEgNote);
			this.Controls.Add(this.labelControlAlwaysVertLoad);
			this.Name = "LoadControl";
			((System.ComponentModel.ISupportInitialize)(this.gridControlAlwaysVert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAlwaysVert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysVertAdd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysVertDel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysHorDel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditAlwaysHorAdd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlAlwaysHor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAlwaysHor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableVertDel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableVertAdd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlVariableVert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewVariableVert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditVariableVert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableHorDel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditVariableHorAdd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlVariableHor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewVariableHor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditVariableHor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
