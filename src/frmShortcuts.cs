using System.Drawing;
using System.Windows.Forms;
namespace GardaVio
{
	/// <summary>
	/// Help topic "2. shortcuts": the keys the main window's menus and key handlers define.
	/// </summary>
	public class frmShortcuts : Form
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
		private void InitializeComponent()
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
			this.txtHelp.Text = "میانبرهای منوها:\r\n" +
				"پروژه جدید (Ctrl+Alt+N)\r\n" +
				"باز کردن پروژه قبلی (Ctrl+Alt+O)\r\n" +
				"پروژه های اخیر (Ctrl+Alt+P)\r\n" +
				"ذخیره پروژه (Ctrl+S)\r\n" +
				"ذخیره پروژه در... (Ctrl+Alt+S)\r\n" +
				"خروج از برنامه (Ctrl+Alt+Q)\r\n" +
				"زیرنویس جدید (Ctrl+N)\r\n" +
				"باز کردن زیرنویس قبلی (Ctrl+O)\r\n" +
				"انتشار نهایی زیرنویس (Ctrl+E)\r\n" +
				"فهرست بررسی های زیرنویس جاری (Ctrl+B)\r\n" +
				"بررسی خطوط ترجمه نشده احتمالی (Ctrl+H)\r\n" +
				"بررسی بازه های زمانی نادرست (Ctrl+E)\r\n" +
				"بررسی خطوط طولانی (Ctrl+L)\r\n" +
				"باطل کردن عمل اخیر (Ctrl+Z)\r\n" +
				"بازیابی عمل اخیر (Ctrl+Y)\r\n" +
				"جستجو (Ctrl+F)\r\n" +
				"جستجوی بعدی (Ctrl+F3)\r\n" +
				"جایگزینی (Ctrl+R)\r\n" +
				"راهنمای کار با نرم افزار (Ctrl+F1)\r\n\r\n" +
				"منوی جدول خطوط:\r\n" +
				"علامت زدن/نزدن خط جاری به عنوان ترجمه شده (Ctrl+T)\r\n" +
				"اضافه/حذف خط جاری به فهرست بررسی ها (Ctrl+K)\r\n" +
				"پرش به خط ... (Ctrl+L)\r\n" +
				"پرش به زمان خط جاری (Ctrl+U)\r\n\r\n" +
				"پنجره اصلی (وقتی پروژه ای باز است):\r\n" +
				"ثبت متن و رفتن به خط قبلی (F1)\r\n" +
				"ثبت متن و رفتن به خط بعدی (F2)\r\n" +
				"پرش 5 ثانیه به عقب (F3)\r\n" +
				"پرش 5 ثانیه به جلو (F4)\r\n" +
				"پرش به زیرنویس قبلی انگلیسی (F5)\r\n" +
				"پرش به زیرنویس بعدی انگلیسی (F6)\r\n" +
				"علامت زدن زمان شروع خط جدید (F7)\r\n" +
				"علامت زدن زمان پایان خط جدید (F8)\r\n" +
				"پخش/توقف فیلم (Ctrl+P)\r\n\r\n" +
				"کادر ویرایش:\r\n" +
				"ثبت متن، علامت ترجمه شده و رفتن به خط بعدی (Ctrl+Enter)\r\n" +
				"ثبت متن و رفتن به خط بعدی بدون تغییر علامت (Ctrl+Alt+Enter)\r\n" +
				"ثبت متن، علامت ترجمه شده و رفتن به خط قبلی (Ctrl+Backspace)\r\n" +
				"ثبت متن و رفتن به خط قبلی بدون تغییر علامت (Ctrl+Alt+Backspace)\r\n" +
				"کپی و جستجوی کلمه انتخاب شده در فرهنگ لغت (Ctrl+C)\r\n" +
				"برش (Ctrl+X)\r\n" +
				"چسباندن متن بدون قالب (Ctrl+V)\r\n" +
				"منوی کادر ویرایش (Ctrl+M)\r\n" +
				"کلمات ذخیره شده (Ctrl+W)\r\n" +
				"بازگشت به جدول خطوط (Esc)";
			this.txtHelp.SelectionStart = 0;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(420, 400);
			base.Controls.Add(this.txtHelp);
			base.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmShortcuts";
			this.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "میانبرهای نرم افزار";
			base.KeyUp += new KeyEventHandler(this.frmShortcuts_KeyUp);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public frmShortcuts()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// KeyPreview lets Escape close the window whichever control has focus. Close, not
		/// Dispose, ends the modal loop under Mono as well.
		/// </summary>
		private void frmShortcuts_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}
	}
}
