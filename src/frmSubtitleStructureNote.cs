/*
 * Passes frmStart's constructor a form name, a title, the number 340, the Persian notes and a
 * read-only box of SRT examples, and adds nothing of its own.
 */
using System.Drawing;
using System.Windows.Forms;
namespace GardaVio
{
	/// <summary>
	/// Notes on the right structure of subtitles: the rules this program checks.
	/// </summary>
	public class frmSubtitleStructureNote : frmStart
	{
		/// <summary>
		/// Sample is static because a base constructor's arguments are evaluated before the
		/// instance exists, so no instance member could be called there.
		/// </summary>
		public frmSubtitleStructureNote() : base("frmSubtitleStructureNote", "نکاتی در مورد ساختار صحیح زیرنویسها", 340, "نکاتی که نرم افزار در زیرنویس بررسی می کند (مثال در پایین پنجره):\r\n\r\n" +
				"1. فایل SRT از بلوک هایی پشت سر هم ساخته می شود. هر بلوک: شماره خط، سطر زمان شروع و پایان (ساعت:دقیقه:ثانیه,میلی ثانیه و بین آنها -->)، متن (یک یا چند سطر) و یک سطر خالی.\r\n\r\n" +
				"2. زمان پایان هر خط باید بعد از زمان شروع همان خط و پیش از زمان شروع خط بعدی باشد.\r\n\r\n" +
				"3. هر سطر متن حداکثر 48 کاراکتر داشته باشد؛ سطرهای طولانی تر در پخش کننده ها درست نمایش داده نمی شوند.\r\n\r\n" +
				"4. تگ هایی که نرم افزار می شناسد: پررنگ (b)، کج (i)، زیرخط دار (u) و رنگ (font color)، هر کدام با تگ بسته خود.", frmSubtitleStructureNote.Sample())
		{
		}
		/// <summary>
		/// The left-to-right examples box under the notes.
		/// </summary>
		private static TextBox Sample()
		{
			TextBox txtSample = new TextBox();
			txtSample.BackColor = SystemColors.Window;
			txtSample.Dock = DockStyle.Bottom;
			txtSample.Multiline = true;
			txtSample.Name = "txtSample";
			txtSample.ReadOnly = true;
			// The form is right-to-left; this keeps the SRT examples left-to-right so the arrows
			// and tags read in order.
			txtSample.RightToLeft = RightToLeft.No;
			txtSample.Size = new Size(420, 120);
			txtSample.TabIndex = 1;
			// Two blocks laid out as note 1 describes, each with a number, a time line, text and a
			// blank line, using every tag that note 4 lists.
			txtSample.Text = "1\r\n00:00:01,000 --> 00:00:03,500\r\n<b>Bold</b> <i>Italic</i> <u>Underline</u>\r\n\r\n" +
				"2\r\n00:00:04,000 --> 00:00:06,000\r\n<font color=\"#FF0000\">Red</font>\r\n";
			txtSample.SelectionStart = 0;
			return txtSample;
		}
	}
}
