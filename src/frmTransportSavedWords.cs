/*
 * Lists every other subtitle of the project with tick boxes. On OK it copies the saved words of
 * each ticked one into the given subtitle through AddSavedWord, then closes. The project and the
 * target subtitle are held from the constructor, and nothing is saved or reloaded here. Escape
 * closes without copying, and closing disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    /// <summary>
    /// Brings the saved words of the subtitles the user ticks over to the current subtitle; the
    /// caller reloads the drop-down and saves the project.
    /// </summary>
    public class frmTransportSavedWords : Form
    {
        private Label label1;
        private CheckedListBox lstSubtitles;
        private Button cmdOK;

        private Project proj;
        private Subtitle sub;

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
            this.lstSubtitles = new CheckedListBox();
            this.cmdOK = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(260, 14);
            this.label1.Text = "زیرنویس های موردنظر را انتخاب کنید:";
            // 
            // lstSubtitles
            // 
            this.lstSubtitles.CheckOnClick = true;
            this.lstSubtitles.Location = new Point(12, 28);
            this.lstSubtitles.Name = "lstSubtitles";
            this.lstSubtitles.Size = new Size(260, 156);
            this.lstSubtitles.TabIndex = 0;
            // 
            // cmdOK
            // 
            this.cmdOK.FlatStyle = FlatStyle.System;
            this.cmdOK.Location = new Point(98, 192);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new Size(88, 25);
            this.cmdOK.TabIndex = 1;
            this.cmdOK.Text = "انتقال";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // frmTransportSavedWords
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 226);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstSubtitles);
            this.Controls.Add(this.cmdOK);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransportSavedWords";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتقال کلمات ذخیره شده از سایر زیرنویس ها";
            this.KeyUp += new KeyEventHandler(this.frmTransportSavedWords_KeyUp);
            this.FormClosed += new FormClosedEventHandler(this.frmTransportSavedWords_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmTransportSavedWords(Project proj, Subtitle sub)
        {
            InitializeComponent();
            this.proj = proj;
            this.sub = sub;
            for (int i = 0; i < proj.Subtitles.Count; i++)
            {
                // The comparison is by reference, so only the target itself is left out: with
                // subtitles a, b and c and target a, the list shows b and c.
                if (proj.Subtitles[i] != sub)
                    lstSubtitles.Items.Add(proj.Subtitles[i].Name);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstSubtitles.CheckedItems.Count; i++)
            {
                // Each ticked name is looked up again in the project. In
                // SavedWordsOfTickedSubtitlesComeOverInTheirOrder, b holds دو then یک, so یک is
                // added first and دو second; a, which already had یک, ends with دو, یک and no
                // duplicate.
                Subtitle other = proj.GetSubtitleByName(lstSubtitles.CheckedItems[i].ToString());
                // Each word goes over as a new object, lowest ranked first, so the other
                // subtitle's best word ends on top.
                for (int j = other.SavedWord.Count - 1; j >= 0; j--)
                    sub.AddSavedWord(new Subtitle.clsSavedWord(1, other.SavedWord[j].word));
            }
            Close();
        }

        /// <summary>
        /// The form closes rather than disposes itself (under Mono a dialog that disposes itself
        /// leaves its owner disabled) and is disposed once closed.
        /// </summary>
        private void frmTransportSavedWords_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void frmTransportSavedWords_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
