/*
 * Declares and builds a dialog of eleven label and text box pairs, one pair per profile value,
 * plus a note label and an OK button that closes it with OK. Labels accept HTML-formatted text and
 * wrap their text. Each text box shows its null-value prompt only while it has focus. Text, layout
 * and the icon are applied from the form's resources. BeginInit is called on every editor's
 * Properties before setup, and EndInit is called afterwards.
 */
using DevExpress.XtraEditors;

namespace VLoad
{
    partial class ProfileInfoForm : global::DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each label is paired with the text box that has the same suffix.
        /// </summary>
        private LabelControl labelControlM_Rdk;
        private TextEdit textEditM_Rdk;
        private LabelControl labelControlM_Rds;
        private TextEdit textEditM_Rds;
        private LabelControl labelControlF_Rdm;
        private TextEdit textEditF_Rdm;
        private LabelControl labelControlH_Rdk;
        private TextEdit textEditH_Rdk;
        private LabelControl labelControlk_qm;
        private TextEdit textEditk_qm;
        private LabelControl labelControlk_qh;
        private TextEdit textEditk_qh;
        private LabelControl labelControlk_qf;
        private TextEdit textEditk_qf;
        private LabelControl labelControlk_lf;
        private TextEdit textEditk_lf;
        private LabelControl labelControlk_bm;
        private TextEdit textEditk_bm;
        private LabelControl labelControlk_bh;
        private TextEdit textEditk_bh;
        private LabelControl labelControlk_qk;
        private TextEdit textEditk_qk;
        private SimpleButton simpleButtonOk;
        private LabelControl labelControlNote;

