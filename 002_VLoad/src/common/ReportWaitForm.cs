/*
 * Provides a topmost wait window with a marquee bar, a caption and a Cancel button for long report
 * work. Pressing Cancel only sets the public cancel flag; the form neither closes nor stops
 * anything. The code that shows it must read cancel, write progress into labelControlCreatedPages
 * and close the form itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace common
{
	/// <summary>
	/// Summary description for WaitForm.
	/// </summary>
	public class ReportWaitForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set to true only by the Cancel button and never reset here, so a reused instance stays
		/// cancelled.
		/// </summary>
		public bool cancel = false;
		private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
		private DevExpress.XtraEditors.LabelControl labelControlCaption;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Public so the calling code can write progress text while the form is shown.
		/// </summary>
		public DevExpress.XtraEditors.LabelControl labelControlCreatedPages;
		public SimpleButton simpleButtonCancel;

		public ReportWaitForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Chaining to this() runs InitializeComponent first; without it, labelControlCaption would
		/// still be null on the next line.
		/// </summary>
		public ReportWaitForm(string labelText) : this()
		{
			labelControlCaption.Text = labelText;
		}

		public ReportWaitForm(string labelText, string caption) : this()
		{
			labelControlCaption.Text = labelText;
			// Sets the window title, separately from the caption label above.
			Text = caption;
		}

		private void simpleButtonCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				cancel = true;
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportWaitForm));
			this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.labelControlCaption = new DevExpress.XtraEditors.LabelControl();
			this.labelControlCreatedPages = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// marqueeProgressBarControl1
			// 
			resources.ApplyResources(this.marqueeProgressBarControl1, "marqueeProgressBarControl1");
			this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
			// 
			// labelControlCaption
			// 
			resources.ApplyResources(this.labelControlCaption, "labelControlCaption");
			this.labelControlCaption.Name = "labelControlCaption";
			// 
			// labelControlCreatedPages
			// 
			resources.ApplyResources(this.labelControlCreatedPages, "labelControlCreatedPages");
			this.labelControlCreatedPages.Name = "labelControlCreatedPages";
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// ReportWaitForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.labelControlCreatedPages);
			this.Controls.Add(this.labelControlCaption);
			this.Controls.Add(this.marqueeProgressBarControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ReportWaitForm";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
