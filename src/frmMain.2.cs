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
            // The words starting with the typed text are offered in the box, the typed text is
            // kept, and the first word's meaning is shown. Up and Down only move in the offered
            // words (SelectedIndexChanged shows the meaning).
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                return;
            string typed = cmbWord.Text;
            System.Collections.ArrayList found = MyDict.SearchEnglishWord(typed);
            cmbWord.Items.Clear();
            lblTranslate.Text = "";
            if (found != null && found.Count > 0)
            {
                cmbWord.Items.AddRange(found.ToArray());
                lblTranslate.Text = MyDict.SearchPersianWord(((clsDictionary.clsWord)found[0]).index);
            }
            cmbWord.Text = typed;
            cmbWord.SelectionStart = typed.Length;
        }

        private void cmbWord_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWord.SelectedItem == null)
                return;
            lblTranslate.Text = MyDict.SearchPersianWord(((clsDictionary.clsWord)cmbWord.SelectedItem).index);
        }

        private void cmdSubNewLineEnd_Click(object sender, EventArgs e)
        {
        }

        private void cmdSubNewLineStart_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
            ShowLanguage();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            ArrangeControls();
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

        /// <summary>
        /// The English box is read-only: Ctrl+M opens its context menu, Ctrl+C copies and looks the
        /// word up, Escape goes back to the grid.
        /// </summary>
        private void txtSubtitle_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.CurrentProject == null)
                return;
            if (e.Control)
            {
                if (e.KeyCode == Keys.M)
                {
                    e.Handled = true;
                    this.txtSubtitle.ContextMenuStrip.Show(this.gPlayer.Left + this.txtSubtitle.Left, this.gPlayer.Top + this.txtSubtitle.Top);
                }
                else if (e.KeyCode == Keys.C)
                {
                    e.Handled = true;
                    try
                    {
                        Clipboard.SetText(this.txtSubtitle.SelectedText);
                        string str = this.FixWordForTranslate(this.txtSubtitle.SelectedText);
                        if (str.Length > 0)
                        {
                            this.cmbWord.Text = str;
                            this.cmbWord_KeyUp(this, new KeyEventArgs(Keys.A));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.gridTexts.Focus();
            }
        }
	}
	#endregion
}

#endregion
