/*
 * Lists every checked line of a subtitle in a read-only grid, pairing its one-based number with
 * the text at the same index of a second subtitle file, and steers the main form to whichever line
 * is chosen. Rows are rebuilt on Load. Entering a row moves the main grid at once, and Return
 * moves it and then closes the form, while Escape closes it with no further jump. Both jumps parse
 * the number column and subtract one, so that column must keep holding the line index plus one.
 */
namespace GardaVio
{
    public class frmBookmark : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView gridBookmarks;

        private System.Windows.Forms.DataGridViewTextBoxColumn Num;

        private System.Windows.Forms.DataGridViewTextBoxColumn TText;

        /// <summary>
        /// Its Check flags pick the rows; it is read by the same index as CurrentPersian, so that
        /// file needs at least as many lines.
        /// </summary>
        private Subtitle CurrentSubtitle;

        private SubtitleFile CurrentPersian;

        /// <summary>
        /// Target of every jump; its SelectRowOfGridText takes a zero-based line index.
        /// </summary>
        private frmMain frmMainRef;

        private System.ComponentModel.IContainer components = null;

        public frmBookmark(Subtitle CurrSub, SubtitleFile CurrPers, frmMain frmMR)
        {
            this.InitializeComponent();
            this.CurrentSubtitle = CurrSub;
            this.CurrentPersian = CurrPers;
            this.frmMainRef = frmMR;
        }

        private void LoadBookmarks()
        {
            // Clearing first keeps a repeated load from appending the same rows twice.
            this.gridBookmarks.Rows.Clear();
            for (int i = 0; i < this.CurrentSubtitle.Lines.Length; i++)
            {
                if (this.CurrentSubtitle.Lines[i].Check)
                {
                    this.gridBookmarks.Rows.Add(new object[]
                    {
                        i + 1,
                        this.CurrentPersian.Lines[i].Text
                    });
                    // The row just added is always the last one, so its text cell gets left
                    // alignment over the centred default cell style.
                    this.gridBookmarks.Rows[this.gridBookmarks.Rows.Count - 1].Cells[1].Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                }
            }
        }

        private void frmBookmark_Load(object sender, System.EventArgs e)
        {
            this.LoadBookmarks();
        }

        private void frmBookmark_Resize(object sender, System.EventArgs e)
        {
            // The text column takes the width left after the number column and a fixed 45-pixel
            // allowance, never less than its minimum (Mono scales the form before the grid follows).
            this.gridBookmarks.Columns[1].Width = System.Math.Max(this.TText.MinimumWidth, this.gridBookmarks.Width - this.gridBookmarks.Columns[0].Width - 45);
        }

        private void gridBookmarks_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
            {
                return;
            }
            if (this.gridBookmarks.CurrentRow == null)
            {
                return;
            }
            // Marking the key handled keeps the grid's own Return handling from also acting on the
            // selection.
            e.Handled = true;
            this.Hide();
            this.frmMainRef.SelectRowOfGridText(System.Int32.Parse(this.gridBookmarks[0, this.gridBookmarks.SelectedRows[0].Index].Value.ToString()) - 1);
            // Closed, not disposed: Mono keeps the owner disabled after a Dispose inside ShowDialog.
            this.Close();
        }

        private void gridBookmarks_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || this.gridBookmarks[0, e.RowIndex].Value == null)
            {
                return;
            }
            // Entering a row already moves the main grid, so arrowing through the list previews
            // each line. A RowIndex below 0 is skipped, and so is a row still being added (Mono
            // enters it before its cells get their values).
            this.frmMainRef.SelectRowOfGridText(System.Int32.Parse(this.gridBookmarks[0, e.RowIndex].Value.ToString()) - 1);
        }

        private void frmBookmark_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape only closes the form; the main grid stays on whichever row was last entered.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridBookmarks = new System.Windows.Forms.DataGridView();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)this.gridBookmarks).BeginInit();
            this.SuspendLayout();
            this.gridBookmarks.AllowUserToAddRows = false;
            this.gridBookmarks.AllowUserToDeleteRows = false;
            this.gridBookmarks.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.gridBookmarks.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridBookmarks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.gridBookmarks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBookmarks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.Num,
                this.TText
            });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridBookmarks.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridBookmarks.Location = new System.Drawing.Point(1, 1);
            this.gridBookmarks.MultiSelect = false;
            this.gridBookmarks.Name = "gridBookmarks";
            this.gridBookmarks.ReadOnly = true;
            this.gridBookmarks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridBookmarks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridBookmarks.Size = new System.Drawing.Size(343, 283);
            this.gridBookmarks.TabIndex = 0;
            this.gridBookmarks.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridBookmarks_RowEnter);
            this.gridBookmarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridBookmarks_KeyDown);
            this.Num.HeaderText = "ش";
            this.Num.MinimumWidth = 50;
            this.Num.Name = "Num";
            this.Num.ReadOnly = true;
            this.Num.Width = 50;
            this.TText.HeaderText = "متن";
            this.TText.MinimumWidth = 250;
            this.TText.Name = "TText";
            this.TText.ReadOnly = true;
            this.TText.Width = 250;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(345, 285);
            base.Controls.Add(this.gridBookmarks);
            base.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "frmBookmark";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            base.ShowIcon = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فهرست بررسی ها";
            base.Load += new System.EventHandler(this.frmBookmark_Load);
            base.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmBookmark_KeyUp);
            base.Resize += new System.EventHandler(this.frmBookmark_Resize);
            ((System.ComponentModel.ISupportInitialize)this.gridBookmarks).EndInit();
            this.ResumeLayout(false);
        }
    }
}
