namespace VLoad
{
    partial class StartForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNo;
        private DevExpress.XtraEditors.MemoEdit memoEditInfo;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.PictureEdit pictureEditSplash;
        private DevExpress.XtraEditors.PictureEdit pictureEditLogo;
        private DevExpress.XtraEditors.LabelControl labelControlTalrivexDesc;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
            simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonNo = new DevExpress.XtraEditors.SimpleButton();
            memoEditInfo = new DevExpress.XtraEditors.MemoEdit();
            labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            labelControlName = new DevExpress.XtraEditors.LabelControl();
            pictureEditLogo = new DevExpress.XtraEditors.PictureEdit();
            pictureEditSplash = new DevExpress.XtraEditors.PictureEdit();
            labelControlTalrivexDesc = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)memoEditInfo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditLogo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditSplash.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // simpleButtonYes
            // 
            resources.ApplyResources(simpleButtonYes, "simpleButtonYes");
            simpleButtonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            simpleButtonYes.Name = "simpleButtonYes";
            // 
            // simpleButtonNo
            // 
            resources.ApplyResources(simpleButtonNo, "simpleButtonNo");
            simpleButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            simpleButtonNo.Name = "simpleButtonNo";
            // 
            // memoEditInfo
            // 
            resources.ApplyResources(memoEditInfo, "memoEditInfo");
            memoEditInfo.Name = "memoEditInfo";
            memoEditInfo.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            memoEditInfo.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            // 
            // labelControlInfo
            // 
            resources.ApplyResources(labelControlInfo, "labelControlInfo");
            labelControlInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControlInfo.Appearance.Options.UseForeColor = true;
            labelControlInfo.Name = "labelControlInfo";
            // 
            // labelControlName
            // 
            labelControlName.AllowHtmlString = true;
            labelControlName.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlName.Appearance.Font");
            labelControlName.Appearance.ForeColor = System.Drawing.Color.White;
            labelControlName.Appearance.Options.UseFont = true;
            labelControlName.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControlName, "labelControlName");
            labelControlName.Name = "labelControlName";
            // 
            // pictureEditLogo
            // 
            pictureEditLogo.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEditLogo.EditValue = Properties.Resources.AM_Logo_Primary_CMYK__1__removebg_white;
            resources.ApplyResources(pictureEditLogo, "pictureEditLogo");
            pictureEditLogo.Name = "pictureEditLogo";
            pictureEditLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEditLogo.Properties.Appearance.Options.UseBackColor = true;
            pictureEditLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEditLogo.Properties.ReadOnly = true;
            pictureEditLogo.Properties.ShowMenu = false;
            pictureEditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // pictureEditSplash
            // 
            pictureEditSplash.Cursor = System.Windows.Forms.Cursors.Default;
            pictureEditSplash.EditValue = Properties.Resources.splash_sw;
            resources.ApplyResources(pictureEditSplash, "pictureEditSplash");
            pictureEditSplash.Name = "pictureEditSplash";
            pictureEditSplash.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEditSplash.Properties.Appearance.Options.UseBackColor = true;
            pictureEditSplash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEditSplash.Properties.ReadOnly = true;
            pictureEditSplash.Properties.ShowMenu = false;
            pictureEditSplash.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // labelControlTalrivexDesc
            // 
            labelControlTalrivexDesc.Appearance.ForeColor = System.Drawing.Color.White;
            labelControlTalrivexDesc.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControlTalrivexDesc, "labelControlTalrivexDesc");
            labelControlTalrivexDesc.Name = "labelControlTalrivexDesc";
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 55, 0);
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(labelControlName);
            panelControl1.Controls.Add(pictureEditLogo);
            panelControl1.Controls.Add(labelControlTalrivexDesc);
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.Name = "panelControl1";
            // 
            // StartForm
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(204, 198, 173);
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControl1);
            Controls.Add(pictureEditSplash);
            Controls.Add(labelControlInfo);
            Controls.Add(memoEditInfo);
            Controls.Add(simpleButtonNo);
            Controls.Add(simpleButtonYes);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("StartForm.IconOptions.Icon");
            Name = "StartForm";
            ((System.ComponentModel.ISupportInitialize)memoEditInfo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditLogo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEditSplash.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
