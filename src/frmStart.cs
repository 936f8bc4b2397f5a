using System.Drawing;
using System.Windows.Forms;
namespace GardaVio
{
	/// <summary>
	/// Help topic "1. getting started": the steps of a first project.
	/// </summary>
	public class frmStart : Form
	{
		private System.ComponentModel.IContainer components = null;
		private TextBox txtHelp;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent(string name, string text, int height, string help, Control[] more)
		{
			this.txtHelp = new TextBox();
			base.SuspendLayout();
			this.txtHelp.BackColor = SystemColors.Window;
			this.txtHelp.Dock = DockStyle.Fill;
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = ScrollBars.Vertical;
			this.txtHelp.TabIndex = 0;
			this.txtHelp.Text = help;
			this.txtHelp.SelectionStart = 0;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(420, height);
			base.Controls.Add(this.txtHelp);
			base.Controls.AddRange(more);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = name;
			this.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = text;
			base.KeyUp += new KeyEventHandler(this.frmStart_KeyUp);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public frmStart() : this("frmStart", "شروع کار و استفاده از نرم افزار", 300, "مراحل کار با یک پروژه جدید:\r\n\r\n" +
				"1. از منوی «پروژه» گزینه «جدید» (Ctrl+Alt+N) را بزنید و نام پروژه را وارد کنید.\r\n\r\n" +
				"2. از منوی «زیرنویس» گزینه «جدید» (Ctrl+N) را بزنید و نام زیرنویس را وارد کنید. سپس به ترتیب فایل SRT فارسی، فایل SRT انگلیسی و فیلم را انتخاب کنید. اگر فایل فارسی انتخاب نشود، یک فایل خالی ساخته می شود.\r\n\r\n" +
				"3. خط موردنظر را در جدول خطوط انتخاب کنید و Enter را بزنید. ترجمه را در کادر ویرایش زیر پخش کننده بنویسید؛ زیرنویس انگلیسی هم زمان با فیلم در کادر زیر تصویر دیده می شود.\r\n\r\n" +
				"4. با Ctrl+Enter متن ثبت می شود، خط به عنوان ترجمه شده علامت می خورد و خط بعدی انتخاب می شود. Ctrl+T علامت ترجمه شده خط جاری و Ctrl+K علامت فهرست بررسی ها را می زند یا برمی دارد.\r\n\r\n" +
				"5. با Ctrl+S پروژه ذخیره می شود. هنگام خروج از برنامه نیز پروژه ذخیره می شود.")
		{
		}
		/// <summary>
		/// The other help topics (frmShortcuts, frmInterface, frmSubtitleStructureNote) are the same
		/// read-only text box with their own name, title, height and text, and any more controls.
		/// </summary>
		protected frmStart(string name, string text, int height, string help, params Control[] more)
		{
			this.InitializeComponent(name, text, height, help, more);
		}
		/// <summary>
		/// KeyPreview lets Escape close the window whichever control has focus. Close, not
		/// Dispose, ends the modal loop under Mono as well.
		/// </summary>
		private void frmStart_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}
	}
}
