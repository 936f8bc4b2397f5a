using System;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using System.Media;
using Microsoft.Win32;

#region GardaVio.frmMain(Class)
namespace GardaVio
{
	#region Partial
    public partial class frmMain : Form
    {
        private void SaveCurrentSort_Click(object sender, EventArgs e)
        {
        }

        private void cmbSymbols_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The symbol replaces any selection, as a saved word does.
            this.txtText.SelectedText = e.ClickedItem.Text;
        }

        private void cmbWord_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cmbWord_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmdSubNewLineEnd_Click(object sender, EventArgs e)
        {
            if (NewSubStartTime == "" || VPlayer == null || CurrentPersian == null)
                return;
            string EndTime = GetMovieTimeOfSubtitle();
            if (StaticTools.DiffTimes(NewSubStartTime, EndTime) <= 0)
            {
                MessageBox.Show("زمان پایان خط جدید باید بعد از زمان شروع آن باشد");
                return;
            }
            SubtitleLine NewLine = new SubtitleLine();
            NewLine.StartTime = NewSubStartTime;
            NewLine.EndTime = EndTime;
            // The line goes before the first line that starts after it; past every line it goes
            // at the end.
            int i = JumpToCustomTime(NewSubStartTime, true);
            if (i < 0)
                i = CurrentPersian.Lines.Count;
            else if (CurrentPersian.Lines[i].StartMS <= NewLine.StartMS)
                i++;
            this.CurrentSubtitle.AddLine(i, true, new TranslateOrCheck(false, false));
            this.CurrentPersian.Lines.Insert(i, NewLine);
            gridTexts.Rows.Insert(i, i + 1, NewLine.StartTime, NewLine.EndTime, NewLine.Text);
            gridTexts.Rows[i].Cells[3].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            UndoRedo ur = new UndoRedo();
            ur.Actions = ActionType.AddLine;
            ur.LineNum = i;
            CurrentPersian.clsUndoRedo.AddAction(ur, true);
            for (int j = i; j < gridTexts.Rows.Count; j++)
                gridTexts.Rows[j].Cells[0].Value = (j + 1);
            // Unchecking runs the start handler, which clears the start mark.
            cmdSubNewLineStart.Checked = false;
            this.ShowSubtitlesStatus(false);
            SelectRowOfGridText(i);
        }

        /// <summary>
        /// The movie's position less the delay, as a subtitle time; never before zero.
        /// </summary>
        private string GetMovieTimeOfSubtitle()
        {
            return StaticTools.ConvertMS2Str(Math.Max(0, (VPlayer.CurrentPosition - float.Parse(lblDelay.Text)) * 1000));
        }

        private void cmdSubNewLineStart_CheckedChanged(object sender, EventArgs e)
        {
            // A mark already taken is kept, so running this twice for one press (F7) gives the
            // same start.
            if (!cmdSubNewLineStart.Checked)
                NewSubStartTime = "";
            else if (NewSubStartTime == "" && VPlayer != null && CurrentPersian != null)
                NewSubStartTime = GetMovieTimeOfSubtitle();
        }

        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
        }

        private void gridProject_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
        }

        private void itmChangeTiming_Click(object sender, EventArgs e)
        {
        }

        private void itmCheckLongLines_Click(object sender, EventArgs e)
        {
        }

        private void itmCheckTimeRanges_Click(object sender, EventArgs e)
        {
        }

        private void itmCheckedAllPersianLines_Click(object sender, EventArgs e)
        {
        }

        private void itmCheckedPersianLines_Click(object sender, EventArgs e)
        {
        }

        private void itmConvertSubtitleToBitmap_Click(object sender, EventArgs e)
        {
        }

        private void itmEditSubtitleSavedWords_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            new frmEditSavedWords(this.CurrentSubtitle).ShowDialog(this);
            this.LoadSavedWordOfCurrentsub();
            this.CurrentProject.SaveProject();
        }

        private void itmFindaFreeRange_Click(object sender, EventArgs e)
        {
        }

        private void itmFixSubtitle_Click(object sender, EventArgs e)
        {
        }

        private void itmSyncSubs_Click(object sender, EventArgs e)
        {
        }

        private void itmTransferSubtitle_Click(object sender, EventArgs e)
        {
        }

        private void itmTransportSubtitleSavedWords_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            new frmTransportSavedWords(this.CurrentProject, this.CurrentSubtitle).ShowDialog(this);
            this.LoadSavedWordOfCurrentsub();
            this.CurrentProject.SaveProject();
        }

        private void mnuOpenEngSubFile_Click(object sender, EventArgs e)
        {
        }

        private void tlbCheckLongLines_Click(object sender, EventArgs e)
        {
        }

        private void tmLineisTooLong_Tick(object sender, EventArgs e)
        {
            // Tag flips between "0" and "1" on each tick, so the counter blinks red.
            if (this.lblCharacterInLine.Tag.ToString() == "0")
            {
                this.lblCharacterInLine.ForeColor = System.Drawing.Color.Red;
                this.lblCharacterInLine.Tag = "1";
            }
            else
            {
                this.lblCharacterInLine.ForeColor = System.Drawing.Color.Black;
                this.lblCharacterInLine.Tag = "0";
            }
        }

        private void txtSubtitle_KeyDown(object sender, KeyEventArgs e)
        {
        }
	}
	#endregion
}

#endregion
