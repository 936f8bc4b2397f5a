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
        }

        private void itmChangeTiming_Click(object sender, EventArgs e)
        {
        }

        private void itmCheckLongLines_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            new frmCheckSubLines(this, frmCheckSubLines.eCheckType.LONGLINE).Show(this);
        }

        private void itmCheckTimeRanges_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            new frmCheckSubLines(this, frmCheckSubLines.eCheckType.TIMERANGE).Show(this);
        }

        private void itmCheckedAllPersianLines_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            for (int i = 0; i < this.CurrentPersian.Lines.Count; i++)
            {
                if (SubtitleFile.IsPersianCharExist(this.CurrentPersian.Lines[i].Text))
                {
                    this.CurrentSubtitle.Lines[i].Translate = true;
                    this.SetColorOfRow(i);
                }
            }
            this.CurrentProject.SaveProject();
            this.ShowSubtitlesStatus(false);
        }

        private void itmCheckedPersianLines_Click(object sender, EventArgs e)
        {
            this.itmCheckedAllPersianLines_Click(sender, e);
        }

        private void itmConvertSubtitleToBitmap_Click(object sender, EventArgs e)
        {
        }

        private void itmEditSubtitleSavedWords_Click(object sender, EventArgs e)
        {
        }

        private void itmFindaFreeRange_Click(object sender, EventArgs e)
        {
            if (this.CurrentPersian == null)
                return;
            new frmFindEmptyRange(this).Show(this);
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
        }

        private void tlbCheckLongLines_Click(object sender, EventArgs e)
        {
            this.itmCheckLongLines_Click(sender, e);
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
