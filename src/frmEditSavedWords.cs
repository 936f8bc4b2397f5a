/*
 * Edits the SavedWord list of the Subtitle passed to the constructor directly, so every change
 * takes effect at once with no confirming step. ShowWords rebuilds the list box after each change,
 * which keeps list box positions equal to SavedWord indices. The select, change and remove
 * handlers all depend on that match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    /// <summary>
    /// Changes or removes the saved words of one subtitle, in place; the caller reloads the
    /// drop-down and saves the project.
    /// </summary>
    public class frmEditSavedWords : Form
    {
        private ListBox lstWords;
        private TextBox txtWord;
        private Button cmdChange;
        private Button cmdRemove;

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
            this.lstWords = new ListBox();
            this.txtWord = new TextBox();
            this.cmdChange = new Button();
            this.cmdRemove = new Button();
            this.SuspendLayout();
            // 
            // lstWords
            // 
            this.lstWords.Location = new Point(12, 12);
            this.lstWords.Name = "lstWords";
            this.lstWords.Size = new Size(260, 172);
            this.lstWords.TabIndex = 0;
            this.lstWords.SelectedIndexChanged += new EventHandler(this.lstWords_SelectedIndexChanged);
            // 
            // txtWord
            // 
            this.txtWord.Location = new Point(12, 192);
            this.txtWord.Name = "txtWord";
            this.txtWord.Size = new Size(260, 22);
            this.txtWord.TabIndex = 1;
            // 
            // cmdChange
            // 
            this.cmdChange.FlatStyle = FlatStyle.System;
            this.cmdChange.Location = new Point(184, 222);
            this.cmdChange.Name = "cmdChange";
            this.cmdChange.Size = new Size(88, 25);
            this.cmdChange.TabIndex = 2;
            this.cmdChange.Text = "تغییر";
            this.cmdChange.UseVisualStyleBackColor = true;
            this.cmdChange.Click += new EventHandler(this.cmdChange_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.FlatStyle = FlatStyle.System;
            this.cmdRemove.Location = new Point(90, 222);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new Size(88, 25);
            this.cmdRemove.TabIndex = 3;
            this.cmdRemove.Text = "حذف";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new EventHandler(this.cmdRemove_Click);
            // 
            // frmEditSavedWords
            // 
            this.AcceptButton = this.cmdChange;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 256);
            this.Controls.Add(this.lstWords);
            this.Controls.Add(this.txtWord);
            this.Controls.Add(this.cmdChange);
            this.Controls.Add(this.cmdRemove);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditSavedWords";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ویرایش کلمات ذخیره شده زیرنویس جاری";
            this.KeyUp += new KeyEventHandler(this.frmEditSavedWords_KeyUp);
            this.FormClosed += new FormClosedEventHandler(this.frmEditSavedWords_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frmEditSavedWords(Subtitle sub)
        {
            InitializeComponent();
            this.sub = sub;
            ShowWords();
        }

        private void ShowWords()
        {
            // Clearing resets the selection, so after a change or removal nothing is selected, and
            // the text box is emptied to match.
            lstWords.Items.Clear();
            for (int i = 0; i < sub.SavedWord.Count; i++)
                lstWords.Items.Add(sub.SavedWord[i].word);
            txtWord.Text = "";
        }

        private void lstWords_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstWords.SelectedIndex >= 0)
                txtWord.Text = sub.SavedWord[lstWords.SelectedIndex].word;
        }

        private void cmdChange_Click(object sender, EventArgs e)
        {
            // A blank word is not kept, as with adding a selection.
            if (lstWords.SelectedIndex < 0 || txtWord.Text.Trim() == "")
                return;
            // Only the word member is replaced; the entry keeps its place in SavedWord and any
            // other data it holds.
            sub.SavedWord[lstWords.SelectedIndex].word = txtWord.Text.Trim();
            ShowWords();
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            if (lstWords.SelectedIndex < 0)
                return;
            // The list box index is used directly as the SavedWord index, which is valid because
            // ShowWords fills both in the same order.
            sub.SavedWord.RemoveAt(lstWords.SelectedIndex);
            ShowWords();
        }

        /// <summary>
        /// The form closes rather than disposes itself (under Mono a dialog that disposes itself
        /// leaves its owner disabled) and is disposed once closed.
        /// </summary>
        private void frmEditSavedWords_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        private void frmEditSavedWords_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
