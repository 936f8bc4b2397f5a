using System.Drawing;
using System.Windows.Forms;
namespace GardaVio
{
	/// <summary>
	/// Help topic "3. user interface": the parts of the main window.
	/// </summary>
	public class frmInterface : Form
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
			this.txtHelp.Text = "بخش های پنجره اصلی:\r\n\r\n" +
				"پخش کننده: تصویر فیلم و زیر آن کادر زیرنویس هم زمان با فیلم (انگلیسی یا فارسی، از تنظیمات). دکمه های زیر آن: انتخاب ویدئو، پخش/توقف، پرش به عقب و جلو، زیرنویس قبلی و بعدی انگلیسی، نمایش زودتر و دیرتر زیرنویس، علامت زدن زمان شروع و پایان خط جدید، تنظیم صدا و زمان جاری و کل فیلم. با کلیک روی نوار زمان، فیلم به آن نقطه می رود.\r\n\r\n" +
				"متن انگلیسی: کادر زیر تصویر، زیرنویس زمان جاری را نشان می دهد. منوی آن جستجوی عبارت را در زیرنویس جاری و سایر زیرنویس ها انجام می دهد.\r\n\r\n" +
				"کادر ویرایش: ترجمه خط جاری اینجا نوشته می شود. تعداد کاراکتر سطر جاری در نوار ابزار آن دیده می شود (حداکثر 48).\r\n\r\n" +
				"نوار ابزار کادر ویرایش: جلوه های پررنگ، کج، زیرخط دار و رنگ، عناوین سایت و مترجم، کلمات ذخیره شده، سمبل های خاص و زبان نوشتاری فعال.\r\n\r\n" +
				"جدول پروژه: زیرنویس های پروژه جاری با تعداد خطوط کل/ترجمه شده، درصد پیشرفت و کدگذاری. دوبار کلیک روی سرسطر، زیرنویس را زیرنویس جاری می کند و دوبار کلیک روی ستون کدگذاری، آن را تغییر می دهد. منوی آن تغییر نام، حذف، باز کردن فایل های زیرنویس، ذخیره، انتشار و تنظیمات زیرنویس را دارد.\r\n\r\n" +
				"جدول خطوط: خطوط زیرنویس فارسی با شماره، شروع، پایان و متن. رنگ سطر وضعیت خط را نشان می دهد: سبز روشن ترجمه شده، زرد در فهرست بررسی ها، سبز-زرد هر دو. منوی آن افزودن و حذف خط، ویرایش زمان، علامت ها و پرش ها را دارد.\r\n\r\n" +
				"نوار ابزار اصلی: کارهای پرکاربرد منوها (پروژه، زیرنویس، بررسی ها، باطل کردن و بازیابی، جستجو، تنظیمات)، پرش به خط و پرش به زمان، و کادر Word برای جستجوی کلمه در فرهنگ لغت با نمایش ترجمه فارسی آن.";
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
			base.Name = "frmInterface";
			this.RightToLeft = RightToLeft.Yes;
			base.ShowIcon = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "رابط کاربری";
			base.KeyUp += new KeyEventHandler(this.frmInterface_KeyUp);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public frmInterface()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// KeyPreview lets Escape close the window whichever control has focus. Close, not
		/// Dispose, ends the modal loop under Mono as well.
		/// </summary>
		private void frmInterface_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}
	}
}
