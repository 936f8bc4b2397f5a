/*
 * Shows a small fixed help menu whose three links each open a separate help form modally over this
 * one. Escape closes the menu.
 */
using System.Drawing;
using System.Windows.Forms;
namespace GardaVio
{
	public class frmHelp : Form
	{
		private System.ComponentModel.IContainer components = null;
		private GroupBox groupBox1;
		private LinkLabel lblShorcuts;
		private LinkLabel lblStartWork;
		private LinkLabel lblInterface;
		private Label label1;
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
			this.groupBox1 = new GroupBox();
			this.label1 = new Label();
			this.lblStartWork = new LinkLabel();
			this.lblInterface = new LinkLabel();
			this.lblShorcuts = new LinkLabel();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lblStartWork);
			this.groupBox1.Controls.Add(this.lblInterface);
			this.groupBox1.Controls.Add(this.lblShorcuts);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(273, 161);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "فهرست";
			this.label1.Location = new Point(12, 30);
			this.label1.Name = "label1";
			this.label1.Size = new Size(253, 34);
			this.label1.TabIndex = 3;
			this.label1.Text = "برای توضیحات کامل در مورد نرم افزار به مستندات\r\nارائه شده با نرم افزار مراجعه کنید.";
			this.lblStartWork.AutoSize = true;
			this.lblStartWork.LinkBehavior = LinkBehavior.NeverUnderline;
			this.lblStartWork.Location = new Point(76, 75);
			this.lblStartWork.Name = "lblStartWork";
			this.lblStartWork.Size = new Size(177, 14);
			this.lblStartWork.TabIndex = 2;
			this.lblStartWork.TabStop = true;
			this.lblStartWork.Text = "1. شروع کار و استفاده از نرم افزار";
			this.lblStartWork.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblStartWork_LinkClicked);
			this.lblInterface.AutoSize = true;
			this.lblInterface.LinkBehavior = LinkBehavior.NeverUnderline;
			this.lblInterface.Location = new Point(177, 132);
			this.lblInterface.Name = "lblInterface";
			this.lblInterface.Size = new Size(76, 14);
			this.lblInterface.TabIndex = 1;
			this.lblInterface.TabStop = true;
			this.lblInterface.Text = "3. رابط کاربری";
			this.lblInterface.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblInterface_LinkClicked);
			this.lblShorcuts.AutoSize = true;
			this.lblShorcuts.LinkBehavior = LinkBehavior.NeverUnderline;
			this.lblShorcuts.Location = new Point(140, 103);
			this.lblShorcuts.Name = "lblShorcuts";
			this.lblShorcuts.Size = new Size(113, 14);
			this.lblShorcuts.TabIndex = 0;
			this.lblShorcuts.TabStop = true;
			this.lblShorcuts.Text = "2. میانبرهای نرم افزار";
			this.lblShorcuts.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblShorcuts_LinkClicked);
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(273, 161);
			base.Controls.Add(this.groupBox1);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmHelp";
			this.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "راهنمای کار با نرم افزار";
			base.KeyUp += new KeyEventHandler(this.frmHelp_KeyUp);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
		public frmHelp()
		{
			this.InitializeComponent();
		}
		private void lblShorcuts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// ShowDialog blocks until the child form closes, so Dispose runs only once the user is
			// done with it.
			frmShortcuts frmShortcuts = new frmShortcuts();
			frmShortcuts.ShowDialog(this);
			frmShortcuts.Dispose();
		}
		private void lblStartWork_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			frmStart frmStart = new frmStart();
			// Same pattern as the other links: modal, owned by this menu, then disposed.
			frmStart.ShowDialog(this);
			frmStart.Dispose();
		}
		private void frmHelp_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}
		private void lblInterface_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			frmInterface frmInterface = new frmInterface();
			frmInterface.ShowDialog(this);
			frmInterface.Dispose();
		}
	}
}
