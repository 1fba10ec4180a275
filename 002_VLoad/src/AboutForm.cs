/*
 * Shows a fixed-size About dialog whose contact labels act as clickable links and whose second
 * button opens a notice form. The constructor puts the supplied name in the header label, keeps it
 * for the notice form, and tries a font from the shared Global.pfc collection. Each link handler
 * passes label text to Global.Open, adding "mailto:" for the email labels. Every handler swallows
 * any exception, so a failed launch leaves the dialog open and unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VLoad
{
    public class AboutForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent gives this button DialogResult.OK and makes it the AcceptButton, so
        /// clicking it or pressing Enter closes the modal dialog.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.PictureEdit pictureEditMelvolinLogo;
        private DevExpress.XtraEditors.LabelControl labelControlLinkMelvolin;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.PictureEdit pictureEditFenlevikLogo;
        private DevExpress.XtraEditors.LabelControl labelControlLinkFenlevik;
        private DevExpress.XtraEditors.LabelControl labelControlAmkessDesc;
        private DevExpress.XtraEditors.LabelControl labelControlInfo1;
        private DevExpress.XtraEditors.LabelControl labelControlInfo2;
        private DevExpress.XtraEditors.LabelControl labelControlMelvolinInfo;
        private DevExpress.XtraEditors.LabelControl labelControlMelvolinEmail;
        private DevExpress.XtraEditors.LabelControl labelControlSpundwandEmail;
        private DevExpress.XtraEditors.LabelControl labelControlSpundwandLink;
        private DevExpress.XtraEditors.LabelControl labelControlCopyright;
        private DevExpress.XtraEditors.SimpleButton simpleButtonHaftung;
        private DevExpress.XtraEditors.PanelControl panelControlAmkess;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        /// Starts empty and is set only by the constructor; it is handed on unchanged to InfoForm
        /// when the notice button is pressed.
        /// </summary>
        private string name = "";
        public AboutForm(string name)
        {
            InitializeComponent();
            try
            {
                // labelControlName has AllowHtmlString enabled, so markup inside name is rendered
                // as formatting instead of being shown literally.
                labelControlName.Text = name;
                this.name = name;
                // Index 2 needs at least three loaded families; with fewer, the label keeps the
                // font from the form's resources. The text has already been set, so a failure here
                // still leaves the name visible.
                if (Global.pfc.Families.Length > 2)
                {
                    // The size 22 is in points, the default unit of this Font constructor.
                    labelControlName.Font = new Font(Global.pfc.Families[2],22);
                }
            }
            catch (Exception) { }

        }

        private void labelControlLinkMelvolin_Click(object sender, EventArgs e)
        {
            try
            {
                // Web link labels pass their text with no prefix, so the label must hold the full
                // target itself.
                Global.Open(labelControlLinkMelvolin.Text);
            }
            catch (Exception ex) { }
        }


        private void labelControlLinkFenlevik_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding "mailto:" turns the plain address shown in the label into a mail link;
                // the same pattern is used for both other email labels.
                Global.Open("mailto:"+labelControlLinkFenlevik.Text);
            }
            catch (Exception ex) { }
        }

        private void labelControlMelvolinEmail_Click(object sender, EventArgs e)
        {
            try
            {
                Global.Open("mailto:" + labelControlMelvolinEmail.Text);
            }
            catch (Exception ex) { }
        }

        private void labelControlSpundwandEmail_Click(object sender, EventArgs e)
        {
            try
            {
                Global.Open("mailto:" + labelControlSpundwandEmail.Text);
            }
            catch (Exception ex) { }
        }

        private void labelControlSpundwandLink_Click(object sender, EventArgs e)
        {
            try
            {
                Global.Open(labelControlSpundwandLink.Text);
            }
            catch (Exception ex) { }
        }

        private void simpleButtonHaftung_Click(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog with this form as owner blocks here until the notice is closed, and
                // only then does the DialogResult reset below run.
                InfoForm infoForm = new InfoForm(this.name);
                infoForm.ShowDialog(this);
                // simpleButtonHaftung carries no DialogResult (under Mono setting it closes this
                // form at once). Resetting to None keeps the About dialog open once
                // the notice is dismissed.
                this.DialogResult = DialogResult.None;
            }
            catch (Exception ex) { }
        }

        private void AboutForm_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and the base class
            // does all the cleanup of the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlLinkMelvolin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLinkFenlevik = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAmkessDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMelvolinInfo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMelvolinEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSpundwandEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSpundwandLink = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCopyright = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonHaftung = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlAmkess = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditFenlevikLogo = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEditMelvolinLogo = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAmkess)).BeginInit();
            this.panelControlAmkess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFenlevikLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditMelvolinLogo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.ImageOptions.ImageKey = resources.GetString("simpleButtonOk.ImageOptions.ImageKey");
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // labelControlLinkMelvolin
            // 
            resources.ApplyResources(this.labelControlLinkMelvolin, "labelControlLinkMelvolin");
            this.labelControlLinkMelvolin.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLinkMelvolin.Appearance.Font")));
            this.labelControlLinkMelvolin.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlLinkMelvolin.Appearance.Options.UseFont = true;
            this.labelControlLinkMelvolin.Appearance.Options.UseForeColor = true;
            this.labelControlLinkMelvolin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlLinkMelvolin.Name = "labelControlLinkMelvolin";
            this.labelControlLinkMelvolin.Click += new System.EventHandler(this.labelControlLinkMelvolin_Click);
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.AllowHtmlString = true;
            this.labelControlName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlName.Appearance.Font")));
            this.labelControlName.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlName.Appearance.Options.UseFont = true;
            this.labelControlName.Appearance.Options.UseForeColor = true;
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlLinkFenlevik
            // 
            resources.ApplyResources(this.labelControlLinkFenlevik, "labelControlLinkFenlevik");
            this.labelControlLinkFenlevik.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLinkFenlevik.Appearance.Font")));
            this.labelControlLinkFenlevik.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlLinkFenlevik.Appearance.Options.UseFont = true;
            this.labelControlLinkFenlevik.Appearance.Options.UseForeColor = true;
            this.labelControlLinkFenlevik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlLinkFenlevik.Name = "labelControlLinkFenlevik";
            this.labelControlLinkFenlevik.Click += new System.EventHandler(this.labelControlLinkFenlevik_Click);
            // 
            // labelControlAmkessDesc
            // 
            resources.ApplyResources(this.labelControlAmkessDesc, "labelControlAmkessDesc");
            this.labelControlAmkessDesc.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlAmkessDesc.Appearance.Options.UseForeColor = true;
            this.labelControlAmkessDesc.Name = "labelControlAmkessDesc";
            // 
            // labelControlInfo1
            // 
            resources.ApplyResources(this.labelControlInfo1, "labelControlInfo1");
            this.labelControlInfo1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlInfo1.Appearance.Options.UseForeColor = true;
            this.labelControlInfo1.Name = "labelControlInfo1";
            // 
            // labelControlInfo2
            // 
            resources.ApplyResources(this.labelControlInfo2, "labelControlInfo2");
            this.labelControlInfo2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlInfo2.Appearance.Options.UseForeColor = true;
            this.labelControlInfo2.Name = "labelControlInfo2";
            // 
            // labelControlMelvolinInfo
            // 
            resources.ApplyResources(this.labelControlMelvolinInfo, "labelControlMelvolinInfo");
            this.labelControlMelvolinInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlMelvolinInfo.Appearance.Options.UseForeColor = true;
            this.labelControlMelvolinInfo.Name = "labelControlMelvolinInfo";
            // 
            // labelControlMelvolinEmail
            // 
            resources.ApplyResources(this.labelControlMelvolinEmail, "labelControlMelvolinEmail");
            this.labelControlMelvolinEmail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMelvolinEmail.Appearance.Font")));
            this.labelControlMelvolinEmail.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlMelvolinEmail.Appearance.Options.UseFont = true;
            this.labelControlMelvolinEmail.Appearance.Options.UseForeColor = true;
            this.labelControlMelvolinEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlMelvolinEmail.Name = "labelControlMelvolinEmail";
            this.labelControlMelvolinEmail.Click += new System.EventHandler(this.labelControlMelvolinEmail_Click);
            // 
            // labelControlSpundwandEmail
            // 
            resources.ApplyResources(this.labelControlSpundwandEmail, "labelControlSpundwandEmail");
            this.labelControlSpundwandEmail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSpundwandEmail.Appearance.Font")));
            this.labelControlSpundwandEmail.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlSpundwandEmail.Appearance.Options.UseFont = true;
            this.labelControlSpundwandEmail.Appearance.Options.UseForeColor = true;
            this.labelControlSpundwandEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlSpundwandEmail.Name = "labelControlSpundwandEmail";
            this.labelControlSpundwandEmail.Click += new System.EventHandler(this.labelControlSpundwandEmail_Click);
            // 
            // labelControlSpundwandLink
            // 
            resources.ApplyResources(this.labelControlSpundwandLink, "labelControlSpundwandLink");
            this.labelControlSpundwandLink.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSpundwandLink.Appearance.Font")));
            this.labelControlSpundwandLink.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlSpundwandLink.Appearance.Options.UseFont = true;
            this.labelControlSpundwandLink.Appearance.Options.UseForeColor = true;
            this.labelControlSpundwandLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlSpundwandLink.Name = "labelControlSpundwandLink";
            this.labelControlSpundwandLink.Click += new System.EventHandler(this.labelControlSpundwandLink_Click);
            // 
            // labelControlCopyright
            // 
            resources.ApplyResources(this.labelControlCopyright, "labelControlCopyright");
            this.labelControlCopyright.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlCopyright.Appearance.Options.UseForeColor = true;
            this.labelControlCopyright.Name = "labelControlCopyright";
            // 
            // simpleButtonHaftung
            // 
            resources.ApplyResources(this.simpleButtonHaftung, "simpleButtonHaftung");
            this.simpleButtonHaftung.ImageOptions.ImageKey = resources.GetString("simpleButtonHaftung.ImageOptions.ImageKey");
            this.simpleButtonHaftung.Name = "simpleButtonHaftung";
            this.simpleButtonHaftung.Click += new System.EventHandler(this.simpleButtonHaftung_Click);
            // 
            // panelControlAmkess
            // 
            resources.ApplyResources(this.panelControlAmkess, "panelControlAmkess");
            this.panelControlAmkess.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(55)))), ((int)(((byte)(0)))));
            this.panelControlAmkess.Appearance.Options.UseBackColor = true;
            this.panelControlAmkess.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAmkess.Controls.Add(this.labelControlName);
            this.panelControlAmkess.Controls.Add(this.labelControlAmkessDesc);
            this.panelControlAmkess.Controls.Add(this.pictureEditFenlevikLogo);
            this.panelControlAmkess.Name = "panelControlAmkess";
            // 
            // pictureEditFenlevikLogo
            // 
            resources.ApplyResources(this.pictureEditFenlevikLogo, "pictureEditFenlevikLogo");
            this.pictureEditFenlevikLogo.EditValue = global::VLoad.Properties.Resources.AM_Logo_Primary_CMYK__1__removebg_white;
            this.pictureEditFenlevikLogo.Name = "pictureEditFenlevikLogo";
            this.pictureEditFenlevikLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditFenlevikLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditFenlevikLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditFenlevikLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pictureEditMelvolinLogo);
            this.panelControl1.Name = "panelControl1";
            // 
            // pictureEditMelvolinLogo
            // 
            resources.ApplyResources(this.pictureEditMelvolinLogo, "pictureEditMelvolinLogo");
            this.pictureEditMelvolinLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEditMelvolinLogo.EditValue = global::VLoad.Properties.Resources._2023_Logo_MELVOLIN_solutions;
            this.pictureEditMelvolinLogo.Name = "pictureEditMelvolinLogo";
            this.pictureEditMelvolinLogo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEditMelvolinLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditMelvolinLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditMelvolinLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // AboutForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(198)))), ((int)(((byte)(173)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlAmkess);
            this.Controls.Add(this.simpleButtonHaftung);
            this.Controls.Add(this.labelControlCopyright);
            this.Controls.Add(this.labelControlSpundwandLink);
            this.Controls.Add(this.labelControlSpundwandEmail);
            this.Controls.Add(this.labelControlMelvolinEmail);
            this.Controls.Add(this.labelControlMelvolinInfo);
            this.Controls.Add(this.labelControlInfo2);
            this.Controls.Add(this.labelControlInfo1);
            this.Controls.Add(this.labelControlLinkFenlevik);
            this.Controls.Add(this.labelControlLinkMelvolin);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AboutForm.IconOptions.Icon")));
            this.Name = "AboutForm";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AboutForm_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAmkess)).EndInit();
            this.panelControlAmkess.ResumeLayout(false);
            this.panelControlAmkess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFenlevikLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditMelvolinLogo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
