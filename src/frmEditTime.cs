/*
 * Shows one line's start and end in boxes masked to ##:##:##,###. On OK it validates them and
 * writes them back into the SubtitleFile line at the given index. Nothing is written unless both
 * boxes are complete and the end comes after the start. Escape closes the form without any change,
 * and the form disposes itself once closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    /// <summary>
    /// Edits the start and end time of one line in place; the caller compares with the grid and
    /// records the undo entry.
    /// </summary>
    public class frmEditTime : Form
    {
        private Label label1;
        private Label label2;
        private MaskedTextBox txtTimeStart;
        private MaskedTextBox txtTimeEnd;
        private Button cmdOK;

        private SubtitleFile sf;
        private int index;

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
            this.label2 = new Label();
            this.txtTimeStart = new MaskedTextBox();
            this.txtTimeEnd = new MaskedTextBox();
            this.cmdOK = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(150, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 14);
            this.label1.Text = "زمان شروع:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(150, 47);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 14);
            this.label2.Text = "زمان پایان:";
            // 
            // txtTimeStart
            // 
            this.txtTimeStart.Location = new Point(16, 14);
            this.txtTimeStart.Mask = "##:##:##,###";
            this.txtTimeStart.Name = "txtTimeStart";
            this.txtTimeStart.PromptChar = '?';
            this.txtTimeStart.RightToLeft = RightToLeft.No;
            this.txtTimeStart.Size = new Size(120, 22);
            this.txtTimeStart.TabIndex = 0;
            this.txtTimeStart.TextAlign = HorizontalAlignment.Center;
            this.txtTimeStart.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            // 
            // txtTimeEnd
            // 
            this.txtTimeEnd.Location = new Point(16, 44);
            this.txtTimeEnd.Mask = "##:##:##,###";
            this.txtTimeEnd.Name = "txtTimeEnd";
            this.txtTimeEnd.PromptChar = '?';
            this.txtTimeEnd.RightToLeft = RightToLeft.No;
            this.txtTimeEnd.Size = new Size(120, 22);
            this.txtTimeEnd.TabIndex = 1;
            this.txtTimeEnd.TextAlign = HorizontalAlignment.Center;
            this.txtTimeEnd.TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
            // 
            // cmdOK
            // 
            this.cmdOK.FlatStyle = FlatStyle.System;
            this.cmdOK.Location = new Point(68, 78);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(88, 25);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "تایید";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // frmEditTime
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(224, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTimeStart);
            this.Controls.Add(this.txtTimeEnd);
            this.Controls.Add(this.cmdOK);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditTime";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ویرایش زمان خط جاری";
            this.KeyUp += new KeyEventHandler(this.frmEditTime_KeyUp);
            this.FormClosed += new FormClosedEventHandler(this.frmEditTime_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmEditTime(SubtitleFile sf, int index)
        {
            InitializeComponent();
            this.sf = sf;
            this.index = index;
            // The line's times are assigned as they are. Because TextMaskFormat is
            // IncludePromptAndLiterals, Text later returns the colons, the comma and any unfilled
            // '?' prompts.
            txtTimeStart.Text = sf.Lines[index].StartTime;
            txtTimeEnd.Text = sf.Lines[index].EndTime;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // '?' is the prompt character, so any '?' means a digit was left blank.
            if (txtTimeStart.Text.IndexOf('?') >= 0 || txtTimeEnd.Text.IndexOf('?') >= 0)
            {
                MessageBox.Show("زمان را درست وارد کنید");
                return;
            }
            // Equal start and end times are rejected as well, since the test is <= 0 rather than <
            // 0.
            if (StaticTools.DiffTimes(txtTimeStart.Text, txtTimeEnd.Text) <= 0)
            {
                MessageBox.Show("زمان پایان باید بعد از زمان شروع باشد");
                return;
            }
            // The start is set first, so the end's setter measures the duration from the new
            // start.
            sf.Lines[index].StartTime = txtTimeStart.Text;
            sf.Lines[index].EndTime = txtTimeEnd.Text;
            // Closing here ends the dialog, and the FormClosed handler then disposes it.
            Close();
        }

        /// <summary>
        /// The form closes rather than disposes itself (under Mono a dialog that disposes itself
        /// leaves its owner disabled) and is disposed once closed.
        /// </summary>
        private void frmEditTime_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void frmEditTime_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
