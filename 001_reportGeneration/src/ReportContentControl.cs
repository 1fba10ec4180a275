/*
 * Holds the caller's setting lists and delegate dictionaries, which Init hands over after
 * FillReportAvailableSettings has readied them and the caller has filled them. The left box shows
 * the allowed, unchosen sections as a tree flattened depth-first and indented; the right box shows
 * reportSettings in order. Every button changes reportSettings under a lock on that list and then
 * calls UpdateControls, which rebuilds both boxes and ends in UpdateButtons. The lock matters
 * because CreateCustomSubReports copies the list from the report thread while the user may still
 * be editing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace reportGeneration
{
    /// <summary>
    /// The report-content chooser: the available sections on the left, the sections of the report
    /// in their order on the right. Sections are added, removed and moved as their settings
    /// allowDelete and allowMove permit. The lists and dictionaries are the caller's own objects;
    /// the control changes them in place.
    /// </summary>
    public class ReportContentControl : UserControl
    {
        private List<ReportGenerationSetting> available = new List<ReportGenerationSetting>();
        private List<ReportGenerationSetting> reportSettings = new List<ReportGenerationSetting>();
        /// <summary>
        /// excludeIds only shapes the standard selection, while allowedIds filters the available
        /// list, the standard selection and every add.
        /// </summary>
        private List<string> excludeIds = new List<string>();
        private List<string> allowedIds = new List<string>();
        /// <summary>
        /// Keyed by section id; a chosen section with no generator adds nothing to the report, and
        /// one with no verifier is always built.
        /// </summary>
        private Dictionary<string, GenerateSubreport> gen = new Dictionary<string, GenerateSubreport>();
        private Dictionary<string, EditSubreportOptions> edit = new Dictionary<string, EditSubreportOptions>();
        private Dictionary<string, VerifySubreportOptions> verify = new Dictionary<string, VerifySubreportOptions>();

        private TableLayoutPanel tableLayoutPanel;
        private FlowLayoutPanel flowLayoutPanelButtons;
        private Label labelAvailable;
        private Label labelChosen;
        private Label labelDescription;
        private ListBox listBoxAvailable;
        private ListBox listBoxChosen;
        private Button buttonAdd;
        private Button buttonRemove;
        private Button buttonUp;
        private Button buttonDown;
        private Button buttonStandard;
        private Button buttonOptions;

        /// <summary>An available section with its depth in the tree of settings.</summary>
        private class AvailableItem
        {
            public ReportGenerationSetting rgs;
            /// <summary>
            /// Nesting level from Flatten; ToString indents four spaces per level, so depth 2 gives
            /// eight leading spaces.
            /// </summary>
            public int depth;

            public override string ToString()
            {
                return new string(' ', depth * 4) + rgs.shortDescription;
            }
        }

        public ReportContentControl()
        {
            InitializeComponent();
            // With every list still empty, this disables Add, Remove, Up, Down and Options;
            // Standard is never touched by UpdateButtons and stays enabled.
            UpdateButtons();
        }

        /// <summary>
        /// Readies the caller's collections for the registration of sections, before Init: missing
        /// ones are created, filled ones emptied. The library adds no sections of its own.
        /// </summary>
        public void FillReportAvailableSettings(ref List<ReportGenerationSetting> available, ref List<ReportGenerationSetting> reportSettings,
            ref List<string> excludeIds, ref Dictionary<string, GenerateSubreport> gen, ref Dictionary<string, EditSubreportOptions> edit,
            ref Dictionary<string, VerifySubreportOptions> verify)
        {
            (available = available ?? new List<ReportGenerationSetting>()).Clear();
            (reportSettings = reportSettings ?? new List<ReportGenerationSetting>()).Clear();
            (excludeIds = excludeIds ?? new List<string>()).Clear();
            (gen = gen ?? new Dictionary<string, GenerateSubreport>()).Clear();
            (edit = edit ?? new Dictionary<string, EditSubreportOptions>()).Clear();
            (verify = verify ?? new Dictionary<string, VerifySubreportOptions>()).Clear();
        }

        /// <summary>
        /// Keeps the caller's collections (a null one is replaced by a new empty one). An empty
        /// allowed list allows every section.
        /// </summary>
        public void Init(ref List<ReportGenerationSetting> available, ref List<ReportGenerationSetting> reportSettings, ref List<string> excludeIds,
            ref List<string> allowedIds, ref Dictionary<string, GenerateSubreport> gen, ref Dictionary<string, EditSubreportOptions> edit,
            ref Dictionary<string, VerifySubreportOptions> verify)
        {
            // Each value is written to both the field and the ref parameter, so a list created
            // here for a null argument is also the caller's object afterwards.
            this.available = available = available ?? new List<ReportGenerationSetting>();
            this.reportSettings = reportSettings = reportSettings ?? new List<ReportGenerationSetting>();
            this.excludeIds = excludeIds = excludeIds ?? new List<string>();
            this.allowedIds = allowedIds = allowedIds ?? new List<string>();
            this.gen = gen = gen ?? new Dictionary<string, GenerateSubreport>();
            this.edit = edit = edit ?? new Dictionary<string, EditSubreportOptions>();
            this.verify = verify = verify ?? new Dictionary<string, VerifySubreportOptions>();
        }

        /// <summary>
        /// Shows the allowed sections not yet chosen and the chosen ones in their order.
        /// </summary>
        public void UpdateControls()
        {
            // The selections are saved before the boxes are cleared. The available one is restored
            // by object identity, because filtering can shift its index.
            ReportGenerationSetting selAvailable = listBoxAvailable.SelectedItem is AvailableItem ai ? ai.rgs : null;
            int selChosen = listBoxChosen.SelectedIndex;
            // Filtering is by id, so the children of a chosen parent stay visible until they are
            // chosen themselves.
            AvailableItem[] items = Flatten(available, 0).Where(i => Allowed(i.rgs) && !IsChosen(i.rgs.id)).ToArray();
            listBoxAvailable.BeginUpdate();
            listBoxAvailable.Items.Clear();
            listBoxAvailable.Items.AddRange(items);
            listBoxAvailable.EndUpdate();
            listBoxAvailable.SelectedItem = items.FirstOrDefault(i => i.rgs == selAvailable);
            listBoxChosen.BeginUpdate();
            listBoxChosen.Items.Clear();
            // Locked because the report thread may be copying the same list.
            lock (reportSettings)
                listBoxChosen.Items.AddRange(reportSettings.ToArray());
            listBoxChosen.EndUpdate();
            // Clamps the old index after a removal: with index 3 selected out of 4 items, one
            // fewer item leaves index 2 selected, and an empty list gives -1, which clears the
            // selection.
            listBoxChosen.SelectedIndex = Math.Min(selChosen, listBoxChosen.Items.Count - 1);
            UpdateButtons();
        }

        /// <summary>
        /// The standard selection: every allowed available section whose id is not excluded, in
        /// the order of registration, as flat copies.
        /// </summary>
        public void FillReportStandardSettings()
        {
            lock (reportSettings)
            {
                reportSettings.Clear();
                // Nested sections are walked too, so children become separate entries after their
                // parent. Unlike Add, this step does not skip duplicate ids.
                foreach (AvailableItem item in Flatten(available, 0))
                    if (Allowed(item.rgs) && !excludeIds.Contains(item.rgs.id))
                        reportSettings.Add(new ReportGenerationSetting(item.rgs));
            }
            UpdateControls();
        }

        /// <summary>
        /// Builds the chosen sections into rep in their order, each by the generator of its id; a
        /// section whose options fail their check is left out. Runs on the report thread, so it
        /// reads only the lists, never a control.
        /// </summary>
        public void CreateCustomSubReports(BaseReport rep)
        {
            // The lock is held only for the copy, so the user can keep editing while the sections
            // are built.
            ReportGenerationSetting[] chosen;
            lock (reportSettings)
                chosen = reportSettings.ToArray();
            foreach (ReportGenerationSetting rgs in chosen)
            {
                if (verify.TryGetValue(rgs.id, out VerifySubreportOptions ok) && !ok(rgs))
                    continue;
                if (gen.TryGetValue(rgs.id, out GenerateSubreport g))
                    g(rep, rgs);
            }
        }

        private static IEnumerable<AvailableItem> Flatten(List<ReportGenerationSetting> list, int depth)
        {
            foreach (ReportGenerationSetting rgs in list)
            {
                yield return new AvailableItem { rgs = rgs, depth = depth };
                // Recursion yields each child right after its parent, which gives both the display
                // order and the registration order.
                foreach (AvailableItem child in Flatten(rgs.settings, depth + 1))
                    yield return child;
            }
        }

        private bool Allowed(ReportGenerationSetting rgs)
        {
            return allowedIds.Count == 0 || allowedIds.Contains(rgs.id);
        }

        private bool IsChosen(string id)
        {
            lock (reportSettings)
                return reportSettings.Any(r => r.id == id);
        }

        /// <summary>The section itself and, with addAllChildren, every section below it.</summary>
        private List<ReportGenerationSetting> ToAdd(ReportGenerationSetting rgs)
        {
            List<ReportGenerationSetting> list = new List<ReportGenerationSetting> { rgs };
            // Descendants follow the parent in depth-first order. The final filter drops sections
            // that are not allowed or already chosen: a parent with two children, one already
            // chosen, yields the parent and the other child. An empty result disables Add.
            if (rgs.addAllChildren)
                list.AddRange(Flatten(rgs.settings, 0).Select(i => i.rgs));
            return list.Where(r => Allowed(r) && !IsChosen(r.id)).ToList();
        }

        private bool CanMove(int from, int to)
        {
            List<ReportGenerationSetting> rs = reportSettings;
            // Both positions must be in range and both sections movable, so an immovable section
            // can neither move nor be swapped past by a neighbour.
            return from >= 0 && to >= 0 && from < rs.Count && to < rs.Count && rs[from].allowMove && rs[to].allowMove;
        }

        private void UpdateButtons()
        {
            ReportGenerationSetting av = (listBoxAvailable.SelectedItem as AvailableItem)?.rgs;
            ReportGenerationSetting ch = listBoxChosen.SelectedItem as ReportGenerationSetting;
            int i = listBoxChosen.SelectedIndex;
            buttonAdd.Enabled = av != null && ToAdd(av).Count > 0;
            buttonRemove.Enabled = ch != null && ch.allowDelete;
            buttonUp.Enabled = ch != null && CanMove(i, i - 1);
            buttonDown.Enabled = ch != null && CanMove(i, i + 1);
            // Options needs an editor registered for the section's id.
            buttonOptions.Enabled = ch != null && edit.ContainsKey(ch.id);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // This handler also runs on a double click in the available list, even when the Add
            // button is disabled.
            if (!(listBoxAvailable.SelectedItem is AvailableItem item))
                return;
            List<ReportGenerationSetting> add = ToAdd(item.rgs);
            lock (reportSettings)
                reportSettings.AddRange(add.Select(r => new ReportGenerationSetting(r)));
            UpdateControls();
            listBoxChosen.SelectedIndex = listBoxChosen.Items.Count - 1;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            int i = listBoxChosen.SelectedIndex;
            // Double-clicking the chosen list also lands here, bypassing the button state, so
            // allowDelete is checked again.
            if (i < 0 || !reportSettings[i].allowDelete)
                return;
            lock (reportSettings)
                reportSettings.RemoveAt(i);
            UpdateControls();
        }

        private void buttonUpDown_Click(object sender, EventArgs e)
        {
            int i = listBoxChosen.SelectedIndex;
            // One handler serves both buttons; the sender decides the direction.
            int to = sender == buttonUp ? i - 1 : i + 1;
            if (!CanMove(i, to))
                return;
            lock (reportSettings)
            {
                // A plain swap of neighbours under the lock; CanMove has already ensured that both
                // indexes exist.
                ReportGenerationSetting rgs = reportSettings[i];
                reportSettings[i] = reportSettings[to];
                reportSettings[to] = rgs;
            }
            listBoxChosen.SelectedIndex = -1;
            UpdateControls();
            // The selection follows the moved section: Up from index 2 leaves index 1 selected, so
            // repeated clicks keep moving it.
            listBoxChosen.SelectedIndex = to;
        }

        private void buttonStandard_Click(object sender, EventArgs e)
        {
            FillReportStandardSettings();
        }

        private void buttonOptions_Click(object sender, EventArgs e)
        {
            // The boxes are rebuilt only when the editor reports a change, so the section's
            // display text refreshes.
            if (listBoxChosen.SelectedItem is ReportGenerationSetting rgs && edit.TryGetValue(rgs.id, out EditSubreportOptions ed) && ed(rgs))
                UpdateControls();
        }

        /// <summary>Shows the long description of the section just selected in either list.</summary>
        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lb = (ListBox)sender;
            // The available box holds AvailableItem wrappers, while the chosen box holds the
            // settings themselves. With no selection the old description stays visible.
            ReportGenerationSetting rgs = lb.SelectedItem is AvailableItem ai ? ai.rgs : lb.SelectedItem as ReportGenerationSetting;
            if (rgs != null)
                labelDescription.Text = rgs.longDescription;
            UpdateButtons();
        }

        /// <summary>
        /// Three columns: the two list boxes share the width equally around an auto-sized column of
        /// 120-wide buttons, with a 60-high description row across the bottom. Label and button
        /// texts come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportContentControl));
            tableLayoutPanel = new TableLayoutPanel();
            flowLayoutPanelButtons = new FlowLayoutPanel();
            labelAvailable = new Label();
            labelChosen = new Label();
            labelDescription = new Label();
            listBoxAvailable = new ListBox();
            listBoxChosen = new ListBox();
            buttonAdd = new Button();
            buttonRemove = new Button();
            buttonUp = new Button();
            buttonDown = new Button();
            buttonStandard = new Button();
            buttonOptions = new Button();
            tableLayoutPanel.SuspendLayout();
            flowLayoutPanelButtons.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel.ColumnCount = 3;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel.RowCount = 3;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Controls.Add(labelAvailable, 0, 0);
            tableLayoutPanel.Controls.Add(labelChosen, 2, 0);
            tableLayoutPanel.Controls.Add(listBoxAvailable, 0, 1);
            tableLayoutPanel.Controls.Add(flowLayoutPanelButtons, 1, 1);
            tableLayoutPanel.Controls.Add(listBoxChosen, 2, 1);
            tableLayoutPanel.Controls.Add(labelDescription, 0, 2);
            tableLayoutPanel.SetColumnSpan(labelDescription, 3);
            labelAvailable.AutoSize = labelChosen.AutoSize = true;
            labelDescription.Dock = listBoxAvailable.Dock = listBoxChosen.Dock = DockStyle.Fill;
            listBoxAvailable.IntegralHeight = listBoxChosen.IntegralHeight = false;
            flowLayoutPanelButtons.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanelButtons.AutoSize = true;
            flowLayoutPanelButtons.WrapContents = false;
            foreach (Button b in new[] { buttonAdd, buttonRemove, buttonUp, buttonDown, buttonStandard, buttonOptions })
            {
                b.Width = 120;
                flowLayoutPanelButtons.Controls.Add(b);
            }
            resources.ApplyResources(labelAvailable, "labelAvailable");
            resources.ApplyResources(labelChosen, "labelChosen");
            resources.ApplyResources(buttonAdd, "buttonAdd");
            resources.ApplyResources(buttonRemove, "buttonRemove");
            resources.ApplyResources(buttonUp, "buttonUp");
            resources.ApplyResources(buttonDown, "buttonDown");
            resources.ApplyResources(buttonStandard, "buttonStandard");
            resources.ApplyResources(buttonOptions, "buttonOptions");
            buttonAdd.Click += new EventHandler(buttonAdd_Click);
            buttonRemove.Click += new EventHandler(buttonRemove_Click);
            buttonUp.Click += new EventHandler(buttonUpDown_Click);
            buttonDown.Click += new EventHandler(buttonUpDown_Click);
            buttonStandard.Click += new EventHandler(buttonStandard_Click);
            buttonOptions.Click += new EventHandler(buttonOptions_Click);
            listBoxAvailable.SelectedIndexChanged += new EventHandler(listBox_SelectedIndexChanged);
            listBoxChosen.SelectedIndexChanged += new EventHandler(listBox_SelectedIndexChanged);
            listBoxAvailable.DoubleClick += new EventHandler(buttonAdd_Click);
            listBoxChosen.DoubleClick += new EventHandler(buttonRemove_Click);
            Controls.Add(tableLayoutPanel);
            Name = "ReportContentControl";
            Size = new System.Drawing.Size(520, 360);
            flowLayoutPanelButtons.ResumeLayout(false);
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
