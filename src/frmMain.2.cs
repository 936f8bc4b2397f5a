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
            if (CurrentProject == null)
                return;
            // The subtitles take the order of the project grid's rows, as sorted on screen.
            System.Collections.Generic.List<Subtitle> subs = new System.Collections.Generic.List<Subtitle>();
            foreach (DataGridViewRow row in gridProject.Rows)
                subs.Add(CurrentProject.GetSubtitleByName(row.Cells[0].Value.ToString()));
            CurrentProject.Subtitles = subs;
            CurrentProject.SaveProject();
        }

        private void cmbSymbols_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void cmbWord_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cmbWord_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmdSubNewLineEnd_Click(object sender, EventArgs e)
        {
        }

        private void cmdSubNewLineStart_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
        }

        private void gridProject_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // Column 1 holds "done/total" and column 2 a fraction: both sort as numbers, done
            // first and then total; the other columns sort as text.
            if (e.Column.Index == 1)
            {
                string[] v1 = e.CellValue1.ToString().Split('/'), v2 = e.CellValue2.ToString().Split('/');
                e.SortResult = int.Parse(v1[0]).CompareTo(int.Parse(v2[0]));
                if (e.SortResult == 0)
                    e.SortResult = int.Parse(v1[1]).CompareTo(int.Parse(v2[1]));
            }
            else if (e.Column.Index == 2)
                e.SortResult = Convert.ToDouble(e.CellValue1).CompareTo(Convert.ToDouble(e.CellValue2));
            else
                e.SortResult = string.Compare(e.CellValue1.ToString(), e.CellValue2.ToString());
            e.Handled = true;
        }

        private void gridProject_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Mono raises CellDoubleClick for cells only, so a double-click on a row header is
            // passed on here (on Windows the second call finds the subtitle already default).
            DataGridView.HitTestInfo hit = gridProject.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                gridProject_CellDoubleClick(sender, new DataGridViewCellEventArgs(-1, hit.RowIndex));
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
        }

        private void mnuOpenEngSubFile_Click(object sender, EventArgs e)
        {
            if (CurrentProject == null || gridProject.CurrentRow == null)
                return;
            string prevname = gridProject[0, gridProject.CurrentRow.Index].Value.ToString();
            string st = StaticTools.GetProjectFolderPath() + CurrentProject.Name + "\\" + CurrentProject.GetSubtitleByName(prevname).EnglishName;
            if (System.IO.File.Exists(st))
            {
                System.Diagnostics.Process.Start(st);
            }
        }

        private void tlbCheckLongLines_Click(object sender, EventArgs e)
        {
        }

        private void tmLineisTooLong_Tick(object sender, EventArgs e)
        {
        }

        private void txtSubtitle_KeyDown(object sender, KeyEventArgs e)
        {
        }
	}
	#endregion
}

#endregion
