/*
 * Rescales a subtitle's timing from a source video's span to a target span typed by the user, then
 * saves the result as SubRip text. Load copies the first start time and last end time of the main
 * form's current Persian subtitle, and English if present, into read-only boxes. The two target
 * boxes recompute the target duration on every edit and set lblManfi when the range is reversed.
 * The apply button checks the inputs through ExistError, builds a retimed copy for each chosen
 * language with FixSubTitleTime, and writes each copy with SaveSubtitle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GardaVio
{
    public class frmTiming : Form
    {
        /// <summary>
        /// Main form that supplies the project, the subtitle metadata and the Persian and English
        /// line lists; it is read when the form loads and again on every save.
        /// </summary>
        private frmMain frmMainRef;
        public frmTiming(frmMain frmM)
        {
            InitializeComponent();
            frmMainRef = frmM;
        }

        /// <summary>
        /// Requires CurrentPersian to hold at least one line, because it reads Lines[0] and the
        /// last line without checking the count.
        /// </summary>
        private void frmTiming_Load(object sender, EventArgs e)
        {
            lblCurrSubName.Text = frmMainRef.CurrentProject.DefaultSub;
            // Index 0 is the first combo item, the Persian-only choice in the apply switch.
            cmbSubType.SelectedIndex = 0;
            lblEncoding.Text = frmMainRef.CurrentSubtitle.Encod.ToString();
            txtBeginSub1_P.Text = frmMainRef.CurrentPersian.Lines[0].StartTime;
            txtEndSub1_P.Text = frmMainRef.CurrentPersian.Lines[frmMainRef.CurrentPersian.Lines.Count - 1].EndTime;
            txtDurationSub1_P.Text = StaticTools.ConvertMS2Str(StaticTools.DiffTimes(txtBeginSub1_P.Text, txtEndSub1_P.Text));

            // English is optional; when it is absent its boxes are hidden and keep their designer
            // text, and ExistError blocks the English choices.
            if (frmMainRef.CurrentEnglish != null)
            {
                txtBeginSub1_E.Text = frmMainRef.CurrentEnglish.Lines[0].StartTime;
                txtEndSub1_E.Text = frmMainRef.CurrentEnglish.Lines[frmMainRef.CurrentEnglish.Lines.Count - 1].EndTime;
                txtDurationSub1_E.Text = StaticTools.ConvertMS2Str(StaticTools.DiffTimes(txtBeginSub1_E.Text, txtEndSub1_E.Text));
            }
            else
            {
                lblEng.Visible = false;
                txtBeginSub1_E.Visible = false;
                txtEndSub1_E.Visible = false;
                txtDurationSub1_E.Visible = false;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even while a text
        /// box has focus.
        /// </summary>
        private void frmTiming_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// The masks keep '?' in Text for any unfilled digit, so no duration is computed until both
        /// target times are complete. A negative difference shows lblManfi while the box shows only
        /// the absolute value, which is why ExistError checks lblManfi and not the duration text.
        /// </summary>
        private void txtBeginSub2_TextChanged(object sender, EventArgs e)
        {
            if (txtBeginSub2.Text.IndexOf('?') >= 0 || txtEndSub2.Text.IndexOf('?') >= 0)
                return;
            int diff = StaticTools.DiffTimes(txtBeginSub2.Text, txtEndSub2.Text);
            if (diff < 0)
            {
                lblManfi.Visible = true;
            }
            else
                lblManfi.Visible = false;
            txtDurationSub2.Text = StaticTools.ConvertMS2Str(Math.Abs(diff));
        }

        /// <summary>
        /// Same computation as the start box's handler, so editing either target time refreshes the
        /// duration and the sign marker.
        /// </summary>
        private void txtEndSub2_TextChanged(object sender, EventArgs e)
        {
            if (txtBeginSub2.Text.IndexOf('?') >= 0 || txtEndSub2.Text.IndexOf('?') >= 0)
                return;
            int diff = StaticTools.DiffTimes(txtBeginSub2.Text, txtEndSub2.Text);
            if (diff < 0)
            {
                lblManfi.Visible = true;
            }
            else
                lblManfi.Visible = false;
            txtDurationSub2.Text = StaticTools.ConvertMS2Str(Math.Abs(diff));
        }

        /// <summary>
        /// The combo index picks the output: 0 is Persian only, 1 is English only, 2 is Persian
        /// then English. Each result is offered to its own save dialog, and cancelling a dialog
        /// skips that file.
        /// </summary>
        private void cmdApplyAndSave_Click(object sender, EventArgs e)
        {
            if (ExistError())
                return;
            SubtitleFile SF = new SubtitleFile();
            switch (cmbSubType.SelectedIndex)
            {
                case 0:
                    SF = FixSubTitleTime(frmMainRef.CurrentPersian, txtBeginSub1_P.Text, txtEndSub1_P.Text, txtBeginSub2.Text, txtEndSub2.Text);
                    if (SF == null)
                    {
                        MessageBox.Show("در زیرنویس فارسی مبدا مشکلی وجود دارد. بعد از رفع مشکل آن دوباره تلاش کنید.");
                        return;
                    }
                    SaveFileDialog frmDlgSaveFile = new SaveFileDialog();
                    frmDlgSaveFile.Title = "مسیر موردنظر برای ذخیره زیرنویس فارسی تبدیل شده را انتخاب کنید";
                    frmDlgSaveFile.FileName = "Converted_" + frmMainRef.CurrentSubtitle.PersianName;
                    frmDlgSaveFile.Filter = "(SubRip files)|*.srt";
                    if (frmDlgSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        SaveSubtitle(frmDlgSaveFile.FileName, StaticTools.GetEncoding(frmMainRef.CurrentSubtitle.Encod), SF);
                        MessageBox.Show("ذخیره سازی با موفقیت انجام شد");
                    }
                    break;
                case 1:
                    if (frmMainRef.CurrentEnglish == null)
                    {
                        return;
                    }
                    SF = FixSubTitleTime(frmMainRef.CurrentEnglish, txtBeginSub1_E.Text, txtEndSub1_E.Text, txtBeginSub2.Text, txtEndSub2.Text);
                    if (SF == null)
                    {
                        MessageBox.Show("در زیرنویس انگلیسی مبدا مشکلی وجود دارد. بعد از رفع مشکل آن دوباره تلاش کنید.");
                        return;
                    }
                    SaveFileDialog frmDlgSaveFile2 = new SaveFileDialog();
                    frmDlgSaveFile2.Title = "مسیر موردنظر برای ذخیره زیرنویس انگلیسی تبدیل شده را انتخاب کنید";
                    frmDlgSaveFile2.FileName = "Converted_" + frmMainRef.CurrentSubtitle.EnglishName;
                    frmDlgSaveFile2.Filter = "(SubRip files)|*.srt";
                    if (frmDlgSaveFile2.ShowDialog() == DialogResult.OK)
                    {
                        // The English output is encoded with ENCOD.Arabic, not with the current
                        // subtitle's Encod value used for Persian.
                        SaveSubtitle(frmDlgSaveFile2.FileName, StaticTools.GetEncoding(ENCOD.Arabic), SF);
                        MessageBox.Show("ذخیره سازی با موفقیت انجام شد");
                    }
                    break;
                // Unlike cases 0 and 1, a null Persian result only shows the message and does not
                // return, so the English file is still produced.
                case 2:
                    SF = FixSubTitleTime(frmMainRef.CurrentPersian, txtBeginSub1_P.Text, txtEndSub1_P.Text, txtBeginSub2.Text, txtEndSub2.Text);
                    if (SF == null)
                    {
                        MessageBox.Show("در زیرنویس فارسی مبدا مشکلی وجود دارد. بعد از رفع مشکل آن دوباره تلاش کنید.");
                    }
                    else
                    {
                        SaveFileDialog frmDlgSaveFile4 = new SaveFileDialog();
                        frmDlgSaveFile4.Title = "مسیر موردنظر برای ذخیره زیرنویس فارسی تبدیل شده را انتخاب کنید";
                        frmDlgSaveFile4.FileName = "Converted_" + frmMainRef.CurrentSubtitle.PersianName;
                        frmDlgSaveFile4.Filter = "(SubRip files)|*.srt";
                        if (frmDlgSaveFile4.ShowDialog() == DialogResult.OK)
                        {
                            SaveSubtitle(frmDlgSaveFile4.FileName, StaticTools.GetEncoding(frmMainRef.CurrentSubtitle.Encod), SF);
                            MessageBox.Show("ذخیره سازی با موفقیت انجام شد");
                        }
                    }
                    // With no English subtitle loaded, the work ends after the Persian save.
                    if (frmMainRef.CurrentEnglish == null)
                    {
                        return;
                    }
                    SF = FixSubTitleTime(frmMainRef.CurrentEnglish, txtBeginSub1_E.Text, txtEndSub1_E.Text, txtBeginSub2.Text, txtEndSub2.Text);
                    if (SF == null)
                    {
                        MessageBox.Show("در زیرنویس انگلیسی مبدا مشکلی وجود دارد. بعد از رفع مشکل آن دوباره تلاش کنید.");
                        return;
                    }
                    SaveFileDialog frmDlgSaveFile3 = new SaveFileDialog();
                    frmDlgSaveFile3.Title = "مسیر موردنظر برای ذخیره زیرنویس انگلیسی تبدیل شده را انتخاب کنید";
                    frmDlgSaveFile3.FileName = "Converted_" + frmMainRef.CurrentSubtitle.EnglishName;
                    frmDlgSaveFile3.Filter = "(SubRip files)|*.srt";
                    if (frmDlgSaveFile3.ShowDialog() == DialogResult.OK)
                    {
                        SaveSubtitle(frmDlgSaveFile3.FileName, StaticTools.GetEncoding(ENCOD.Arabic), SF);
                        MessageBox.Show("ذخیره سازی با موفقیت انجام شد");
                    }
                    break;
            }

        }

        /// <summary>
        /// Writes SubRip blocks: a sequence number from i + 1, which renumbers from 1 and ignores
        /// LineNumber, then the "start --&gt; end" line, then the text passed through AddEndLine.
        /// The last block uses Write instead of WriteLine, so the file gets no extra trailing line
        /// break. FileMode.Create replaces any existing file at the path.
        /// </summary>
        private void SaveSubtitle(string DestPath, Encoding enc, SubtitleFile sf)
        {
            StreamWriter sw = new StreamWriter(System.IO.File.Open(DestPath, System.IO.FileMode.Create), enc);
            for (int i = 0; i < sf.Lines.Count; i++)
            {
                sw.WriteLine(i + 1);
                sw.WriteLine(sf.Lines[i].StartTime + " --> " + sf.Lines[i].EndTime);
                if (i == sf.Lines.Count - 1)
                {
                    sw.Write(StaticTools.AddEndLine(sf.Lines[i].Text));
                }
                else
                {
                    sw.WriteLine(StaticTools.AddEndLine(sf.Lines[i].Text));
                }
            }
            sw.Close();
        }

        /// <summary>
        /// Shows a message and returns true when a target time is unfinished, reversed (lblManfi
        /// visible) or zero-length. It also returns true when English is needed (index 1 or 2) but
        /// not loaded. It returns false only when all checks pass.
        /// </summary>
        private bool ExistError()
        {
            if (txtBeginSub2.Text.IndexOf('?') >= 0 || txtEndSub2.Text.IndexOf('?') >= 0 || lblManfi.Visible || txtDurationSub2.Text == "00:00:00,000")
            {
                MessageBox.Show("زمان شروع و پایان مکالمه ویدئوی مقصد را درست وارد کنید");
                return true;
            }
            if (cmbSubType.SelectedIndex == 1 || cmbSubType.SelectedIndex == 2)
            {
                if (frmMainRef.CurrentEnglish == null)
                {
                    MessageBox.Show("زیرنویس انگلیسی برای زمان بندی وجود ندارد. لطفا زیرنویس مناسب را از لیست بازشو انتخاب کنید.");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Maps each time t to t * Co - Offset, where Co is the target duration divided by the
        /// source duration. Offset moves the scaled first start onto TimeStart2. Example: a source
        /// of 00:00:10,000 to 00:01:10,000 gives 60000 ms, and a target of 00:00:12,000 to
        /// 00:01:24,000 gives 72000 ms, so Co is 1.2. A first line at 10000 scales to 12000, Offset
        /// is 0, and the last end, 70000, becomes 84000, which is 00:01:24,000. Returns null for an
        /// empty list or a zero source span.
        /// </summary>
        private SubtitleFile FixSubTitleTime(SubtitleFile Source, string TimeStart1, string TimeEnd1, string TimeStart2, string TimeEnd2)
        {
            if (Source.Lines.Count == 0)
                return null;

            //** مدت زمان زیرنویس بسته به مبدا
            int Duration1 = StaticTools.DiffTimes(TimeStart1, TimeEnd1);
            // Guards the division that computes Co below.
            if (Duration1 == 0)
                return null;

            //** مدت زمان زیرنویس بسته به مقصد
            int Duration2 = StaticTools.DiffTimes(TimeStart2, TimeEnd2);
            double Co = (double)Duration2 / (double)Duration1;
            //** شروع اولین مکالمه زیرنویس مبدا
            int FirstTime = StaticTools.ConvertStr2MS(Source.Lines[0].StartTime);
            // The cast truncates toward zero, so fractional milliseconds are dropped here and in
            // each line below.
            int FirstTimeNew = (int)(FirstTime * Co);

            // Offset is measured from the first line's own start time, not from TimeStart1; the
            // two match when the source times come from Load.
            int Offset = FirstTimeNew - StaticTools.ConvertStr2MS(TimeStart2);
            SubtitleFile SF = new SubtitleFile();
            SF.Lines = new List<SubtitleLine>();
            for (int i = 0; i < Source.Lines.Count; i++)
            {
                SubtitleLine SL = new SubtitleLine();
                SL.StartTime = StaticTools.ConvertMS2Str((int)(StaticTools.ConvertStr2MS(Source.Lines[i].StartTime) * Co) - Offset);
                SL.EndTime = StaticTools.ConvertMS2Str((int)(StaticTools.ConvertStr2MS(Source.Lines[i].EndTime) * Co) - Offset);
                // LineNumber is copied, but SaveSubtitle writes its own sequence numbers.
                SL.LineNumber = Source.Lines[i].LineNumber;
                SL.Text = Source.Lines[i].Text;
                SF.Lines.Add(SL);
            }
            return SF;
        }

        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base Form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every time box uses the mask "##:##:##,###" with PromptChar '?' and
        /// IncludePromptAndLiterals, which puts '?' in Text for missing digits. The TextChanged
        /// handlers and ExistError rely on that. Only the two target boxes are editable. The combo
        /// item order must match the indexes in the apply switch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTiming));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbSubType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCurrSubName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEndSub2 = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBeginSub2 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblEng = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEndSub1_E = new System.Windows.Forms.MaskedTextBox();
            this.txtBeginSub1_E = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEndSub1_P = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBeginSub1_P = new System.Windows.Forms.MaskedTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtDurationSub1_E = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDurationSub1_P = new System.Windows.Forms.MaskedTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDurationSub2 = new System.Windows.Forms.MaskedTextBox();
            this.lblManfi = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmdApplyAndSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblEncoding);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmbSubType);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblCurrSubName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(2, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(571, 86);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "زیرنویس جاری";
            // 
            // lblEncoding
            // 
            this.lblEncoding.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblEncoding.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncoding.Location = new System.Drawing.Point(36, 53);
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.Size = new System.Drawing.Size(107, 22);
            this.lblEncoding.TabIndex = 5;
            this.lblEncoding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(149, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 14);
            this.label11.TabIndex = 4;
            this.label11.Text = "نوع کدگذاری:";
            // 
            // cmbSubType
            // 
            this.cmbSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubType.FormattingEnabled = true;
            this.cmbSubType.Items.AddRange(new object[] {
            "فارسی",
            "انگلیسی",
            "هر دو"});
            this.cmbSubType.Location = new System.Drawing.Point(246, 53);
            this.cmbSubType.Name = "cmbSubType";
            this.cmbSubType.Size = new System.Drawing.Size(103, 22);
            this.cmbSubType.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(358, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "اعمال زمان بندی برروی زیرنویس:";
            // 
            // lblCurrSubName
            // 
            this.lblCurrSubName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblCurrSubName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCurrSubName.Location = new System.Drawing.Point(36, 24);
            this.lblCurrSubName.Name = "lblCurrSubName";
            this.lblCurrSubName.Size = new System.Drawing.Size(316, 22);
            this.lblCurrSubName.TabIndex = 1;
            this.lblCurrSubName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(358, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Location = new System.Drawing.Point(2, 96);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(571, 169);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تنظیمات زمان بندی";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(198, 127);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.txtEndSub2);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.txtBeginSub2);
            this.groupBox4.ForeColor = System.Drawing.Color.Red;
            this.groupBox4.Location = new System.Drawing.Point(5, 24);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(234, 102);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ویدئوی مقصد";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(98, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "پایان آخرین مکالمه:";
            // 
            // txtEndSub2
            // 
            this.txtEndSub2.Location = new System.Drawing.Point(6, 63);
            this.txtEndSub2.Mask = "##:##:##,###";
            this.txtEndSub2.Name = "txtEndSub2";
            this.txtEndSub2.PromptChar = '?';
            this.txtEndSub2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEndSub2.Size = new System.Drawing.Size(92, 22);
            this.txtEndSub2.TabIndex = 6;
            this.txtEndSub2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEndSub2.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtEndSub2.TextChanged += new System.EventHandler(this.txtEndSub2_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(98, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "شروع اولین مکالمه:";
            // 
            // txtBeginSub2
            // 
            this.txtBeginSub2.Location = new System.Drawing.Point(6, 35);
            this.txtBeginSub2.Mask = "##:##:##,###";
            this.txtBeginSub2.Name = "txtBeginSub2";
            this.txtBeginSub2.PromptChar = '?';
            this.txtBeginSub2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBeginSub2.Size = new System.Drawing.Size(92, 22);
            this.txtBeginSub2.TabIndex = 4;
            this.txtBeginSub2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBeginSub2.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtBeginSub2.TextChanged += new System.EventHandler(this.txtBeginSub2_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblEng);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtEndSub1_E);
            this.groupBox3.Controls.Add(this.txtBeginSub1_E);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.txtEndSub1_P);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtBeginSub1_P);
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(242, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(325, 102);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ویدئوی مبدا";
            // 
            // lblEng
            // 
            this.lblEng.AutoSize = true;
            this.lblEng.ForeColor = System.Drawing.Color.Black;
            this.lblEng.Location = new System.Drawing.Point(20, 15);
            this.lblEng.Name = "lblEng";
            this.lblEng.Size = new System.Drawing.Size(52, 14);
            this.lblEng.TabIndex = 11;
            this.lblEng.Text = "انگلیسی";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(111, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 14);
            this.label10.TabIndex = 10;
            this.label10.Text = "فارسی";
            // 
            // txtEndSub1_E
            // 
            this.txtEndSub1_E.HidePromptOnLeave = true;
            this.txtEndSub1_E.Location = new System.Drawing.Point(6, 63);
            this.txtEndSub1_E.Mask = "##:##:##,###";
            this.txtEndSub1_E.Name = "txtEndSub1_E";
            this.txtEndSub1_E.PromptChar = '?';
            this.txtEndSub1_E.ReadOnly = true;
            this.txtEndSub1_E.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEndSub1_E.Size = new System.Drawing.Size(92, 22);
            this.txtEndSub1_E.TabIndex = 9;
            this.txtEndSub1_E.Text = "000000000";
            this.txtEndSub1_E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEndSub1_E.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // txtBeginSub1_E
            // 
            this.txtBeginSub1_E.BackColor = System.Drawing.SystemColors.Control;
            this.txtBeginSub1_E.HidePromptOnLeave = true;
            this.txtBeginSub1_E.Location = new System.Drawing.Point(6, 35);
            this.txtBeginSub1_E.Mask = "##:##:##,###";
            this.txtBeginSub1_E.Name = "txtBeginSub1_E";
            this.txtBeginSub1_E.PromptChar = '?';
            this.txtBeginSub1_E.ReadOnly = true;
            this.txtBeginSub1_E.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBeginSub1_E.Size = new System.Drawing.Size(92, 22);
            this.txtBeginSub1_E.TabIndex = 8;
            this.txtBeginSub1_E.Text = "000000000";
            this.txtBeginSub1_E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBeginSub1_E.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(195, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "پایان آخرین مکالمه:";
            // 
            // txtEndSub1_P
            // 
            this.txtEndSub1_P.HidePromptOnLeave = true;
            this.txtEndSub1_P.Location = new System.Drawing.Point(101, 63);
            this.txtEndSub1_P.Mask = "##:##:##,###";
            this.txtEndSub1_P.Name = "txtEndSub1_P";
            this.txtEndSub1_P.PromptChar = '?';
            this.txtEndSub1_P.ReadOnly = true;
            this.txtEndSub1_P.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEndSub1_P.Size = new System.Drawing.Size(92, 22);
            this.txtEndSub1_P.TabIndex = 6;
            this.txtEndSub1_P.Text = "000000000";
            this.txtEndSub1_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEndSub1_P.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(195, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "شروع اولین مکالمه:";
            // 
            // txtBeginSub1_P
            // 
            this.txtBeginSub1_P.HidePromptOnLeave = true;
            this.txtBeginSub1_P.Location = new System.Drawing.Point(101, 35);
            this.txtBeginSub1_P.Mask = "##:##:##,###";
            this.txtBeginSub1_P.Name = "txtBeginSub1_P";
            this.txtBeginSub1_P.PromptChar = '?';
            this.txtBeginSub1_P.ReadOnly = true;
            this.txtBeginSub1_P.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBeginSub1_P.Size = new System.Drawing.Size(92, 22);
            this.txtBeginSub1_P.TabIndex = 4;
            this.txtBeginSub1_P.Text = "000000000";
            this.txtBeginSub1_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBeginSub1_P.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtDurationSub1_E);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.txtDurationSub1_P);
            this.groupBox5.ForeColor = System.Drawing.Color.Red;
            this.groupBox5.Location = new System.Drawing.Point(239, 117);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(267, 42);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            // 
            // txtDurationSub1_E
            // 
            this.txtDurationSub1_E.HidePromptOnLeave = true;
            this.txtDurationSub1_E.Location = new System.Drawing.Point(6, 15);
            this.txtDurationSub1_E.Mask = "##:##:##,###";
            this.txtDurationSub1_E.Name = "txtDurationSub1_E";
            this.txtDurationSub1_E.PromptChar = '?';
            this.txtDurationSub1_E.ReadOnly = true;
            this.txtDurationSub1_E.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDurationSub1_E.Size = new System.Drawing.Size(92, 22);
            this.txtDurationSub1_E.TabIndex = 6;
            this.txtDurationSub1_E.Text = "000000000";
            this.txtDurationSub1_E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDurationSub1_E.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(193, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "مدت زمان:";
            // 
            // txtDurationSub1_P
            // 
            this.txtDurationSub1_P.HidePromptOnLeave = true;
            this.txtDurationSub1_P.Location = new System.Drawing.Point(101, 15);
            this.txtDurationSub1_P.Mask = "##:##:##,###";
            this.txtDurationSub1_P.Name = "txtDurationSub1_P";
            this.txtDurationSub1_P.PromptChar = '?';
            this.txtDurationSub1_P.ReadOnly = true;
            this.txtDurationSub1_P.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDurationSub1_P.Size = new System.Drawing.Size(92, 22);
            this.txtDurationSub1_P.TabIndex = 4;
            this.txtDurationSub1_P.Text = "000000000";
            this.txtDurationSub1_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDurationSub1_P.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.txtDurationSub2);
            this.groupBox6.Controls.Add(this.lblManfi);
            this.groupBox6.ForeColor = System.Drawing.Color.Red;
            this.groupBox6.Location = new System.Drawing.Point(5, 117);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(186, 42);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(107, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 14);
            this.label7.TabIndex = 5;
            this.label7.Text = "مدت زمان:";
            // 
            // txtDurationSub2
            // 
            this.txtDurationSub2.HidePromptOnLeave = true;
            this.txtDurationSub2.Location = new System.Drawing.Point(13, 14);
            this.txtDurationSub2.Mask = "##:##:##,###";
            this.txtDurationSub2.Name = "txtDurationSub2";
            this.txtDurationSub2.PromptChar = '?';
            this.txtDurationSub2.ReadOnly = true;
            this.txtDurationSub2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDurationSub2.Size = new System.Drawing.Size(92, 22);
            this.txtDurationSub2.TabIndex = 4;
            this.txtDurationSub2.Text = "000000000";
            this.txtDurationSub2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDurationSub2.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // lblManfi
            // 
            this.lblManfi.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblManfi.ForeColor = System.Drawing.Color.Red;
            this.lblManfi.Location = new System.Drawing.Point(1, 12);
            this.lblManfi.Name = "lblManfi";
            this.lblManfi.Size = new System.Drawing.Size(18, 25);
            this.lblManfi.TabIndex = 13;
            this.lblManfi.Text = "-";
            this.lblManfi.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmdApplyAndSave);
            this.groupBox7.Location = new System.Drawing.Point(2, 271);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(571, 56);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "اعمال تغییرات";
            // 
            // cmdApplyAndSave
            // 
            this.cmdApplyAndSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdApplyAndSave.Location = new System.Drawing.Point(70, 21);
            this.cmdApplyAndSave.Name = "cmdApplyAndSave";
            this.cmdApplyAndSave.Size = new System.Drawing.Size(322, 29);
            this.cmdApplyAndSave.TabIndex = 0;
            this.cmdApplyAndSave.Text = "تغییر زمان بندی و ذخیره در مسیر....";
            this.cmdApplyAndSave.UseVisualStyleBackColor = true;
            this.cmdApplyAndSave.Click += new System.EventHandler(this.cmdApplyAndSave_Click);
            // 
            // frmTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 328);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTiming";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر زمان بندی زیرنویس جاری";
            this.Load += new System.EventHandler(this.frmTiming_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTiming_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container for designer components; the Dispose override releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCurrSubName;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its SelectedIndex drives both the ExistError checks and the apply switch.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSubType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Target end time, read as the end argument of DiffTimes and FixSubTitleTime.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtEndSub2;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Target start time; FixSubTitleTime aligns the first retimed line to this value.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtBeginSub2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox txtEndSub1_P;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txtBeginSub1_P;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox txtDurationSub1_P;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Holds the absolute target duration; ExistError treats the all-zero text as invalid.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtDurationSub2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button cmdApplyAndSave;
        private System.Windows.Forms.MaskedTextBox txtEndSub1_E;
        private System.Windows.Forms.MaskedTextBox txtBeginSub1_E;
        private System.Windows.Forms.Label lblEng;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox txtDurationSub1_E;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Its Visible flag is the only record that the target range is reversed; the TextChanged
        /// handlers set it and ExistError reads it.
        /// </summary>
        private System.Windows.Forms.Label lblManfi;
        private System.Windows.Forms.Label lblEncoding;
        private System.Windows.Forms.Label label11;
    }
}