        /// <summary>
        /// Stays null unless non-visual components are added, which is why Dispose tests it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when called with disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfileInfoForm));
            this.labelControlM_Rdk = new DevExpress.XtraEditors.LabelControl();
            this.textEditM_Rdk = new DevExpress.XtraEditors.TextEdit();
            this.labelControlM_Rds = new DevExpress.XtraEditors.LabelControl();
            this.textEditM_Rds = new DevExpress.XtraEditors.TextEdit();
            this.labelControlF_Rdm = new DevExpress.XtraEditors.LabelControl();
            this.textEditF_Rdm = new DevExpress.XtraEditors.TextEdit();
            this.labelControlH_Rdk = new DevExpress.XtraEditors.LabelControl();
            this.textEditH_Rdk = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_qm = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_qm = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_qh = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_qh = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_qf = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_qf = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_lf = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_lf = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_bm = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_bm = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_bh = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_bh = new DevExpress.XtraEditors.TextEdit();
            this.labelControlk_qk = new DevExpress.XtraEditors.LabelControl();
            this.textEditk_qk = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlNote = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditM_Rdk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditM_Rds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditF_Rdm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditH_Rdk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_lf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_bm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_bh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qk.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlM_Rdk
            // 
            this.labelControlM_Rdk.AllowHtmlString = true;
            this.labelControlM_Rdk.Appearance.Options.UseTextOptions = true;
            this.labelControlM_Rdk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlM_Rdk, "labelControlM_Rdk");
            this.labelControlM_Rdk.Name = "labelControlM_Rdk";
            // 
            // textEditM_Rdk
            // 
            resources.ApplyResources(this.textEditM_Rdk, "textEditM_Rdk");
            this.textEditM_Rdk.Name = "textEditM_Rdk";
            this.textEditM_Rdk.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlM_Rds
            // 
            this.labelControlM_Rds.AllowHtmlString = true;
            this.labelControlM_Rds.Appearance.Options.UseTextOptions = true;
            this.labelControlM_Rds.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlM_Rds, "labelControlM_Rds");
            this.labelControlM_Rds.Name = "labelControlM_Rds";
            // 
            // textEditM_Rds
            // 
            resources.ApplyResources(this.textEditM_Rds, "textEditM_Rds");
            this.textEditM_Rds.Name = "textEditM_Rds";
            this.textEditM_Rds.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlF_Rdm
            // 
            this.labelControlF_Rdm.AllowHtmlString = true;
            this.labelControlF_Rdm.Appearance.Options.UseTextOptions = true;
            this.labelControlF_Rdm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlF_Rdm, "labelControlF_Rdm");
            this.labelControlF_Rdm.Name = "labelControlF_Rdm";
            // 
            // textEditF_Rdm
            // 
            resources.ApplyResources(this.textEditF_Rdm, "textEditF_Rdm");
            this.textEditF_Rdm.Name = "textEditF_Rdm";
            this.textEditF_Rdm.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlH_Rdk
            // 
            this.labelControlH_Rdk.AllowHtmlString = true;
            this.labelControlH_Rdk.Appearance.Options.UseTextOptions = true;
            this.labelControlH_Rdk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlH_Rdk, "labelControlH_Rdk");
            this.labelControlH_Rdk.Name = "labelControlH_Rdk";
            // 
            // textEditH_Rdk
            // 
            resources.ApplyResources(this.textEditH_Rdk, "textEditH_Rdk");
            this.textEditH_Rdk.Name = "textEditH_Rdk";
            this.textEditH_Rdk.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlk_qm
            // 
            this.labelControlk_qm.AllowHtmlString = true;
            this.labelControlk_qm.Appearance.Options.UseTextOptions = true;
            this.labelControlk_qm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlk_qm, "labelControlk_qm");
            this.labelControlk_qm.Name = "labelControlk_qm";
            // 
            // textEditk_qm
            // 
            resources.ApplyResources(this.textEditk_qm, "textEditk_qm");
            this.textEditk_qm.Name = "textEditk_qm";
            this.textEditk_qm.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlk_qh
            // 
            this.labelControlk_qh.AllowHtmlString = true;
            this.labelControlk_qh.Appearance.Options.UseTextOptions = true;
            this.labelControlk_qh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlk_qh, "labelControlk_qh");
            this.labelControlk_qh.Name = "labelControlk_qh";
            // 
            // textEditk_qh
            // 
            resources.ApplyResources(this.textEditk_qh, "textEditk_qh");
            this.textEditk_qh.Name = "textEditk_qh";
            this.textEditk_qh.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlk_qf
            // 
            this.labelControlk_qf.AllowHtmlString = true;
            this.labelControlk_qf.Appearance.Options.UseTextOptions = true;
            this.labelControlk_qf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlk_qf, "labelControlk_qf");
            this.labelControlk_qf.Name = "labelControlk_qf";
            // 
            // textEditk_qf
            // 
            resources.ApplyResources(this.textEditk_qf, "textEditk_qf");
            this.textEditk_qf.Name = "textEditk_qf";
            this.textEditk_qf.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlk_lf
            // 
            this.labelControlk_lf.AllowHtmlString = true;
            this.labelControlk_lf.Appearance.Options.UseTextOptions = true;
            this.labelControlk_lf.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlk_lf, "labelControlk_lf");
            this.labelControlk_lf.Name = "labelControlk_lf";
            // 
            // textEditk_lf
            // 
            resources.ApplyResources(this.textEditk_lf, "textEditk_lf");
            this.textEditk_lf.Name = "textEditk_lf";
            this.textEditk_lf.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlk_bm
            // 
            this.labelControlk_bm.AllowHtmlString = true;
            this.labelControlk_bm.Appearance.Options.UseTextOptions = true;
            this.labelControlk_bm.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlk_bm, "labelControlk_bm");
            this.labelControlk_bm.Name = "labelControlk_bm";
            // 
            // textEditk_bm
            // 
            resources.ApplyResources(this.textEditk_bm, "textEditk_bm");
            this.textEditk_bm.Name = "textEditk_bm";
            this.textEditk_bm.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlk_bh
            // 
            this.labelControlk_bh.AllowHtmlString = true;
            this.labelControlk_bh.Appearance.Options.UseTextOptions = true;
            this.labelControlk_bh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlk_bh, "labelControlk_bh");
            this.labelControlk_bh.Name = "labelControlk_bh";
            // 
            // textEditk_bh
            // 
            resources.ApplyResources(this.textEditk_bh, "textEditk_bh");
            this.textEditk_bh.Name = "textEditk_bh";
            this.textEditk_bh.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlk_qk
            // 
            this.labelControlk_qk.AllowHtmlString = true;
            this.labelControlk_qk.Appearance.Options.UseTextOptions = true;
            this.labelControlk_qk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlk_qk, "labelControlk_qk");
            this.labelControlk_qk.Name = "labelControlk_qk";
            // 
            // textEditk_qk
            // 
            resources.ApplyResources(this.textEditk_qk, "textEditk_qk");
            this.textEditk_qk.Name = "textEditk_qk";
            this.textEditk_qk.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // labelControlNote
            // 
            this.labelControlNote.Appearance.Options.UseTextOptions = true;
            this.labelControlNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.DefaultIfEmpty;
            resources.ApplyResources(this.labelControlNote, "labelControlNote");
            this.labelControlNote.Name = "labelControlNote";
            // 
            // ProfileInfoForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlNote);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.labelControlk_bm);
            this.Controls.Add(this.textEditk_bm);
            this.Controls.Add(this.labelControlk_bh);
            this.Controls.Add(this.textEditk_bh);
            this.Controls.Add(this.labelControlk_qk);
            this.Controls.Add(this.textEditk_qk);
            this.Controls.Add(this.labelControlk_qm);
            this.Controls.Add(this.textEditk_qm);
            this.Controls.Add(this.labelControlk_qh);
            this.Controls.Add(this.textEditk_qh);
            this.Controls.Add(this.labelControlk_qf);
            this.Controls.Add(this.textEditk_qf);
            this.Controls.Add(this.labelControlk_lf);
            this.Controls.Add(this.textEditk_lf);
            this.Controls.Add(this.labelControlH_Rdk);
            this.Controls.Add(this.textEditH_Rdk);
            this.Controls.Add(this.labelControlM_Rdk);
            this.Controls.Add(this.textEditM_Rdk);
            this.Controls.Add(this.labelControlM_Rds);
            this.Controls.Add(this.textEditM_Rds);
            this.Controls.Add(this.labelControlF_Rdm);
            this.Controls.Add(this.textEditF_Rdm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProfileInfoForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "ProfileInfoForm";
            ((System.ComponentModel.ISupportInitialize)(this.textEditM_Rdk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditM_Rds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditF_Rdm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditH_Rdk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_lf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_bm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_bh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditk_qk.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
