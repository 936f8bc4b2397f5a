/*
 * Shifts every line of the main window's current Persian subtitle by one signed offset. The offset
 * comes from a masked hh:mm:ss,mmm box and is negated when the earlier option is ticked. Every
 * start is checked against zero before anything changes; only then are both times of each line
 * rewritten, copied into the grid and saved once. The main window is held from the constructor and
 * read only on OK, so its current subtitle must be loaded by then.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    /// <summary>
    /// Moves every line of the current Persian subtitle earlier or later by the amount given,
    /// updates the grid's time columns and saves the Persian file.
    /// </summary>
    public class frmShiftSubtitleTime : Form
    {
        private Label label1;
        /// <summary>
        /// With prompt '?' and IncludePromptAndLiterals, Text always holds the colons and comma and
        /// shows '?' for each digit left blank, which the OK check relies on.
        /// </summary>
        private MaskedTextBox txtTime;
        private RadioButton optSooner;
        private RadioButton optLater;
        private Button cmdOK;

        private frmMain frmMainRef;

        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtTime = new MaskedTextBox();
            this.optSooner = new RadioButton();
            this.optLater = new RadioButton();
            this.cmdOK = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(150, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(80, 14);
            this.label1.Text = "مقدار جابجایی:";
            // 
            // txtTime
            // 
            this.txtTime.Location = new Point(16, 14);
            this.txtTime.Mask = "##:##:##,###";
            this.txtTime.Name = "txtTime";
            this.txtTime.PromptChar = '?';
            this.txtTime.RightToLeft = RightToLeft.No;
            this.txtTime.Size = new Size(120, 22);
            this.txtTime.TabIndex = 0;
            this.txtTime.Text = "00:00:00,000";
            this.txtTime.TextAlign = HorizontalAlignment.Center;
            this.txtTime.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            // 
            // optSooner
            // 
            this.optSooner.AutoSize = true;
            this.optSooner.Location = new Point(150, 46);
            this.optSooner.Name = "optSooner";
            this.optSooner.Size = new Size(60, 18);
            this.optSooner.TabIndex = 1;
            this.optSooner.Text = "زودتر";
            // 
            // optLater
            // 
            this.optLater.AutoSize = true;
            this.optLater.Checked = true;
            this.optLater.Location = new Point(60, 46);
            this.optLater.Name = "optLater";
            this.optLater.Size = new Size(60, 18);
            this.optLater.TabIndex = 2;
            this.optLater.TabStop = true;
            this.optLater.Text = "دیرتر";
            // 
            // cmdOK
            // 
            this.cmdOK.FlatStyle = FlatStyle.System;
            this.cmdOK.Location = new Point(76, 78);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(88, 25);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "تایید";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // frmShiftSubtitleTime
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(240, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.optSooner);
            this.Controls.Add(this.optLater);
            this.Controls.Add(this.cmdOK);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShiftSubtitleTime";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جابجایی زمان زیرنویس جاری";
            this.KeyUp += new KeyEventHandler(this.frmShiftSubtitleTime_KeyUp);
            this.FormClosed += new FormClosedEventHandler(this.frmShiftSubtitleTime_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmShiftSubtitleTime(frmMain frmM)
        {
            InitializeComponent();
            this.frmMainRef = frmM;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // '?' is the prompt character, so any '?' means a digit was left blank.
            if (txtTime.Text.IndexOf('?') >= 0)
            {
                MessageBox.Show("مقدار جابجایی را درست وارد کنید");
                return;
            }
            // As ShiftMovesEveryLineInGridAndFile traces, 00:00:01,500 gives 1500, which moves a
            // line starting at 00:00:02,000 to 00:00:03,500.
            int shift = StaticTools.ConvertStr2MS(txtTime.Text);
            if (optSooner.Checked)
                shift = -shift;
            List<SubtitleLine> lines = frmMainRef.CurrentPersian.Lines;
            // No line may move before the start of the film.
            for (int i = 0; i < lines.Count; i++)
            {
                // All starts are checked before any is changed, so a rejected offset leaves the
                // subtitle untouched; the message numbers lines from 1.
                if (lines[i].StartMS + shift < 0)
                {
                    MessageBox.Show("با این مقدار، زمان شروع خط " + (i + 1).ToString() + " کمتر از صفر می شود");
                    return;
                }
            }
            for (int i = 0; i < lines.Count; i++)
            {
                // The end is read before the start changes, then set after it.
                int end = StaticTools.ConvertStr2MS(lines[i].EndTime);
                lines[i].StartTime = StaticTools.ConvertMS2Str(lines[i].StartMS + shift);
                lines[i].EndTime = StaticTools.ConvertMS2Str(end + shift);
                // Grid columns 1 and 2 hold the start and end text, and row i matches line i.
                frmMainRef.gridTexts[1, i].Value = lines[i].StartTime;
                frmMainRef.gridTexts[2, i].Value = lines[i].EndTime;
            }
            frmMainRef.CurrentProject.SavePersianSubtitle(frmMainRef.CurrentSubtitle.Name, frmMainRef.CurrentPersian);
            Close();
        }

        /// <summary>
        /// The form closes rather than disposes itself (under Mono a dialog that disposes itself
        /// leaves its owner disabled) and is disposed once closed.
        /// </summary>
        private void frmShiftSubtitleTime_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void frmShiftSubtitleTime_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape reach the form even while the time box has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
