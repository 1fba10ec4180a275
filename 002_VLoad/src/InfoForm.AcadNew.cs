/*
 * Declares and builds the controls of an information dialog: a coloured header panel holding a
 * name label, a description label and a picture, then an info label below it and an OK button.
 * Most text, positions and sizes are applied from the form's resources through ApplyResources. The
 * OK button is also the accept button, so pressing Enter closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VLoad
{
    partial class InfoForm : global::DevExpress.XtraEditors.XtraForm
    {
        private LabelControl labelControlTalrivexDesc;
        private PictureEdit pictureEditFenlevikLogo;
        private LabelControl labelControlName;
        private LabelControl labelControlInfo;
        private SimpleButton simpleButtonOk;
        private PanelControl panelControl1;

        /// <summary>
        /// Stays null unless the designer adds non-visual components, so Dispose checks it before
        /// use.
        /// </summary>
        private IContainer components = null;
        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
            this.labelControlTalrivexDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditFenlevikLogo = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFenlevikLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTalrivexDesc
            // 
            this.labelControlTalrivexDesc.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlTalrivexDesc.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlTalrivexDesc, "labelControlTalrivexDesc");
            this.labelControlTalrivexDesc.Name = "labelControlTalrivexDesc";
            // 
            // labelControlName
            // 
            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlName.Appearance.Font")));
            this.labelControlName.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlName.Appearance.Options.UseFont = true;
            this.labelControlName.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlInfo.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlInfo, "labelControlInfo");
            this.labelControlInfo.Name = "labelControlInfo";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 55, 0);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControlName);
            this.panelControl1.Controls.Add(this.labelControlTalrivexDesc);
            this.panelControl1.Controls.Add(this.pictureEditFenlevikLogo);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pictureEditFenlevikLogo
            // 
            this.pictureEditFenlevikLogo.EditValue = global::VLoad.Properties.Resources.AM_Logo_Primary_CMYK__1__removebg_white;
            resources.ApplyResources(this.pictureEditFenlevikLogo, "pictureEditFenlevikLogo");
            this.pictureEditFenlevikLogo.Name = "pictureEditFenlevikLogo";
            this.pictureEditFenlevikLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditFenlevikLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditFenlevikLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditFenlevikLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
            // 
            // InfoForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(204, 198, 173);
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.labelControlInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("InfoForm.IconOptions.Icon")));
            this.Name = "InfoForm";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.InfoForm_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFenlevikLogo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
