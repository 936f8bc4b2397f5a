/*
 * Lets the user align a Persian and an English subtitle side by side and then write the result
 * back to the main form or into a new project subtitle. The constructor clones both of the main
 * form's subtitles into PersianSub and EnglishSub, and all edits touch only these copies. Load
 * fills one grid per copy. Selecting a row in either grid looks up the line with the same times in
 * the other subtitle and selects it there. Delete, Ctrl+Delete and Ctrl+A remove or copy lines and
 * keep each list and its grid in step by index. The apply buttons and the new-subtitle button copy
 * the work back out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace GardaVio
{
    public partial class frmSyncSubs : Form
    {
        /// <summary>
        /// Main form that supplies the starting subtitles and receives the results of the apply and
        /// new-subtitle buttons.
        /// </summary>
        private frmMain frmMainRef;
        /// <summary>
        /// Set while code fills or selects grid rows, so the RowEnter handlers ignore rows entered
        /// by code rather than by the user.
        /// </summary>
        private bool whileaddin = false;
        /// <summary>
        /// Working copy whose Lines index i always matches row i of gridPersian; every insert and
        /// delete changes both together.
        /// </summary>
        private SubtitleFile PersianSub;
        private SubtitleFile EnglishSub;

        /// <summary>
        /// frmM.CurrentPersian and frmM.CurrentEnglish, with their Lines, must be set before this
        /// form is built, because both are read here.
        /// </summary>
        public frmSyncSubs(frmMain frmM)
        {
            InitializeComponent();
            frmMainRef = frmM;

            PersianSub = new SubtitleFile();
            PersianSub.Lines = new List<SubtitleLine>();
            EnglishSub = new SubtitleFile();
            EnglishSub.Lines = new List<SubtitleLine>();

            // Each line is cloned so deleting or inserting here leaves the main form's subtitle
            // untouched until an apply button copies the result back.
            for (int i = 0; i < frmMainRef.CurrentPersian.Lines.Count; i++)
            {
                PersianSub.Lines.Add((SubtitleLine)frmMainRef.CurrentPersian.Lines[i].Clone());
            }
            for (int i = 0; i < frmMainRef.CurrentEnglish.Lines.Count; i++)
            {
                EnglishSub.Lines.Add((SubtitleLine)frmMainRef.CurrentEnglish.Lines[i].Clone());
            }
        }

        /// <summary>
        /// The English box takes the left half of the window and the Persian box the rest, with the
        /// other panels below them; for a width of 1000, gEnglish is 490 wide at left 1, and
        /// gPersian is 1000 - 491 - 10 = 499 wide at left 493.
        /// </summary>
        private void frmSyncSubs_Resize(object sender, EventArgs e)
        {
            gEnglish.Left = 1;
            gEnglish.Top = 0;
            gEnglish.Width = this.Width / 2 - 10;
            gEnglish.Height = this.Height - gInstruction.Height - 50;

            gPersian.Top = 0;
            gPersian.Width = this.Width - (gEnglish.Width + gEnglish.Left) - 10;
            gPersian.Left = gEnglish.Left + gEnglish.Width + 2;
            gPersian.Height = this.Height - gInstruction.Height - 50;

            gInstruction.Top = gEnglish.Top + gEnglish.Height + 1;
            gInstruction.Left = 1;

            gFunctions.Top = gEnglish.Top + gEnglish.Height + 1;
            gFunctions.Left = this.Width - gFunctions.Width - 10;

            gActiveSub.Left = (this.Width - gActiveSub.Width) / 2;
            gActiveSub.Top = gFunctions.Top;

            gActiveLine.Left = gActiveSub.Left;
            gActiveLine.Top = gActiveSub.Top + gActiveSub.Height + 1;

            // A window too narrow for the text column keeps it at its minimum width.
            gridPersian.Columns[3].Width = Math.Max(gridPersian.Columns[3].MinimumWidth, gridPersian.Width - (gridPersian.Columns[2].Width + gridPersian.Columns[1].Width + gridPersian.Columns[0].Width + 60));
            gridEnglish.Columns[3].Width = Math.Max(gridEnglish.Columns[3].MinimumWidth, gridEnglish.Width - (gridEnglish.Columns[2].Width + gridEnglish.Columns[1].Width + gridEnglish.Columns[0].Width + 60));
        }

        /// <summary>
        /// Showing the form first lets the grids draw while they fill; the flag stays set so each
        /// added row does not start a lookup in the other grid.
        /// </summary>
        private void frmSyncSubs_Load(object sender, EventArgs e)
        {
            this.Show();
            whileaddin = true;

            gridPersian.Rows.Clear();
            List<SubtitleLine> lines = PersianSub.Lines;
            for (int i = 0; i < lines.Count; i++)
            {
                gridPersian.Rows.Add((i + 1).ToString(), lines[i].StartTime, lines[i].EndTime, lines[i].Text);
                // The text cell is aligned left, overriding the centred default style that the
                // time and number cells keep.
                gridPersian[3, i].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            gridEnglish.Rows.Clear();
            lines = EnglishSub.Lines;
            for (int i = 0; i < lines.Count; i++)
            {
                gridEnglish.Rows.Add((i + 1).ToString(), lines[i].StartTime, lines[i].EndTime, lines[i].Text);
                gridEnglish[3, i].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            whileaddin = false;
        }

        /// <summary>
        /// Rows are matched by start and end time, not by position; when StaticTools.GetRowByTime
        /// returns -1, the English grid's selection is cleared and the label says that no matching
        /// line exists.
        /// </summary>
        private void gridPersian_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || whileaddin)
                return;

            int r = StaticTools.GetRowByTime(gridPersian[1, e.RowIndex].Value.ToString(), gridPersian[2, e.RowIndex].Value.ToString(), ref EnglishSub);

            // Setting CurrentCell on the English grid raises its RowEnter, which would search back
            // into this grid; the flag stops that return trip.
            whileaddin = true;
            if (r == -1)
            {
                lblPairReport.Text="معادل وجود ندارد.";
                if (gridEnglish.CurrentCell != null)
                {
                    gridEnglish.Rows[gridEnglish.CurrentCell.RowIndex].Selected = false;
                    gridEnglish.CurrentCell = null;
                }
            }
            else
            {
                lblPairReport.Text = "معادل وجود دارد.";
                gridEnglish.CurrentCell = gridEnglish.Rows[r].Cells[0];
                gridEnglish.Rows[r].Selected = true;
            }
            whileaddin = false;
        }

        /// <summary>
        /// Mirror of gridPersian_RowEnter: the English row's times are looked up among the Persian
        /// lines and the match is selected in gridPersian.
        /// </summary>
        private void gridEnglish_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || whileaddin)
                return;

            int r = StaticTools.GetRowByTime(gridEnglish[1, e.RowIndex].Value.ToString(), gridEnglish[2, e.RowIndex].Value.ToString(), ref PersianSub);

            whileaddin = true;
            if (r == -1)
            {
                lblPairReport.Text = "معادل وجود ندارد.";
                if (gridPersian.CurrentCell != null)
                {
                    gridPersian.Rows[gridPersian.CurrentCell.RowIndex].Selected = false;
                    gridPersian.CurrentCell = null;
                }
            }
            else
            {
                lblPairReport.Text = "معادل وجود دارد.";
                gridPersian.CurrentCell = gridPersian.Rows[r].Cells[0];
                gridPersian.Rows[r].Selected = true;
            }
            whileaddin = false;
        }

        /// <summary>
        /// Delete removes only the current row; Ctrl+Delete also removes the English line with the
        /// same times, when one is found. Both ask for confirmation first.
        /// </summary>
        private void gridPersian_KeyUp(object sender, KeyEventArgs e)
        {
            if (gridPersian.CurrentRow == null)
                return;

            if (e.Control && e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "حذف سطر جاری و همتای آن", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int i = gridPersian.CurrentRow.Index;
                    // The matching English index is found before the Persian row is removed, since
                    // the row's time cells are read for the lookup.
                    int p = StaticTools.GetRowByTime(gridPersian[1, i].Value.ToString(), gridPersian[2, i].Value.ToString(), ref EnglishSub);
                    PersianSub.Lines.RemoveAt(i);
                    gridPersian.Rows.RemoveAt(i);
                    // The number column holds a 1-based position, so the rows after the removed
                    // one are renumbered; removing index 2 from 5 rows leaves indexes 2 and 3
                    // showing 3 and 4.
                    for (int a = i; a < gridPersian.Rows.Count; a++)
                    {
                        gridPersian.Rows[a].Cells[0].Value = (a + 1);
                    }

                    // Only a match that lies inside the English grid is removed; a -1 result
                    // removes nothing more.
                    if (gridEnglish.Rows.Count > p && p > -1)
                    {
                        EnglishSub.Lines.RemoveAt(p);
                        gridEnglish.Rows.RemoveAt(p);
                        for (int a = p; a < gridEnglish.Rows.Count; a++)
                        {
                            gridEnglish.Rows[a].Cells[0].Value = (a + 1);
                        }
                    }
                }
            }
            else if (!e.Control && e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "حذف سطر جاری", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int i = gridPersian.CurrentRow.Index;
                    PersianSub.Lines.RemoveAt(i);
                    gridPersian.Rows.RemoveAt(i);
                    for (int a = i; a < gridPersian.Rows.Count; a++)
                    {
                        gridPersian.Rows[a].Cells[0].Value = (a + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of gridPersian_KeyUp, with English as the current side and Persian as the matched
        /// side.
        /// </summary>
        private void gridEnglish_KeyUp(object sender, KeyEventArgs e)
        {
            if (gridEnglish.CurrentRow == null)
                return;

            if (e.Control && e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "حذف سطر جاری و همتای آن", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int i = gridEnglish.CurrentRow.Index;
                    int p = StaticTools.GetRowByTime(gridEnglish[1, i].Value.ToString(), gridEnglish[2, i].Value.ToString(), ref PersianSub);
                    EnglishSub.Lines.RemoveAt(i);
                    gridEnglish.Rows.RemoveAt(i);
                    for (int a = i; a < gridEnglish.Rows.Count; a++)
                    {
                        gridEnglish.Rows[a].Cells[0].Value = (a + 1);
                    }

                    if (gridPersian.Rows.Count > p && p > -1)
                    {
                        PersianSub.Lines.RemoveAt(p);
                        gridPersian.Rows.RemoveAt(p);
                        for (int a = p; a < gridPersian.Rows.Count; a++)
                        {
                            gridPersian.Rows[a].Cells[0].Value = (a + 1);
                        }
                    }
                }
            }
            else if (!e.Control && e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show("آیا مطمئن هستید؟", "حذف سطر جاری", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int i = gridEnglish.CurrentRow.Index;
                    EnglishSub.Lines.RemoveAt(i);
                    gridEnglish.Rows.RemoveAt(i);
                    for (int a = i; a < gridEnglish.Rows.Count; a++)
                    {
                        gridEnglish.Rows[a].Cells[0].Value = (a + 1);
                    }
                }
            }
        }

        /// <summary>
        /// The grid holding focus shows its selection in green and the other in blue, and the label
        /// names the active subtitle.
        /// </summary>
        private void gridPersian_Enter(object sender, EventArgs e)
        {
            lblActiveSub.Text = "زیرنویس فارسی";
            gridPersian.RowsDefaultCellStyle.SelectionBackColor = Color.Green;
            gridEnglish.RowsDefaultCellStyle.SelectionBackColor = Color.Blue;
        }

        private void gridEnglish_Enter(object sender, EventArgs e)
        {
            lblActiveSub.Text = "زیرنویس انگلیسی";
            gridPersian.RowsDefaultCellStyle.SelectionBackColor = Color.Blue;
            gridEnglish.RowsDefaultCellStyle.SelectionBackColor = Color.Green;
        }

        /// <summary>
        /// Ctrl+A on the Persian grid copies the current Persian line into the English subtitle at
        /// the same index, so the two lists line up by position.
        /// </summary>
        private void itmAddRowToEnglish_Click(object sender, EventArgs e)
        {
            if (gridPersian.CurrentRow == null)
                return;

            int r = gridPersian.CurrentRow.Index;
            // When the English grid has a row at that index, the copy is inserted there and all
            // later rows are renumbered; otherwise it is appended to the end.
            if (gridEnglish.Rows.Count > r)
            {
                EnglishSub.Lines.Insert(r, (SubtitleLine)PersianSub.Lines[r].Clone());
                gridEnglish.Rows.Insert(r, gridPersian[0, r].Value.ToString(),
                                     gridPersian[1, r].Value.ToString(),
                                     gridPersian[2, r].Value.ToString(),
                                     gridPersian[3, r].Value.ToString());
                gridEnglish[3, r].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                for (int j = r; j < gridEnglish.Rows.Count; j++)
                {
                    gridEnglish.Rows[j].Cells[0].Value = (j + 1);
                }
            }
            else
            {
                // Example: with Persian row index 7 current and 5 English rows, the copy becomes
                // the sixth English row and is numbered "6", not 8.
                EnglishSub.Lines.Add((SubtitleLine)PersianSub.Lines[r].Clone());
                gridEnglish.Rows.Add(gridPersian[0, r].Value.ToString(),
                                     gridPersian[1, r].Value.ToString(),
                                     gridPersian[2, r].Value.ToString(),
                                     gridPersian[3, r].Value.ToString());
                gridEnglish[3, gridEnglish.Rows.Count - 1].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gridEnglish.Rows[gridEnglish.Rows.Count - 1].Cells[0].Value = (gridEnglish.Rows.Count).ToString();
            }
        }

        /// <summary>
        /// Mirror of itmAddRowToEnglish_Click: the current English line is copied into the Persian
        /// subtitle at the same index or at the end.
        /// </summary>
        private void itmAddRowToPersian_Click(object sender, EventArgs e)
        {
            if (gridEnglish.CurrentRow == null)
                return;

            int r = gridEnglish.CurrentRow.Index;
            if (gridPersian.Rows.Count > r)
            {
                PersianSub.Lines.Insert(r, (SubtitleLine)EnglishSub.Lines[r].Clone());
                gridPersian.Rows.Insert(r, gridEnglish[0, r].Value.ToString(),
                                     gridEnglish[1, r].Value.ToString(),
                                     gridEnglish[2, r].Value.ToString(),
                                     gridEnglish[3, r].Value.ToString());
                gridPersian[3, r].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                for (int j = r; j < gridPersian.Rows.Count; j++)
                {
                    gridPersian.Rows[j].Cells[0].Value = (j + 1);
                }
            }
            else
            {
                PersianSub.Lines.Add((SubtitleLine)EnglishSub.Lines[r].Clone());
                gridPersian.Rows.Add(gridEnglish[0, r].Value.ToString(),
                                     gridEnglish[1, r].Value.ToString(),
                                     gridEnglish[2, r].Value.ToString(),
                                     gridEnglish[3, r].Value.ToString());
                gridPersian[3, gridPersian.Rows.Count - 1].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                gridPersian.Rows[gridPersian.Rows.Count - 1].Cells[0].Value = (gridPersian.Rows.Count).ToString();
            }
        }

        /// <summary>
        /// After confirmation, the main form's Persian subtitle is replaced by fresh clones, so
        /// later edits here do not change it, and the main grid is redrawn.
        /// </summary>
        private void cmdApplyPersian_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید؟", "اعمال تغییرات", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                frmMainRef.CurrentPersian = new SubtitleFile();
                for (int i = 0; i < PersianSub.Lines.Count; i++)
                {
                    frmMainRef.CurrentPersian.Lines.Add((SubtitleLine)PersianSub.Lines[i].Clone());
                }

                frmMainRef.ShowCurrentPersianInGrid();
            }
        }

        /// <summary>
        /// Same as the Persian apply, but for the main form's English subtitle; no grid refresh is
        /// called here.
        /// </summary>
        private void cmdApplyEnglish_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئن هستید؟", "اعمال تغییرات", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                frmMainRef.CurrentEnglish = new SubtitleFile();
                for (int i = 0; i < EnglishSub.Lines.Count; i++)
                {
                    frmMainRef.CurrentEnglish.Lines.Add((SubtitleLine)EnglishSub.Lines[i].Clone());
                }                
            }
        }

        /// <summary>
        /// Builds a new project subtitle from the current one, writes both edited subtitles as SRT
        /// files in the project folder, registers the subtitle, saves the project and closes this
        /// form.
        /// </summary>
        private void cmdCreateNewSubAndApply_Click(object sender, EventArgs e)
        {
            Subtitle s = new Subtitle();
            s.Name = frmMainRef.CurrentSubtitle.Name + "_Edited";
            // "_Edited" is appended again until no subtitle in the project has the name; for a
            // taken "Movie_Edited" the result is "Movie_Edited_Edited".
            while (frmMainRef.CurrentProject.GetSubtitleByName(s.Name) != null)
            {
                s.Name = s.Name + "_Edited";
            }

            s.Delay = frmMainRef.CurrentSubtitle.Delay;
            s.Encod = frmMainRef.CurrentSubtitle.Encod;

            string CopyWord = "Edited_";
            s.PersianName = frmMainRef.CurrentSubtitle.PersianName;
            // The prefix grows until neither the Persian nor the English file name is taken, so
            // no existing file is overwritten.
            while (File.Exists(StaticTools.GetProjectFolderPath() + "\\" + frmMainRef.CurrentProject.Name + "\\" + CopyWord + s.PersianName)
                || File.Exists(StaticTools.GetProjectFolderPath() + "\\" + frmMainRef.CurrentProject.Name + "\\" + CopyWord + frmMainRef.CurrentSubtitle.EnglishName))
            {
                CopyWord = "Edited_" + CopyWord;
            }
            // Both names use the same prefix, which the loop above has grown until neither file
            // exists in the project folder.
            s.PersianName = CopyWord + frmMainRef.CurrentSubtitle.PersianName;
            s.EnglishName = CopyWord + frmMainRef.CurrentSubtitle.EnglishName;

            // The Persian file uses the subtitle's own encoding setting, while the English file
            // uses the system default encoding.
            PersianSub.SaveAs(StaticTools.GetProjectFolderPath() + "\\" + frmMainRef.CurrentProject.Name + "\\" + s.PersianName, StaticTools.GetEncoding(s.Encod)
                , SubFormat.SRT, false);
            EnglishSub.SaveAs(StaticTools.GetProjectFolderPath() + "\\" + frmMainRef.CurrentProject.Name + "\\" + s.EnglishName, System.Text.Encoding.Default
                , SubFormat.SRT, false);

            s.LastNum = 0;
            // The line count is taken from the Persian copy only.
            s.LineCount = PersianSub.Lines.Count;
            s.MoviePath = frmMainRef.CurrentSubtitle.MoviePath;
            // Saved words are rebuilt as new objects, so the new subtitle does not share its list
            // or entries with the current one.
            s.SavedWord = frmMainRef.CurrentSubtitle.SavedWord.ConvertAll(w => new Subtitle.clsSavedWord(w.count, w.word));

            // The files are written before the subtitle is added and the project saved, so the
            // project entry refers to files that already exist.
            frmMainRef.CurrentProject.AddNewSubtitle(s);
            frmMainRef.LoadCurrentSubtitle();
            frmMainRef.ShowSubtitlesStatus(true);
            frmMainRef.CurrentProject.SaveProject();
            this.Dispose();
        }
    }
}
