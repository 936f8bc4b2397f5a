/*
 * An About box of three centred labels, one of which shows the version from
 * StaticTools.GetCurrentVersion as the form is built. Because KeyPreview is set, Escape closes the
 * form even when another control has focus.
 */
using System.Drawing;
using System.Windows.Forms;
namespace GardaVio
{
	/// <summary>
	/// About box: the program's name and version.
	/// </summary>
	public class frmAbout : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label lblName;
		private Label lblVersion;
		private Label lblDesc;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.lblName = new Label();
			this.lblVersion = new Label();
			this.lblDesc = new Label();
			base.SuspendLayout();
			this.lblName.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 178);
			this.lblName.Location = new Point(12, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(256, 24);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "دستیار ترجمه (GardaVio)";
			this.lblName.TextAlign = ContentAlignment.MiddleCenter;
			this.lblVersion.Location = new Point(12, 45);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new Size(256, 18);
			this.lblVersion.TabIndex = 1;
			this.lblVersion.Text = "نسخه " + StaticTools.GetCurrentVersion();
			this.lblVersion.TextAlign = ContentAlignment.MiddleCenter;
			this.lblDesc.Location = new Point(12, 70);
			this.lblDesc.Name = "lblDesc";
			this.lblDesc.Size = new Size(256, 34);
			this.lblDesc.TabIndex = 2;
			this.lblDesc.Text = "ترجمه زیرنویس انگلیسی SRT به فارسی در کنار فیلم";
			this.lblDesc.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(280, 115);
			base.Controls.Add(this.lblName);
			base.Controls.Add(this.lblVersion);
			base.Controls.Add(this.lblDesc);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmAbout";
			this.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "درباره نرم افزار";
			base.KeyUp += new KeyEventHandler(this.frmAbout_KeyUp);
			base.ResumeLayout(false);
		}
		public frmAbout()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// KeyPreview lets Escape close the window. Close, not Dispose, ends the modal loop under
		/// Mono as well.
		/// </summary>
		private void frmAbout_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}
	}
}
