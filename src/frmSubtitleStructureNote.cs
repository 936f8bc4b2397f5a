using System.Drawing;
using System.Windows.Forms;
namespace GardaVio
{
	/// <summary>
	/// Notes on the right structure of subtitles: the rules this program checks.
	/// </summary>
	public class frmSubtitleStructureNote : Form
	{
		private System.ComponentModel.IContainer components = null;
		private TextBox txtHelp;
		private TextBox txtSample;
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
			this.txtHelp = new TextBox();
			this.txtSample = new TextBox();
			base.SuspendLayout();
			this.txtHelp.BackColor = SystemColors.Window;
			this.txtHelp.Dock = DockStyle.Fill;
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = ScrollBars.Vertical;
			this.txtHelp.TabIndex = 0;
			this.txtHelp.Text = "نکاتی که نرم افزار در زیرنویس بررسی می کند (مثال در پایین پنجره):\r\n\r\n" +
				"1. فایل SRT از بلوک هایی پشت سر هم ساخته می شود. هر بلوک: شماره خط، سطر زمان شروع و پایان (ساعت:دقیقه:ثانیه,میلی ثانیه و بین آنها -->)، متن (یک یا چند سطر) و یک سطر خالی.\r\n\r\n" +
				"2. زمان پایان هر خط باید بعد از زمان شروع همان خط و پیش از زمان شروع خط بعدی باشد.\r\n\r\n" +
				"3. هر سطر متن حداکثر 48 کاراکتر داشته باشد؛ سطرهای طولانی تر در پخش کننده ها درست نمایش داده نمی شوند.\r\n\r\n" +
				"4. تگ هایی که نرم افزار می شناسد: پررنگ (b)، کج (i)، زیرخط دار (u) و رنگ (font color)، هر کدام با تگ بسته خود.";
			this.txtHelp.SelectionStart = 0;
			this.txtSample.BackColor = SystemColors.Window;
			this.txtSample.Dock = DockStyle.Bottom;
			this.txtSample.Multiline = true;
			this.txtSample.Name = "txtSample";
			this.txtSample.ReadOnly = true;
			this.txtSample.RightToLeft = RightToLeft.No;
			this.txtSample.Size = new Size(420, 120);
			this.txtSample.TabIndex = 1;
			this.txtSample.Text = "1\r\n00:00:01,000 --> 00:00:03,500\r\n<b>Bold</b> <i>Italic</i> <u>Underline</u>\r\n\r\n" +
				"2\r\n00:00:04,000 --> 00:00:06,000\r\n<font color=\"#FF0000\">Red</font>\r\n";
			this.txtSample.SelectionStart = 0;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(420, 340);
			base.Controls.Add(this.txtHelp);
			base.Controls.Add(this.txtSample);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSubtitleStructureNote";
			this.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "نکاتی در مورد ساختار صحیح زیرنویسها";
			base.KeyUp += new KeyEventHandler(this.frmSubtitleStructureNote_KeyUp);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public frmSubtitleStructureNote()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// KeyPreview lets Escape close the window whichever control has focus.
		/// </summary>
		private void frmSubtitleStructureNote_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}
	}
}
