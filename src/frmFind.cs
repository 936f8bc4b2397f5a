/*
 * A find-and-replace dialog that writes search settings onto frmMain's CurrSearch object and then
 * asks frmMain to show the next match or replace all matches. The Find tab lets the user pick the
 * subtitle type (Persian or English) and the range (current or other subtitles). The replace tab
 * always searches the Persian current subtitle. Switching tabs copies the search text across. The
 * single Replace button stays disabled until Find Next has been used on the replace tab.
 */
using System;
using System.Windows.Forms;

namespace GardaVio
{
    public partial class frmFind : Form
    {
        /// <summary>
        /// Set by the constructor and read only in frmFind_Load: true opens the Find tab, false
        /// opens the replace tab.
        /// </summary>
        bool ShowFind;
        frmMain frmMainRef;

        public frmFind(bool find, frmMain frmMainR)
        {
            InitializeComponent();
            ShowFind = find;
            frmMainRef = frmMainR;
        }

        private void frmFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // This fires even when a child control has focus, because KeyPreview is on.
                // Closed, not disposed: Mono loses the main window's keyboard after a Dispose here.
                Close();
            }
        }

        private void frmFind_Load(object sender, EventArgs e)
        {
            // Index 0 (Persian, current subtitle) is preselected, so the switches in cmdFind_Click
            // always match a case.
            cmbSearchRange.SelectedIndex = 0;
            cmbSearchType.SelectedIndex = 0;
            
            if (ShowFind)
            {
                tabControl1.SelectTab(0);
                txtFind.Focus();   
            }
            else
            {
                tabControl1.SelectTab(1);
            }
        }

        private void cmdFind_Click(object sender, EventArgs e)
        {
            if (txtFind.Text == "")
            {
                return;
            }

            // Each Find click replaces any search held on frmMain, while both Find Next handlers
            // keep using the existing object.
            frmMainRef.CurrSearch = new SearchClass(frmMainRef);
            frmMainRef.CurrSearch.SearchStr = txtFind.Text;
            #region set search type
            // The type decides two things: the SearchT value and which subtitle object is
            // searched. Index 0 picks CurrentPersian and index 1 picks CurrentEnglish.
            switch (cmbSearchType.SelectedIndex)
            {
                case 0:
                    frmMainRef.CurrSearch.SearchT = GardaVio.SearchType.Persian;
                    frmMainRef.CurrSearch.Sub = frmMainRef.CurrentPersian;
                    break;
                case 1:
                    frmMainRef.CurrSearch.SearchT = GardaVio.SearchType.English;
                    frmMainRef.CurrSearch.Sub = frmMainRef.CurrentEnglish;
                    break;
            }
            #endregion
            #region Set Search Range
            // For the current subtitle, frmMain steps through results. For other subtitles,
            // SearchOtherSub receives this dialog.
            switch (cmbSearchRange.SelectedIndex)
            {
                case 0:
                    frmMainRef.CurrSearch.SearchR = GardaVio.SearchRange.CurrentSub;
                    frmMainRef.ShowNextSearchResult();
                    break;
                case 1:
                    frmMainRef.CurrSearch.SearchR = GardaVio.SearchRange.OtherSub;
                    frmMainRef.CurrSearch.SearchOtherSub(this);
                    break;
            }
            #endregion
        }

        private void cmdFindNext_Click(object sender, EventArgs e)
        {
            // Continues with whatever search frmMain holds, including one started from the replace
            // tab.
            frmMainRef.ShowNextSearchResult();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The replace tab only works on the Persian current subtitle, so the combos are reset
            // to index 0 and locked.
            if (tabControl1.SelectedIndex == 1)
            {
                cmbSearchRange.SelectedIndex = 0;
                cmbSearchType.SelectedIndex = 0;
                cmbSearchRange.Enabled = false;
                cmbSearchType.Enabled = false;
                txtFindR.Text = txtFind.Text;
            }
            else
            {
                cmbSearchRange.Enabled = true;
                cmbSearchType.Enabled = true;
                txtFind.Text = txtFindR.Text;
            }
        }

        private void cmdReplaceR_Click(object sender, EventArgs e)
        {
            if (frmMainRef.CurrentSubtitle == null)
            {
                return;
            }
            if (txtFindR.Text == "")
            {
                return;
            }
            // Column 3 of the grid holds the edited text. Every occurrence in the current row is
            // replaced, so "aa" with find "a" and replace "b" becomes "bb". The matching
            // CurrentPersian line is updated at the same index.
            string newText = frmMainRef.gridTexts[3, frmMainRef.gridTexts.CurrentRow.Index].Value.ToString();
            newText = newText.Replace(txtFindR.Text, txtReplaceR.Text);
            frmMainRef.gridTexts[3, frmMainRef.gridTexts.CurrentRow.Index].Value = newText;
            frmMainRef.CurrentPersian.Lines[frmMainRef.gridTexts.CurrentRow.Index].Text = newText;
            // Raising row-enter again lets frmMain refresh its display of the edited row before
            // the subtitle is saved.
            frmMainRef.gridTexts_RowEnter(sender, new DataGridViewCellEventArgs(3, frmMainRef.gridTexts.CurrentRow.Index));
            frmMainRef.CurrentProject.SavePersianSubtitle(frmMainRef.CurrentSubtitle.Name, frmMainRef.CurrentPersian);
            // Moving to the next match lets repeated clicks replace one row after another.
            cmdFindNextR_Click(sender, e);
        }

        private void cmdFindNextR_Click(object sender, EventArgs e)
        {
            if (txtFindR.Text == "")
            {
                return;
            }
            // The search object is kept while the text is unchanged, so repeated clicks advance
            // through matches. Changing the text, for example from "x" to "y", starts a new
            // object.
            if (frmMainRef.CurrSearch == null || frmMainRef.CurrSearch.SearchStr != txtFindR.Text)
            {
                frmMainRef.CurrSearch = new SearchClass(frmMainRef);
            }
            frmMainRef.CurrSearch.SearchStr = txtFindR.Text;
            frmMainRef.CurrSearch.SearchT = GardaVio.SearchType.Persian;
            frmMainRef.CurrSearch.Sub = frmMainRef.CurrentPersian;
            frmMainRef.CurrSearch.SearchR = GardaVio.SearchRange.CurrentSub;
            frmMainRef.ShowNextSearchResult();
            cmdReplaceR.Enabled = true;
        }

        private void cmdReplaceAllR_Click(object sender, EventArgs e)
        {
            if (txtFindR.Text == "")
            {
                return;
            }
            if (frmMainRef.CurrentSubtitle == null)
            {
                return;
            }
            // A new Persian current-subtitle search is built, and frmMain then replaces every
            // result with txtReplaceR's text.
            frmMainRef.CurrSearch = new SearchClass(frmMainRef);
            frmMainRef.CurrSearch.SearchStr = txtFindR.Text;
            frmMainRef.CurrSearch.SearchT = SearchType.Persian;
            frmMainRef.CurrSearch.Sub = frmMainRef.CurrentPersian;
            frmMainRef.CurrSearch.SearchR = SearchRange.CurrentSub;
            frmMainRef.ReplaceAllSearchResult(txtReplaceR.Text);
        }
    }
}
