/*
 * A dialog that proposes the timing of a new subtitle line within the gap between two existing
 * lines. The constructor receives the gap's start and end and shows its full length. The user then
 * picks a length and an anchor (begin, middle or end), or a fixed per-line length and a line
 * count. A button handler validates this input, derives the new start and end through
 * GetSubtitleDuration, and raises DurationFinish or MultiDurationFinish before closing. Closing
 * without a button raises DurationFinish with two empty strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    public class frmAddLineOption : System.Windows.Forms.Form
    {
        #region "Windows Form Designer generated code"
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the full gap length computed in the constructor. It is read-only, so it is the
        /// upper bound against which the user's chosen span is checked.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtAllDuration;
        private System.Windows.Forms.MaskedTextBox txtTimeStart;
        private System.Windows.Forms.MaskedTextBox txtTimeEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The span the user wants for the new line; it starts equal to the full gap.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtCurrDuration;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton optBegin;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.RadioButton optMiddle;
        private System.Windows.Forms.RadioButton optEnd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button cmdAddMultiLine;
        private System.Windows.Forms.TextBox txtLinesCount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPossibleLinesCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox txtMultiLineLength;
        private System.Windows.Forms.Button cmdOpenClose;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAllDuration = new System.Windows.Forms.MaskedTextBox();
            this.txtTimeStart = new System.Windows.Forms.MaskedTextBox();
            this.txtTimeEnd = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCurrDuration = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.optBegin = new System.Windows.Forms.RadioButton();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.optMiddle = new System.Windows.Forms.RadioButton();
            this.optEnd = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdAddMultiLine = new System.Windows.Forms.Button();
            this.txtLinesCount = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPossibleLinesCount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMultiLineLength = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmdOpenClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "زمان پایان";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(160, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 29);
            this.label2.TabIndex = 14;
            this.label2.Text = "مدت زمان نمایش ممکن";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "زمان شروع";
            // 
            // txtAllDuration
            // 
            this.txtAllDuration.HidePromptOnLeave = true;
            this.txtAllDuration.Location = new System.Drawing.Point(155, 53);
            this.txtAllDuration.Mask = "##:##:##,###";
            this.txtAllDuration.Name = "txtAllDuration";
            this.txtAllDuration.PromptChar = '?';
            this.txtAllDuration.ReadOnly = true;
            this.txtAllDuration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAllDuration.Size = new System.Drawing.Size(96, 22);
            this.txtAllDuration.TabIndex = 12;
            this.txtAllDuration.TabStop = false;
            this.txtAllDuration.Text = "000000000";
            this.txtAllDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAllDuration.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // txtTimeStart
            // 
            this.txtTimeStart.HidePromptOnLeave = true;
            this.txtTimeStart.Location = new System.Drawing.Point(6, 24);
            this.txtTimeStart.Mask = "##:##:##,###";
            this.txtTimeStart.Name = "txtTimeStart";
            this.txtTimeStart.PromptChar = '?';
            this.txtTimeStart.ReadOnly = true;
            this.txtTimeStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTimeStart.Size = new System.Drawing.Size(97, 22);
            this.txtTimeStart.TabIndex = 10;
            this.txtTimeStart.TabStop = false;
            this.txtTimeStart.Text = "000000000";
            this.txtTimeStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTimeStart.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // txtTimeEnd
            // 
            this.txtTimeEnd.HidePromptOnLeave = true;
            this.txtTimeEnd.Location = new System.Drawing.Point(6, 81);
            this.txtTimeEnd.Mask = "##:##:##,###";
            this.txtTimeEnd.Name = "txtTimeEnd";
            this.txtTimeEnd.PromptChar = '?';
            this.txtTimeEnd.ReadOnly = true;
            this.txtTimeEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTimeEnd.Size = new System.Drawing.Size(97, 22);
            this.txtTimeEnd.TabIndex = 11;
            this.txtTimeEnd.TabStop = false;
            this.txtTimeEnd.Text = "000000000";
            this.txtTimeEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTimeEnd.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(105, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 3);
            this.label4.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(104, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 3);
            this.label5.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(128, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(3, 57);
            this.label6.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(128, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 3);
            this.label7.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(354, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 14);
            this.label8.TabIndex = 21;
            this.label8.Text = "بازه زمانی موردنظر:";
            // 
            // txtCurrDuration
            // 
            this.txtCurrDuration.HidePromptOnLeave = true;
            this.txtCurrDuration.Location = new System.Drawing.Point(262, 53);
            this.txtCurrDuration.Mask = "##:##:##,###";
            this.txtCurrDuration.Name = "txtCurrDuration";
            this.txtCurrDuration.PromptChar = '?';
            this.txtCurrDuration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCurrDuration.Size = new System.Drawing.Size(90, 22);
            this.txtCurrDuration.TabIndex = 0;
            this.txtCurrDuration.Text = "000000000";
            this.txtCurrDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCurrDuration.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtCurrDuration.TextChanged += new System.EventHandler(this.txtMultiLineLength_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(338, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 14);
            this.label9.TabIndex = 22;
            this.label9.Text = "قرار گرفتن خط جدید در:";
            // 
            // optBegin
            // 
            this.optBegin.AutoSize = true;
            this.optBegin.Location = new System.Drawing.Point(251, 108);
            this.optBegin.Name = "optBegin";
            this.optBegin.Size = new System.Drawing.Size(76, 18);
            this.optBegin.TabIndex = 1;
            this.optBegin.TabStop = true;
            this.optBegin.Text = "ابتدای بازه";
            this.optBegin.UseVisualStyleBackColor = true;
            // 
            // cmdAdd
            // 
            this.cmdAdd.Location = new System.Drawing.Point(154, 140);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(130, 28);
            this.cmdAdd.TabIndex = 4;
            this.cmdAdd.Text = "اضافه کردن خط جدید";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // optMiddle
            // 
            this.optMiddle.AutoSize = true;
            this.optMiddle.Checked = true;
            this.optMiddle.Location = new System.Drawing.Point(170, 108);
            this.optMiddle.Name = "optMiddle";
            this.optMiddle.Size = new System.Drawing.Size(70, 18);
            this.optMiddle.TabIndex = 2;
            this.optMiddle.TabStop = true;
            this.optMiddle.Text = "میانه بازه";
            this.optMiddle.UseVisualStyleBackColor = true;
            // 
            // optEnd
            // 
            this.optEnd.AutoSize = true;
            this.optEnd.Location = new System.Drawing.Point(83, 108);
            this.optEnd.Name = "optEnd";
            this.optEnd.Size = new System.Drawing.Size(77, 18);
            this.optEnd.TabIndex = 3;
            this.optEnd.TabStop = true;
            this.optEnd.Text = "انتهای بازه";
            this.optEnd.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdAddMultiLine);
            this.groupBox1.Controls.Add(this.txtLinesCount);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtPossibleLinesCount);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtMultiLineLength);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(487, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 171);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اضافه کردن چند خط با طول یکسان";
            // 
            // cmdAddMultiLine
            // 
            this.cmdAddMultiLine.Location = new System.Drawing.Point(43, 137);
            this.cmdAddMultiLine.Name = "cmdAddMultiLine";
            this.cmdAddMultiLine.Size = new System.Drawing.Size(130, 28);
            this.cmdAddMultiLine.TabIndex = 28;
            this.cmdAddMultiLine.Text = "اضافه کردن چند خط";
            this.cmdAddMultiLine.UseVisualStyleBackColor = true;
            this.cmdAddMultiLine.Click += new System.EventHandler(this.cmdAddMultiLine_Click);
            // 
            // txtLinesCount
            // 
            this.txtLinesCount.Location = new System.Drawing.Point(8, 92);
            this.txtLinesCount.Name = "txtLinesCount";
            this.txtLinesCount.Size = new System.Drawing.Size(82, 22);
            this.txtLinesCount.TabIndex = 27;
            this.txtLinesCount.Text = "0";
            this.txtLinesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLinesCount.TextChanged += new System.EventHandler(this.txtLinesCount_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(98, 96);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 14);
            this.label12.TabIndex = 26;
            this.label12.Text = "تعداد خطوط موردنظر:";
            // 
            // txtPossibleLinesCount
            // 
            this.txtPossibleLinesCount.Location = new System.Drawing.Point(8, 64);
            this.txtPossibleLinesCount.Name = "txtPossibleLinesCount";
            this.txtPossibleLinesCount.ReadOnly = true;
            this.txtPossibleLinesCount.Size = new System.Drawing.Size(82, 22);
            this.txtPossibleLinesCount.TabIndex = 25;
            this.txtPossibleLinesCount.Text = "0";
            this.txtPossibleLinesCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPossibleLinesCount.TextChanged += new System.EventHandler(this.txtPossibleLinesCount_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(98, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 14);
            this.label11.TabIndex = 24;
            this.label11.Text = "تعداد خطوط ممکن:";
            // 
            // txtMultiLineLength
            // 
            this.txtMultiLineLength.HidePromptOnLeave = true;
            this.txtMultiLineLength.Location = new System.Drawing.Point(8, 23);
            this.txtMultiLineLength.Mask = "##:##:##,###";
            this.txtMultiLineLength.Name = "txtMultiLineLength";
            this.txtMultiLineLength.PromptChar = '?';
            this.txtMultiLineLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMultiLineLength.Size = new System.Drawing.Size(82, 22);
            this.txtMultiLineLength.TabIndex = 23;
            this.txtMultiLineLength.Text = "000000000";
            this.txtMultiLineLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMultiLineLength.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtMultiLineLength.TextChanged += new System.EventHandler(this.txtMultiLineLength_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(98, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 14);
            this.label10.TabIndex = 22;
            this.label10.Text = "طول ثابت خطوط:";
            // 
            // cmdOpenClose
            // 
            this.cmdOpenClose.Location = new System.Drawing.Point(468, 42);
            this.cmdOpenClose.Name = "cmdOpenClose";
            this.cmdOpenClose.Size = new System.Drawing.Size(14, 99);
            this.cmdOpenClose.TabIndex = 24;
            this.cmdOpenClose.Text = "<";
            this.cmdOpenClose.UseVisualStyleBackColor = true;
            this.cmdOpenClose.Click += new System.EventHandler(this.cmdOpenClose_Click);
            // 
            // frmAddLineOption
            // 
            this.AcceptButton = this.cmdAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 175);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmdOpenClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.optEnd);
            this.Controls.Add(this.optMiddle);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.optBegin);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtCurrDuration);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAllDuration);
            this.Controls.Add(this.txtTimeStart);
            this.Controls.Add(this.txtTimeEnd);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAddLineOption";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات اضافه کردن خط جدید";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAddLineOption_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddLineOption_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Raised with the new line's start and end as formatted time strings; two empty strings
        /// mean the dialog was dismissed without adding.
        /// </summary>
        public delegate void DurationGeted(string LineStart, string LineEnd);
        public event DurationGeted DurationFinish;
        /// <summary>
        /// Raised for the multi-line option with the chosen span, the per-line length text exactly
        /// as entered in the mask, and the validated count, which is always greater than zero.
        /// </summary>
        public delegate void MultiDurationGeted(string LineStart, string LineEnd, string EachLineLength, int LinesCount);
        public event MultiDurationGeted MultiDurationFinish;

        /// <summary>
        /// Distinguishes a close caused by a successful add from a cancel (Escape or the window's
        /// close box).
        /// </summary>
        private bool ButtonPushed;

        public frmAddLineOption(string TimeStart, string TimeEnd)
        {
            InitializeComponent();
            txtTimeStart.Text = TimeStart;
            txtTimeEnd.Text = TimeEnd;
            // The gap length is the absolute difference, so it comes out the same whichever order
            // the two times arrive in.
            int i = GardaVio.StaticTools.DiffTimes(TimeStart, TimeEnd);
            this.txtAllDuration.Text= GardaVio.StaticTools.ConvertMS2Str(Math.Abs(i));
            this.txtCurrDuration.Text = this.txtAllDuration.Text;
            ButtonPushed= false;
        }

        private void frmAddLineOption_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!ButtonPushed)
            {
                // An empty start and end tells the subscriber that nothing was added.
                DurationFinish("", "");
            }
            Dispose();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // With PromptChar '?' and IncludePromptAndLiterals, any unfilled mask position shows
            // up as '?' in Text, so this rejects incomplete times.
            if (this.txtCurrDuration.Text.IndexOf('?') >= 0)
            {
                MessageBox.Show("بازه زمانی را درست وارد کنید");
                return;
            }
            // The chosen span may equal the full gap but not exceed it.
            if (GardaVio.StaticTools.ConvertStr2MS(this.txtAllDuration.Text) < GardaVio.StaticTools.ConvertStr2MS(this.txtCurrDuration.Text))
            {
                MessageBox.Show("بازه زمانی وارد شده باید در محدوده بازه زمانی ممکن باشد");
                return;
            }
            List<string> list = GetSubtitleDuration();
            string sTimeStart= list[0];
            string sTimeEnd= list[1];
            // This is set before raising the event so that the close below does not also report a
            // cancel. The form closes rather than disposes itself (under Mono a dialog that
            // disposes itself leaves its owner disabled) and is disposed once closed.
            ButtonPushed = true;
            DurationFinish(sTimeStart, sTimeEnd);
            Close();
        }

        private void frmAddLineOption_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while a child
            // control has focus; closing here counts as a cancel.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void cmdOpenClose_Click(object sender, EventArgs e)
        {
            // Toggles between the compact width and a wider one that reveals the multi-line group
            // box at x = 487.
            if (cmdOpenClose.Text == "<")
            {
                this.cmdOpenClose.Text = ">";
                this.Width = 703;
            }
            else
            {
                this.cmdOpenClose.Text = "<";
                this.Width = 490;
            }
        }

        private void cmdAddMultiLine_Click(object sender, EventArgs e)
        {
            if (this.txtCurrDuration.Text.IndexOf('?') >= 0)
            {
                MessageBox.Show("بازه زمانی را درست وارد کنید");
                return;
            }
            if (GardaVio.StaticTools.ConvertStr2MS(this.txtAllDuration.Text) < GardaVio.StaticTools.ConvertStr2MS(this.txtCurrDuration.Text))
            {
                MessageBox.Show("بازه زمانی وارد شده باید در محدوده بازه زمانی ممکن باشد");
                return;
            }
            if (this.txtMultiLineLength.Text.IndexOf('?') >= 0)
            {
                MessageBox.Show("طول ثابت خطوط را درست وارد کنید");
                return;
            }
            // Lines may not be longer than the span; a length equal to the span is allowed.
            if (GardaVio.StaticTools.ConvertStr2MS(this.txtMultiLineLength.Text) > GardaVio.StaticTools.ConvertStr2MS(this.txtCurrDuration.Text))
            {
                MessageBox.Show("طول ثابت خطوط نمی تواند از بازه زمانی وارد شده بیشتر باشد");
                return;
            }
            int i = 0;
            // A count of zero or one that does not parse is rejected, even though the TextChanged
            // handlers clamp the count to the possible maximum.
            if ((!Int32.TryParse(this.txtLinesCount.Text, out i))||(i<=0))
            {
                MessageBox.Show("تعداد خطوط موردنظر را درست وارد کنید");
                return;
            }
            List<string> list = GetSubtitleDuration();
            string sTimeStart = list[0];
            string sTimeEnd = list[1];
            string sLength= this.txtMultiLineLength.Text;
            ButtonPushed = true;
            MultiDurationFinish(sTimeStart, sTimeEnd, sLength, i);
            Close();
        }

        /// <summary>
        /// Returns a two-item list, start then end, in the string form produced by ConvertMS2Str.
        /// When no option is checked, both items stay empty.
        /// </summary>
        private List<string> GetSubtitleDuration()
        {
            string sTimeStart = "";
            string sTimeEnd = "";


            if (this.optBegin.Checked)
            {
                // Begin anchor: the line starts 1 ms after the gap start and lasts the span minus
                // 2 ms. Example: start 10000, span 2000 gives 10001 to 11999.
                sTimeStart = GardaVio.StaticTools.ConvertMS2Str(GardaVio.StaticTools.ConvertStr2MS(this.txtTimeStart.Text)+1);
                sTimeEnd = GardaVio.StaticTools.ConvertMS2Str(GardaVio.StaticTools.ConvertStr2MS(this.txtTimeStart.Text) + GardaVio.StaticTools.ConvertStr2MS(this.txtCurrDuration.Text)-1);
            }
            else if (this.optMiddle.Checked)
            {
                int i = GardaVio.StaticTools.ConvertStr2MS(this.txtCurrDuration.Text);
                int j= GardaVio.StaticTools.ConvertStr2MS(this.txtAllDuration.Text);
                // Middle anchor: half the unused time is trimmed from each side. Example: gap
                // 5000, span 2000 gives diff 1500, so 1500 comes off each end. Integer division
                // drops an odd millisecond, which leaves the span 1 ms longer.
                int diff = (j - i) / 2;
                sTimeStart = GardaVio.StaticTools.ConvertMS2Str(GardaVio.StaticTools.ConvertStr2MS(this.txtTimeStart.Text) + diff);
                sTimeEnd = GardaVio.StaticTools.ConvertMS2Str(GardaVio.StaticTools.ConvertStr2MS(this.txtTimeEnd.Text) - diff);
                //اگر خط به انتهای دیالوگهای قبل و بعد چسبیده بود
                if (sTimeStart == this.txtTimeStart.Text)
                {
                    sTimeStart = GardaVio.StaticTools.ConvertMS2Str(GardaVio.StaticTools.ConvertStr2MS(this.txtTimeStart.Text) + 1);
                }
                if (sTimeEnd == this.txtTimeEnd.Text)
                {
                    sTimeEnd = GardaVio.StaticTools.ConvertMS2Str(GardaVio.StaticTools.ConvertStr2MS(this.txtTimeEnd.Text) - 1);
                }
            }
            else if (this.optEnd.Checked)
            {
                // End anchor mirrors the begin case: the line ends 1 ms before the gap end and
                // starts span minus 1 ms before that.
                sTimeEnd = GardaVio.StaticTools.ConvertMS2Str(GardaVio.StaticTools.ConvertStr2MS(this.txtTimeEnd.Text) - 1);
                sTimeStart = GardaVio.StaticTools.ConvertMS2Str(GardaVio.StaticTools.ConvertStr2MS(this.txtTimeEnd.Text) - GardaVio.StaticTools.ConvertStr2MS(this.txtCurrDuration.Text) +1);
            }
            List<string> list = new List<string>();
            list.Add(sTimeStart);
            list.Add(sTimeEnd);
            return list;
        }
        
        /// <summary>
        /// Also wired to txtCurrDuration, so editing either time recomputes how many whole lines
        /// fit.
        /// </summary>
        private void txtMultiLineLength_TextChanged(object sender, EventArgs e)
        {
            if ((this.txtMultiLineLength.Text.IndexOf('?') >= 0) ||
                (this.txtCurrDuration.Text.IndexOf('?') >= 0))
            {
                this.txtPossibleLinesCount.Text = "0";
                return;
            }
            int multiDuration= GardaVio.StaticTools.ConvertStr2MS(this.txtMultiLineLength.Text);
            int currentDuration = GardaVio.StaticTools.ConvertStr2MS(this.txtCurrDuration.Text);
            // A zero length would divide by zero, and a length longer than the span fits no lines,
            // so both cases show 0.
            if (multiDuration <= 0 || multiDuration > currentDuration)
            {
                this.txtPossibleLinesCount.Text = "0";
                return;
            }
            // Whole lines only, e.g. span 10000 and length 3000 give 3.
            int res = currentDuration / multiDuration;
            this.txtPossibleLinesCount.Text = res.ToString();
        }

        /// <summary>
        /// Setting the possible count fires this handler, which lowers the requested count when it
        /// now exceeds the new maximum.
        /// </summary>
        private void txtPossibleLinesCount_TextChanged(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;
            if (!Int32.TryParse(this.txtPossibleLinesCount.Text, out i))
            {
                return;
            }
            if (!Int32.TryParse(this.txtLinesCount.Text, out j))
            {
                this.txtLinesCount.Text = "0";
                return ;
            }
            if (j > i)
            {
                // Assigning txtLinesCount fires txtLinesCount_TextChanged, which finds the value
                // within range and stops.
                this.txtLinesCount.Text = i.ToString();
            }
        }

        /// <summary>
        /// Keeps the typed count at or below the possible count. Writing to its own Text re-enters
        /// this handler once, and that second pass does nothing because the value is then valid.
        /// </summary>
        private void txtLinesCount_TextChanged(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;
            if (!Int32.TryParse(this.txtPossibleLinesCount.Text , out i))
            {
                this.txtLinesCount.Text = "0";
                return;
            }
            if (!Int32.TryParse(this.txtLinesCount.Text, out j))
            {
                this.txtLinesCount.Text = "0";
                return;
            }
            if (j > i)
            {
                this.txtLinesCount.Text = i.ToString();
            }
        }
    }
}
