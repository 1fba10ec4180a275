namespace VLoad
{
    partial class StatusControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlMsg;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusControl));
            labelControlMsg = new DevExpress.XtraEditors.LabelControl();
            SuspendLayout();
            // 
            // labelControlMsg
            // 
            labelControlMsg.AllowHtmlString = true;
            resources.ApplyResources(labelControlMsg, "labelControlMsg");
            labelControlMsg.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlMsg.Appearance.Font");
            labelControlMsg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControlMsg.Name = "labelControlMsg";
            // 
            // StatusControl
            // 
            Appearance.BackColor = (System.Drawing.Color)resources.GetObject("StatusControl.Appearance.BackColor");
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlMsg);
            Name = "StatusControl";
            ResumeLayout(false);
        }

        #endregion
    }
}
