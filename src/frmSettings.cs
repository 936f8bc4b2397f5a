/*
 * A settings dialog that edits state held on the main form passed to its constructor. On open, the
 * constructor copies the two subtitle fonts into EngFont and PerFont and shows them in labels. It
 * then loads the site and translator titles, both names, the row-selection action and the on-movie
 * subtitle choice into the controls. The font buttons and labels change only the local copies.
 * Nothing reaches the main form until the save button writes everything back and closes; Escape
 * closes without writing.
 */
namespace GardaVio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSettings : Form
    {
        private Button cmdSaveSettings;
        private Button cmdSelEnglishFont;
        private Button cmdSelPersianFont;
        private IContainer components;
        /// <summary>
        /// Working copy of the English subtitle font; it goes to the main form's txtSubtitle only
        /// on save.
        /// </summary>
        private Font EngFont;
        /// <summary>
        /// The main form whose controls and fields are read when the dialog opens and written on
        /// save.
        /// </summary>
        private frmMain frmMainRef;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblEnglishFont;
        private Label lblPersianFont;
        private RadioButton optRow_JumpPlayStop;
        private RadioButton optRow_JustJump;
        private RadioButton optRow_NoP;
        private RadioButton optShowSub_English;
        private RadioButton optShowSub_Persian;
        /// <summary>
        /// Working copy of the Persian subtitle font; it goes to the main form's txtText only on
        /// save.
        /// </summary>
        private Font PerFont;
        private TabControl tabControl1;
        private TabPage tabEnvironment;
        private TabPage tabSite;
        private TabPage tabTranslator;
        private TextBox txtSiteName;
        private TextBox txtSiteTitleBegin;
        private TextBox txtSiteTitleEnd;
        private TextBox txtTranslatorName;
        private TextBox txtTransTitleBegin;
        private TextBox txtTransTitleEnd;

        public frmSettings(frmMain frmM)
        {
            this.InitializeComponent();
            this.frmMainRef = frmM;
            // The Font constructor builds a separate object, so the main form's fonts stay as they
            // are until save.
            this.EngFont = new Font(this.frmMainRef.txtSubtitle.Font, this.frmMainRef.txtSubtitle.Font.Style);
            this.PerFont = new Font(this.frmMainRef.txtText.Font, this.frmMainRef.txtText.Font.Style);
            // The last argument marks the label as Persian, which hides the Bold marker for it.
            this.ShowFontInLabel(this.EngFont, this.lblEnglishFont, false);
            this.ShowFontInLabel(this.PerFont, this.lblPersianFont, true);
            this.LoadSiteTransTitles();
        }

        private void cmdSaveSettings_Click(object sender, EventArgs e)
        {
            // The chosen Font objects are assigned as they are, so the main form ends up sharing
            // them with this dialog.
            this.frmMainRef.txtSubtitle.Font = this.EngFont;
            this.frmMainRef.txtText.Font = this.PerFont;
            this.SaveSiteTransTitles();
            // Closing ends the dialog. It runs only after the fonts and texts above are
            // written back to the main form.
            base.Close();
        }

        private void cmdSelEnglishFont_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current working font, and FontMustExist makes it reject
            // names of fonts that are not installed.
            FontDialog dialog = new FontDialog {
                Font = this.EngFont,
                FontMustExist = true
            };
            // On Cancel the working font and its label are left unchanged.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.EngFont = dialog.Font;
                this.ShowFontInLabel(this.EngFont, this.lblEnglishFont, false);
            }
        }

        private void cmdSelPersianFont_Click(object sender, EventArgs e)
        {
            FontDialog dialog = new FontDialog {
                Font = this.PerFont,
                FontMustExist = true
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.PerFont = dialog.Font;
                this.ShowFontInLabel(this.PerFont, this.lblPersianFont, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmSettings_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches this handler even when a
            // text box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Sets optRow_NoP and optShowSub_English as the default choices, which LoadSiteTransTitles
        /// then overrides. It also makes the save button the AcceptButton, so Enter saves.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabEnvironment = new TabPage();
            this.groupBox2 = new GroupBox();
            this.optShowSub_Persian = new RadioButton();
            this.optShowSub_English = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.optRow_JumpPlayStop = new RadioButton();
            this.optRow_JustJump = new RadioButton();
            this.optRow_NoP = new RadioButton();
            this.label11 = new Label();
            this.cmdSelPersianFont = new Button();
            this.cmdSelEnglishFont = new Button();
            this.lblPersianFont = new Label();
            this.lblEnglishFont = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.tabTranslator = new TabPage();
            this.label8 = new Label();
            this.txtTranslatorName = new TextBox();
            this.label10 = new Label();
            this.txtTransTitleEnd = new TextBox();
            this.label6 = new Label();
            this.txtTransTitleBegin = new TextBox();
            this.label7 = new Label();
            this.tabSite = new TabPage();
            this.txtSiteName = new TextBox();
            this.label9 = new Label();
            this.txtSiteTitleEnd = new TextBox();
            this.label4 = new Label();
            this.txtSiteTitleBegin = new TextBox();
            this.label3 = new Label();
            this.label5 = new Label();
            this.cmdSaveSettings = new Button();
            this.tabControl1.SuspendLayout();
            this.tabEnvironment.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabTranslator.SuspendLayout();
            this.tabSite.SuspendLayout();
            base.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabEnvironment);
            this.tabControl1.Controls.Add(this.tabTranslator);
            this.tabControl1.Controls.Add(this.tabSite);
            this.tabControl1.Location = new Point(0, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(458, 301);
            this.tabControl1.TabIndex = 0;
            this.tabEnvironment.Controls.Add(this.groupBox2);
            this.tabEnvironment.Controls.Add(this.groupBox1);
            this.tabEnvironment.Controls.Add(this.label11);
            this.tabEnvironment.Controls.Add(this.cmdSelPersianFont);
            this.tabEnvironment.Controls.Add(this.cmdSelEnglishFont);
            this.tabEnvironment.Controls.Add(this.lblPersianFont);
            this.tabEnvironment.Controls.Add(this.lblEnglishFont);
            this.tabEnvironment.Controls.Add(this.label2);
            this.tabEnvironment.Controls.Add(this.label1);
            this.tabEnvironment.Location = new Point(4, 23);
            this.tabEnvironment.Name = "tabEnvironment";
            this.tabEnvironment.Padding = new Padding(3);
            this.tabEnvironment.Size = new Size(450, 274);
            this.tabEnvironment.TabIndex = 0;
            this.tabEnvironment.Text = "محیط کاربری";
            this.tabEnvironment.UseVisualStyleBackColor = true;
            this.groupBox2.Controls.Add(this.optShowSub_Persian);
            this.groupBox2.Controls.Add(this.optShowSub_English);
            this.groupBox2.Location = new Point(8, 199);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(434, 66);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "انتخاب زیرنویس نمایش داده شده برروی فیلم";
            this.optShowSub_Persian.AutoSize = true;
            this.optShowSub_Persian.Location = new Point(292, 43);
            this.optShowSub_Persian.Name = "optShowSub_Persian";
            this.optShowSub_Persian.Size = new Size(105, 18);
            this.optShowSub_Persian.TabIndex = 10;
            this.optShowSub_Persian.TabStop = true;
            this.optShowSub_Persian.Text = "زیرنویس فارسی";
            this.optShowSub_Persian.UseVisualStyleBackColor = true;
            this.optShowSub_English.AutoSize = true;
            this.optShowSub_English.Checked = true;
            this.optShowSub_English.Location = new Point(284, 21);
            this.optShowSub_English.Name = "optShowSub_English";
            this.optShowSub_English.Size = new Size(113, 18);
            this.optShowSub_English.TabIndex = 9;
            this.optShowSub_English.TabStop = true;
            this.optShowSub_English.Text = "زیرنویس انگلیسی";
            this.optShowSub_English.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.optRow_JumpPlayStop);
            this.groupBox1.Controls.Add(this.optRow_JustJump);
            this.groupBox1.Controls.Add(this.optRow_NoP);
            this.groupBox1.Location = new Point(8, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(434, 93);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "رفتار نرم افزار هنگام حرکت بین خطوط زیرنویس";
            this.optRow_JumpPlayStop.AutoSize = true;
            this.optRow_JumpPlayStop.Location = new Point(63, 66);
            this.optRow_JumpPlayStop.Name = "optRow_JumpPlayStop";
            this.optRow_JumpPlayStop.Size = new Size(334, 18);
            this.optRow_JumpPlayStop.TabIndex = 11;
            this.optRow_JumpPlayStop.Text = "فیلم در بازه زمانی خط انتخاب شده پخش شده و متوقف شود.";
            this.optRow_JumpPlayStop.UseVisualStyleBackColor = true;
            this.optRow_JustJump.AutoSize = true;
            this.optRow_JustJump.Location = new Point(53, 43);
            this.optRow_JustJump.Name = "optRow_JustJump";
            this.optRow_JustJump.Size = new Size(344, 18);
            this.optRow_JustJump.TabIndex = 10;
            this.optRow_JustJump.TabStop = true;
            this.optRow_JustJump.Text = "فیلم به زمان خط موردنظر پرش کند و حالت پخش آن تغییری نکند.";
            this.optRow_JustJump.UseVisualStyleBackColor = true;
            this.optRow_NoP.AutoSize = true;
            this.optRow_NoP.Checked = true;
            this.optRow_NoP.Location = new Point(224, 21);
            this.optRow_NoP.Name = "optRow_NoP";
            this.optRow_NoP.Size = new Size(173, 18);
            this.optRow_NoP.TabIndex = 9;
            this.optRow_NoP.TabStop = true;
            this.optRow_NoP.Text = "هیچ عمل خاصی انجام نشود.";
            this.optRow_NoP.UseVisualStyleBackColor = true;
            this.label11.BackColor = Color.LightGray;
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Location = new Point(5, 87);
            this.label11.Name = "label11";
            this.label11.Size = new Size(439, 3);
            this.label11.TabIndex = 4;
            this.cmdSelPersianFont.FlatStyle = FlatStyle.System;
            this.cmdSelPersianFont.Location = new Point(276, 53);
            this.cmdSelPersianFont.Name = "cmdSelPersianFont";
            this.cmdSelPersianFont.Size = new Size(27, 21);
            this.cmdSelPersianFont.TabIndex = 1;
            this.cmdSelPersianFont.Text = "...";
            this.cmdSelPersianFont.UseVisualStyleBackColor = true;
            this.cmdSelPersianFont.Click += new EventHandler(this.cmdSelPersianFont_Click);
            this.cmdSelEnglishFont.FlatStyle = FlatStyle.System;
            this.cmdSelEnglishFont.Location = new Point(276, 23);
            this.cmdSelEnglishFont.Name = "cmdSelEnglishFont";
            this.cmdSelEnglishFont.Size = new Size(27, 21);
            this.cmdSelEnglishFont.TabIndex = 0;
            this.cmdSelEnglishFont.Text = "...";
            this.cmdSelEnglishFont.UseVisualStyleBackColor = true;
            this.cmdSelEnglishFont.Click += new EventHandler(this.cmdSelEnglishFont_Click);
            this.lblPersianFont.BorderStyle = BorderStyle.FixedSingle;
            this.lblPersianFont.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblPersianFont.Location = new Point(11, 54);
            this.lblPersianFont.Name = "lblPersianFont";
            this.lblPersianFont.Size = new Size(263, 18);
            this.lblPersianFont.TabIndex = 3;
            this.lblPersianFont.TextAlign = ContentAlignment.MiddleRight;
            this.lblPersianFont.Click += new EventHandler(this.lblPersianFont_Click);
            this.lblEnglishFont.BorderStyle = BorderStyle.FixedSingle;
            this.lblEnglishFont.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.lblEnglishFont.Location = new Point(11, 24);
            this.lblEnglishFont.Name = "lblEnglishFont";
            this.lblEnglishFont.Size = new Size(263, 18);
            this.lblEnglishFont.TabIndex = 1;
            this.lblEnglishFont.TextAlign = ContentAlignment.MiddleRight;
            this.lblEnglishFont.Click += new EventHandler(this.lblEnglishFont_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(308, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(119, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "فونت زیرنویس فارسی:";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(308, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(127, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "فونت زیرنویس انگلیسی:";
            this.tabTranslator.Controls.Add(this.label8);
            this.tabTranslator.Controls.Add(this.txtTranslatorName);
            this.tabTranslator.Controls.Add(this.label10);
            this.tabTranslator.Controls.Add(this.txtTransTitleEnd);
            this.tabTranslator.Controls.Add(this.label6);
            this.tabTranslator.Controls.Add(this.txtTransTitleBegin);
            this.tabTranslator.Controls.Add(this.label7);
            this.tabTranslator.Location = new Point(4, 23);
            this.tabTranslator.Name = "tabTranslator";
            this.tabTranslator.Size = new Size(450, 274);
            this.tabTranslator.TabIndex = 2;
            this.tabTranslator.Text = "مترجم";
            this.tabTranslator.UseVisualStyleBackColor = true;
            this.label8.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.label8.ForeColor = Color.Gray;
            this.label8.Location = new Point(4, 152);
            this.label8.Name = "label8";
            this.label8.Size = new Size(364, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "متن موردنظر را بهمراه تگ ها و به شکلی که در NotePad می نویسید، وارد کنید";
            this.txtTranslatorName.Location = new Point(8, 26);
            this.txtTranslatorName.Name = "txtTranslatorName";
            this.txtTranslatorName.Size = new Size(328, 22);
            this.txtTranslatorName.TabIndex = 0;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(338, 29);
            this.label10.Name = "label10";
            this.label10.Size = new Size(60, 14);
            this.label10.TabIndex = 17;
            this.label10.Text = "نام مترجم:";
            this.txtTransTitleEnd.Location = new Point(8, 178);
            this.txtTransTitleEnd.Multiline = true;
            this.txtTransTitleEnd.Name = "txtTransTitleEnd";
            this.txtTransTitleEnd.Size = new Size(328, 84);
            this.txtTransTitleEnd.TabIndex = 2;
            this.label6.Location = new Point(338, 178);
            this.label6.Name = "label6";
            this.label6.Size = new Size(72, 77);
            this.label6.TabIndex = 14;
            this.label6.Text = "عنوان پایانی مترجم:";
            this.txtTransTitleBegin.Location = new Point(8, 70);
            this.txtTransTitleBegin.Multiline = true;
            this.txtTransTitleBegin.Name = "txtTransTitleBegin";
            this.txtTransTitleBegin.RightToLeft = RightToLeft.Yes;
            this.txtTransTitleBegin.Size = new Size(328, 77);
            this.txtTransTitleBegin.TabIndex = 1;
            this.label7.Location = new Point(338, 70);
            this.label7.Name = "label7";
            this.label7.Size = new Size(72, 77);
            this.label7.TabIndex = 12;
            this.label7.Text = "عنوان آغازین مترجم:";
            this.tabSite.Controls.Add(this.txtSiteName);
            this.tabSite.Controls.Add(this.label9);
            this.tabSite.Controls.Add(this.txtSiteTitleEnd);
            this.tabSite.Controls.Add(this.label4);
            this.tabSite.Controls.Add(this.txtSiteTitleBegin);
            this.tabSite.Controls.Add(this.label3);
            this.tabSite.Controls.Add(this.label5);
            this.tabSite.Location = new Point(4, 23);
            this.tabSite.Name = "tabSite";
            this.tabSite.Padding = new Padding(3);
            this.tabSite.Size = new Size(450, 274);
            this.tabSite.TabIndex = 1;
            this.tabSite.Text = "سایت";
            this.tabSite.UseVisualStyleBackColor = true;
            this.txtSiteName.Location = new Point(8, 26);
            this.txtSiteName.Name = "txtSiteName";
            this.txtSiteName.Size = new Size(328, 22);
            this.txtSiteName.TabIndex = 0;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(338, 29);
            this.label9.Name = "label9";
            this.label9.Size = new Size(78, 14);
            this.label9.TabIndex = 7;
            this.label9.Text = "نام تیم ترجمه:";
            this.txtSiteTitleEnd.Location = new Point(8, 178);
            this.txtSiteTitleEnd.Multiline = true;
            this.txtSiteTitleEnd.Name = "txtSiteTitleEnd";
            this.txtSiteTitleEnd.Size = new Size(328, 84);
            this.txtSiteTitleEnd.TabIndex = 2;
            this.label4.Location = new Point(338, 178);
            this.label4.Name = "label4";
            this.label4.Size = new Size(71, 81);
            this.label4.TabIndex = 4;
            this.label4.Text = "عنوان پایانی سایت:";
            this.txtSiteTitleBegin.Location = new Point(8, 70);
            this.txtSiteTitleBegin.Multiline = true;
            this.txtSiteTitleBegin.Name = "txtSiteTitleBegin";
            this.txtSiteTitleBegin.Size = new Size(328, 77);
            this.txtSiteTitleBegin.TabIndex = 1;
            this.label3.Location = new Point(338, 70);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 81);
            this.label3.TabIndex = 2;
            this.label3.Text = "عنوان آغازین سایت:";
            this.label5.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.label5.ForeColor = Color.Gray;
            this.label5.Location = new Point(4, 152);
            this.label5.Name = "label5";
            this.label5.Size = new Size(364, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "متن موردنظر را بهمراه تگ ها و به شکلی که در NotePad می نویسید، وارد کنید";
            this.cmdSaveSettings.FlatStyle = FlatStyle.System;
            this.cmdSaveSettings.Location = new Point(166, 308);
            this.cmdSaveSettings.Name = "cmdSaveSettings";
            this.cmdSaveSettings.Size = new Size(132, 31);
            this.cmdSaveSettings.TabIndex = 1;
            this.cmdSaveSettings.Text = "ذخیره تنظیمات";
            this.cmdSaveSettings.UseVisualStyleBackColor = true;
            this.cmdSaveSettings.Click += new EventHandler(this.cmdSaveSettings_Click);
            base.AcceptButton = this.cmdSaveSettings;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(459, 346);
            base.Controls.Add(this.cmdSaveSettings);
            base.Controls.Add(this.tabControl1);
            this.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "frmSettings";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.KeyDown += new KeyEventHandler(this.frmSettings_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabEnvironment.ResumeLayout(false);
            this.tabEnvironment.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabTranslator.ResumeLayout(false);
            this.tabTranslator.PerformLayout();
            this.tabSite.ResumeLayout(false);
            this.tabSite.PerformLayout();
            base.ResumeLayout(false);
        }

        private void lblEnglishFont_Click(object sender, EventArgs e)
        {
            // Clicking the font label works the same as pressing its "..." button.
            this.cmdSelEnglishFont_Click(sender, e);
        }

        private void lblPersianFont_Click(object sender, EventArgs e)
        {
            this.cmdSelPersianFont_Click(sender, e);
        }

        /// <summary>
        /// Item 0 of each drop-down holds the opening title and item 1 the closing one, read from
        /// Tag and passed through StaticTools.ConvertNTORN. Each read has its own try. A missing
        /// item or a non-string Tag empties only that box, and the rest still load.
        /// </summary>
        private void LoadSiteTransTitles()
        {
            try
            {
                this.txtSiteTitleBegin.Text = StaticTools.ConvertNTORN((string) this.frmMainRef.btnSiteTitles.DropDownItems[0].Tag);
            }
            catch (Exception)
            {
                this.txtSiteTitleBegin.Text = "";
            }
            try
            {
                this.txtSiteTitleEnd.Text = StaticTools.ConvertNTORN((string) this.frmMainRef.btnSiteTitles.DropDownItems[1].Tag);
            }
            catch (Exception)
            {
                this.txtSiteTitleEnd.Text = "";
            }
            try
            {
                this.txtTransTitleBegin.Text = StaticTools.ConvertNTORN((string) this.frmMainRef.btnTranslatorTitles.DropDownItems[0].Tag);
            }
            catch (Exception)
            {
                this.txtTransTitleBegin.Text = "";
            }
            try
            {
                this.txtTransTitleEnd.Text = StaticTools.ConvertNTORN((string) this.frmMainRef.btnTranslatorTitles.DropDownItems[1].Tag);
            }
            catch (Exception)
            {
                this.txtTransTitleEnd.Text = "";
            }
            this.txtTranslatorName.Text = this.frmMainRef.strTranslatorName;
            this.txtSiteName.Text = this.frmMainRef.strSiteName;
            // Values 0, 1 and 2 select the three row options. Any other value, for example 5, is
            // reset to 0 on the main form at once, even if the dialog is later closed without
            // saving.
            switch (this.frmMainRef.RowSelectAction)
            {
                case 0:
                    this.optRow_NoP.Checked = true;
                    break;

                case 1:
                    this.optRow_JustJump.Checked = true;
                    break;

                case 2:
                    this.optRow_JumpPlayStop.Checked = true;
                    break;

                default:
                    this.frmMainRef.RowSelectAction = 0;
                    this.optRow_NoP.Checked = true;
                    break;
            }
            // Any other value matches no case, so the English option stays checked from
            // InitializeComponent.
            switch (this.frmMainRef.CurrShowSub)
            {
                case SubOnMovie.ShowEnglish:
                    this.optShowSub_English.Checked = true;
                    break;

                case SubOnMovie.ShowPersian:
                    this.optShowSub_Persian.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// These writes have no try, unlike loading, so both drop-downs must hold at least two
        /// items. The text is stored as typed, without going through ConvertNTORN.
        /// </summary>
        private void SaveSiteTransTitles()
        {
            this.frmMainRef.btnSiteTitles.DropDownItems[0].Tag = new string(this.txtSiteTitleBegin.Text.ToCharArray());
            this.frmMainRef.btnSiteTitles.DropDownItems[1].Tag = new string(this.txtSiteTitleEnd.Text.ToCharArray());
            this.frmMainRef.btnTranslatorTitles.DropDownItems[0].Tag = new string(this.txtTransTitleBegin.Text.ToCharArray());
            this.frmMainRef.btnTranslatorTitles.DropDownItems[1].Tag = new string(this.txtTransTitleEnd.Text.ToCharArray());
            this.frmMainRef.strSiteName = this.txtSiteName.Text;
            this.frmMainRef.strTranslatorName = this.txtTranslatorName.Text;
            // If none of the three options is checked, RowSelectAction keeps its previous value;
            // CurrShowSub below behaves the same way.
            if (this.optRow_NoP.Checked)
            {
                this.frmMainRef.RowSelectAction = 0;
            }
            else if (this.optRow_JustJump.Checked)
            {
                this.frmMainRef.RowSelectAction = 1;
            }
            else if (this.optRow_JumpPlayStop.Checked)
            {
                this.frmMainRef.RowSelectAction = 2;
            }
            if (this.optShowSub_English.Checked)
            {
                this.frmMainRef.CurrShowSub = SubOnMovie.ShowEnglish;
            }
            else if (this.optShowSub_Persian.Checked)
            {
                this.frmMainRef.CurrShowSub = SubOnMovie.ShowPersian;
            }
        }

        /// <summary>
        /// Builds the label text from the name and point size. For example, a bold 12-point Tahoma
        /// gives "Name:Tahoma, Size:12, Bold" on the English label. When Persian is true, Bold is
        /// never added.
        /// </summary>
        private void ShowFontInLabel(Font fn, Label lbl, bool Persian)
        {
            lbl.Text = "Name:" + fn.Name;
            lbl.Text = lbl.Text + ", Size:" + fn.Size;
            if (fn.Bold && (!Persian))
            {
                lbl.Text = lbl.Text + ", Bold";
            }
        }
    }
}
