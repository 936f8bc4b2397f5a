using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.DirectX.AudioVideoPlayback;

namespace GardaVio
{
    public partial class frmMain : Form
    {

        #region Language
        private void btnLanguage_Click(object sender, EventArgs e)
        {
            // Focus moves to the text box before switching language, so the switch applies to the
            // box the user types in.
            txtText.Focus();
            if (btnLanguage.Text == "فارسی")
            {
                InputLanguage.CurrentInputLanguage = StaticTools.GetUSLang();
                btnLanguage.Text = "انگلیسی";
            }
            else
            {
                InputLanguage.CurrentInputLanguage = StaticTools.GetPersianLang();
                btnLanguage.Text = "فارسی";
            }
        }
        #endregion
 
        #region search
        /// <summary>
        /// find search result in new frmFind(true, this) form
        /// </summary>
        public void ShowNextSearchResult()
        {
            
            int i;
            //show first result
            i = CurrSearch.GetNextFoundLine();
            //check for no found line in CurrentSub
            if (i == -1){
                MessageBox.Show("نتیجه ای یافت نشد");
                return;
            }
            //Select found persian subtitle line
            if (CurrSearch.SearchT == SearchType.Persian)
                SelectRowOfGridText(i);
            else
                //Select found english line in test grid
                JumpToCustomEngSubtitleLine(i);
        }
        public void ReplaceAllSearchResult(string strReplaceText)
        {

            int i;
            string tmp = "";
            //show first result
            i = CurrSearch.GetNextFoundLine();
            // GetNextFoundLine advances on each call and returns -1 when no more lines remain,
            // which ends the loop.
            while (i != -1)
            {
                SelectRowOfGridText(i);
                tmp = gridTexts[3, gridTexts.CurrentRow.Index].Value.ToString();
                tmp = tmp.Replace(CurrSearch.SearchStr, strReplaceText);
                gridTexts[3, gridTexts.CurrentRow.Index].Value = tmp;
                // The grid cell and the Persian line are both updated so that the saved subtitle
                // matches what is shown.
                this.CurrentPersian.Lines[gridTexts.CurrentRow.Index].Text = tmp;
                this.gridTexts_RowEnter(this, new DataGridViewCellEventArgs(3, gridTexts.CurrentRow.Index));
                i = CurrSearch.GetNextFoundLine();
            }
            // One save follows all replacements, including when nothing was found.
            CurrentProject.SavePersianSubtitle(CurrentSubtitle.Name, CurrentPersian);
        }
        #endregion

        #region txttext

        private void txtText_Enter(object sender, EventArgs e)
        {
            // Entering the text box always switches input to Persian, and the button label is kept
            // in step.
            InputLanguage.CurrentInputLanguage = StaticTools.GetPersianLang();
            btnLanguage.Text = "فارسی";
        }
        #endregion

        #region starts menu items events
        /// <summary>
        /// find an persian text
        /// </summary>
        private void itmSearch_Click(object sender, EventArgs e)
        {
            new frmFind(true, this).Show(this);
        }
        /// <summary>
        /// search persian text in all subtitles & replace with another text
        /// </summary>
        private void itmSearchAndReplace_Click(object sender, EventArgs e)
        {
            new frmFind(false, this).Show(this);
        }
        /// <summary>
        /// search in current persian subtitle
        /// </summary>
        private void itmSearchInCurrSub_Click(object sender, EventArgs e)
        {
            if (this.CurrentPersian == null)
                return;
            if (this.txtText.SelectedText == "")
                return;
            this.CurrSearch = new  SearchClass(this);
            CurrSearch.SearchStr = txtText.SelectedText;
            CurrSearch.SearchT = SearchType.Persian;
            CurrSearch.SearchR = SearchRange.CurrentSub;
            CurrSearch.Sub = this.CurrentPersian;
            this.ShowNextSearchResult();
        }
        /// <summary>
        /// jump to next serach result
        /// </summary>
        private void itmSearchNext_Click(object sender, EventArgs e)
        {
            this.ShowNextSearchResult();
        }
        /// <summary>
        /// search eng text in current eng subtitle
        /// </summary>
        private void itmSearchInCurrSubEng_Click(object sender, EventArgs e)
        {
            if (this.CurrentEnglish == null)
                return;
            if (this.txtSubtitle.SelectedText == "")
                return;
            this.CurrSearch = new SearchClass(this);
            CurrSearch.SearchStr = txtSubtitle.SelectedText;
            CurrSearch.SearchT = SearchType.English;
            CurrSearch.SearchR = SearchRange.CurrentSub;
            CurrSearch.Sub = this.CurrentEnglish;
            this.ShowNextSearchResult();
        }
        /// <summary>
        /// select current displayed persian time in text grid
        /// </summary>
        private void itmJumpToTimePer_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;

            frmInput f = new frmInput(InputType.Time,"");
            f.Text = "زمان موردنظر را وارد کنید";
            f.Finish += new frmInput.InputGeted(GetPName);
            PName = "";
            f.ShowDialog(this);
            //canceled by user
            if (PName == "" || PName == null)
                return;
            //cannt found 
            if (PName.IndexOf('?')>=0)
                return;
            //seek the time
            this.JumpToCustomTime(PName, false);
        }
        /// <summary>
        /// جستجوی ایندکس خطی که یک زمان خاص را پوشش میدهد
        /// </summary>
        /// <param name="ctime"></param>
        /// <param name="iwantjustindex">در صورتی که کاربر تنها ایندکس خط را میخواهد یک مقدار تروو تحویل دهد</param>
        /// <returns></returns>
        public int JumpToCustomTime(string ctime, bool iwantjustindex)
        {
            int i = StaticTools.ConvertStr2MS( ctime);
            int ss, ee;
            int line2index = -1;
            // Lines are scanned in grid order, so the first line whose start is after the
            // requested time is remembered as the fallback target, and the first line whose span
            // contains the time wins at once.
            for (int ii = 0; ii < CurrentPersian.Lines.Count; ii++)
            {
                ss = StaticTools.ConvertStr2MS(CurrentPersian.Lines[ii].StartTime);
                ee = StaticTools.ConvertStr2MS(CurrentPersian.Lines[ii].EndTime);
                //found the line to index
                if (line2index == -1 && i < ss)
                    line2index = ii;
                // Both ends are inclusive: with a line of 00:00:05,000 to 00:00:07,000, a request
                // for exactly 00:00:07,000 still lands on it.
                if (i >= ss && i <= ee)
                {
                    //select this row
                    if (!iwantjustindex )SelectRowOfGridText(ii);
                    return ii;

                }
            }
            //display max line
            if(!iwantjustindex && line2index > -1)
                this.SelectRowOfGridText(line2index);

            // Returns -1 only when the time is past the start of every line and inside none of
            // them, so callers must handle -1 before using the result as an index.
            return line2index;
        }

        /// <summary>
        /// Jump to custum line number (index) of text grid
        /// </summary>
        private void itmJumpToLine_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;

            frmInput f = new frmInput(InputType.Normal,"");
            f.Text = "خط موردنظر را وارد کنید";
            f.Finish += new frmInput.InputGeted(GetPName);
            PName = "";
            f.ShowDialog(this);
            //canceled by user
            if (PName == "" || PName == null)
                return;

            int i = 0;
            if (!int.TryParse(PName, out i))
                return;
            // The user enters a 1-based line number; it is turned into a 0-based row index and
            // capped at the last row. Zero and negative values are passed through unchanged.
            if (i > 0)
                i--;
            // With an empty subtitle this makes the index -1.
            if (i >= CurrentPersian.Lines.Count)
                i = CurrentPersian.Lines.Count - 1;


            this.SelectRowOfGridText(i);
        }
        /// <summary>
        /// select current displayed english time in text grid
        /// </summary>
        private void JumpToPerEqualEngTime_Click(object sender, EventArgs e)
        {
            if (this.CurrentProject == null || this.CurrentEnglish == null)
                return;


            
             this.JumpToCustomTime(this.lblCurrent.Text, false);
        }
        /// <summary>
        /// make progress report for current project
        /// </summary>
        private void itmMakeProgressReport_Click(object sender, EventArgs e)
        {
            if (this.CurrentProject == null)
                return;
            new frmReportMaker(this).ShowDialog(this);
        }

        #region Undo Redo time

        private void RecoverTime(UndoRedo ur, bool undo)
        {
            // The row is selected first so the grid's current row is the one whose cells are
            // refreshed at the end.
            SelectRowOfGridText(ur.LineNum);

            //بازگردانی به عقب یا جلو
            if (undo)
            {
                CurrentPersian.Lines[ur.LineNum].StartTime = ur.TimeStart_Bef;
                CurrentPersian.Lines[ur.LineNum].EndTime = ur.TimeEnd_Bef;
            }
            else
            {
                CurrentPersian.Lines[ur.LineNum].StartTime = ur.TimeStart;
                CurrentPersian.Lines[ur.LineNum].EndTime = ur.TimeEnd;
            }
            //نمایش مجدد در نمایشگر
            gridTexts.CurrentRow.Cells[1].Value = CurrentPersian.Lines[ur.LineNum].StartTime;
            gridTexts.CurrentRow.Cells[2].Value = CurrentPersian.Lines[ur.LineNum].EndTime;
        }
        #endregion

        /// <summary>
        /// to Edit times
        /// </summary>
        private void EditTime()
        {
            if (CurrentPersian == null)
                return;
            if (gridTexts.CurrentRow == null) return;

            int tmprow = gridTexts.CurrentRow.Index;

            // The old times are captured before the dialog, which changes the Persian line in
            // place.
            UndoRedo ur = new UndoRedo();
            ur.TimeStart_Bef = CurrentPersian.Lines[tmprow].StartTime;
            ur.TimeEnd_Bef = CurrentPersian.Lines[tmprow].EndTime;

            frmEditTime f = new frmEditTime(CurrentPersian, tmprow);
            f.ShowDialog(this);


            string tmp_Starttime = CurrentPersian.Lines[tmprow].StartTime;
            string tmp_EndTime = CurrentPersian.Lines[tmprow].EndTime;

            // An undo entry is added only when the dialog changed a time; the grid cells still
            // hold the old values at this point and serve as the comparison.
            if (gridTexts.CurrentRow.Cells[1].Value.ToString() != tmp_Starttime ||
               gridTexts.CurrentRow.Cells[2].Value.ToString() != tmp_EndTime)
            {
                ur.Actions = ActionType.EditTime;
                ur.LineNum = tmprow;
                ur.TimeStart = tmp_Starttime;
                ur.TimeEnd = tmp_EndTime;
                CurrentPersian.clsUndoRedo.AddAction(ur, true);
            }
            // The grid is refreshed only after the comparison above, because the comparison uses
            // the cells as the previous values.
            gridTexts.CurrentRow.Cells[1].Value = tmp_Starttime;
            gridTexts.CurrentRow.Cells[2].Value = tmp_EndTime;
        }
        /// <summary>
        /// for Edit line's time
        /// </summary>
        private void itmEditTime_Click(object sender, EventArgs e)
        {
            EditTime();
        }
        private void gridTexts_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EditTime();
        }

        /// <summary>
        /// to remove current line in subtitle and grid
        /// </summary>
        private void RemoveCurrLine(bool Undo)
        {
            if (gridTexts.CurrentRow == null)
                return;
            if (MessageBox.Show("آیا مطمئن هستید؟", "حذف خط جاری", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int i = gridTexts.CurrentRow.Index;
                // The undo entry is built before the removal, because the times, text and flags
                // are read from the row and the subtitle record that are about to go.
                if (Undo)
                {
                    UndoRedo ur = new UndoRedo();
                    ur.Actions = ActionType.RemoveLine;
                    ur.LineNum = i;
                    ur.TimeStart = gridTexts[1, i].Value.ToString();
                    ur.TimeEnd = gridTexts[2, i].Value.ToString();
                    ur.Text = gridTexts[3, i].Value.ToString();
                    ur.Translate = this.CurrentSubtitle.Lines[i].Translate;
                    ur.Check = this.CurrentSubtitle.Lines[i].Check;
                    CurrentPersian.clsUndoRedo.AddAction(ur, true);
                }
                //remove from current subtitle
                CurrentSubtitle.RemoveLine(i);
                CurrentPersian.Lines.RemoveAt(i);
                //remove from grid
                gridTexts.Rows.Remove(gridTexts.CurrentRow);

                //set new index if persian subtitle
                for (int j = i; j < gridTexts.Rows.Count; j++)
                {
                    gridTexts.Rows[j].Cells[0].Value = (j + 1);
                    SetColorOfRow(j);
                }
                //set new index on current showing line
                this.ShowSubtitlesStatus(false);
            }

        }
        private void itmRemoveLine_Click(object sender, EventArgs e)
        {
            this.RemoveCurrLine(true);
        }

        /// <summary>
        /// افزودن یک خط جدید در زیرنویس
        /// </summary>
        private List<SubtitleLine> AddNewLine(bool bef)
        {
            int i = gridTexts.CurrentRow.Index;
            //یک خط جدید به زیرنویس اضافه شده است
            List<SubtitleLine> tmpsub;
            if (bef) tmpsub = this.AddSubNewLine(i);//فقط زمان خط جاری برای اضافه کردن خط مورد نیاز است
            else tmpsub = this.AddSubNewLine(i + 1);

            return tmpsub;
        }
        /// <summary>
        /// add new line before current line in text grid and current subtitle
        /// </summary>
        private void itmAddLineBefCurr_Click(object sender, EventArgs e)
        {
            this.AddLineWithUndoRedo(true, true, null);
        }

        private void AddLineWithUndoRedo(bool bef,bool Undo,UndoRedo Recover)
        {
            // A removed line is put back even when the grid has no row left to be current.
            if (gridTexts.CurrentRow == null && Recover == null)
                return;
            int i = Recover != null ? Recover.LineNum : gridTexts.CurrentRow.Index;
            TranslateOrCheck Translated = new TranslateOrCheck(false, false);
            //یک خط جدید یا دو خط جدید به زیرنویس اضافه شده است
            List<SubtitleLine> tmpsub = new List<SubtitleLine>() ;
            if (Recover==null)
                tmpsub = this.AddNewLine(bef);//فقط زمان خط جاری برای اضافه کردن خط مورد نیاز است
            
            if (Recover==null)
                if (tmpsub == null || tmpsub.Count == 0)
                {
                    MessageBox.Show("در بازه جاری، امکان اضافه کردن خط جدید وجود ندارد.");
                    return;
                }
            // Catches the cancel marker from AddSubNewLine, which arrives as one line with
            // LineNumber -1.
            if (tmpsub!=null && tmpsub.Count == 1 && tmpsub[0].LineNumber == -1)
                return;
            // When redoing or undoing a removal, the stored text, times, and translate and check
            // flags rebuild the line rather than asking the user for a new span.
            if (Recover != null)
            {
                SubtitleLine NewLine = new SubtitleLine();
                NewLine.LineNumber = Recover.LineNum;
                NewLine.Text = Recover.Text;
                NewLine.StartTime = Recover.TimeStart;
                NewLine.EndTime = Recover.TimeEnd;
                tmpsub.Add(NewLine);
                Translated.Translate = Recover.Translate;
                Translated.Check = Recover.Check;
            }

            // For "after", the insert position moves one past the current row; the subtitle record
            // below is then given i - 1 so it still refers to the current row.
            if (!bef) i++;
            
            for (int j = 0; j < tmpsub.Count; j++)
            {
                if (Recover != null)
                {
                    // On recovery the stored line number is the position, because the grid
                    // selection may no longer match where the line was removed.
                    i = tmpsub[0].LineNumber;
                    //در زیرنویس فارسی جدید یک خظ جدید اضافه خواهد شد
                    this.CurrentSubtitle.AddLine(i, bef, Translated);
                }
                else
                    //در زیرنویس فارسی جدید یک خظ جدید اضافه خواهد شد
                    this.CurrentSubtitle.AddLine( bef?i:i - 1 ,bef, Translated);
                //در محتوای زیرنویس فارسی یک خط جدید اضافه خواهد شد
                this.CurrentPersian.Lines.Insert(i, tmpsub[j]);
                //در قسمت گرید نمایشگر متن یک سطر جدید اضافه خواهد شد
                gridTexts.Rows.Insert(i, i, tmpsub[j].StartTime, tmpsub[j].EndTime, tmpsub[j].Text);
                gridTexts.Rows[i].Cells[3].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                // Each inserted line gets its own undo entry, so a multi-line insert is undone one
                // line at a time.
                if (Undo)
                {
                    UndoRedo ur = new UndoRedo();
                    ur.Actions = ActionType.AddLine;
                    ur.LineNum = i;
                    CurrentPersian.clsUndoRedo.AddAction(ur, true);
                }
                // i is not advanced past the last inserted line, so it ends on the last new row,
                // which is renumbered and selected below.
                if (j + 1 < tmpsub.Count)
                    i++;
            }
            //ایجاد تغییرات در شماره گذاری باقی سطرهای بعدی در زیرنویس فارسی
            int LF = Math.Max(0,i - tmpsub.Count);
            for (int j = LF; j < gridTexts.Rows.Count; j++)
            {
                gridTexts.Rows[j].Cells[0].Value = (j + 1);
            }
            if (Recover != null)
            {
                SetColorOfRow(i);
            }

            //نمایش مجدد زیرنویس جاری
            this.ShowSubtitlesStatus(false);
            //انتخاب خط جدید
            SelectRowOfGridText(i);
        }
        /// <summary>
        /// اضافه کردن یک خط جدید در زیرنویس
        /// </summary>
        /// <param name="line2index">در این خط زیرنویس جدید اضافه خواهد شد</param>
        private List<SubtitleLine> AddSubNewLine(int line2index)
        {
            String StartTime = "";
            String EndTime = "";

            //ساختن یک لیست برای ذخیره دو خط
            List<SubtitleLine> ret = new List<SubtitleLine>();
            
            //ساختن یک خط برای استفاده
            SubtitleLine newline = new SubtitleLine();
            //تعیین زمان سطر 
            if (line2index <= 0)
            {
                line2index = 0;
                StartTime = "00:00:00,000";
                EndTime = gridTexts[1, line2index].Value.ToString();
            }
            else
                if (line2index >= gridTexts.Rows.Count)
                {//در صورت زمان خط، فاصله زیرنویس فارسی در آخرین سطر با 5 ثانیه
                    line2index = gridTexts.Rows.Count - 1;
                    StartTime = gridTexts[2, line2index].Value.ToString();
                    
                    if (CurrentSubtitle.MoviePath != "")
                        EndTime = StaticTools.ConvertMS2Str(VPlayer.Duration * 1000);
                    else
                        EndTime = StaticTools.ConvertMS2Str(StaticTools.ConvertStr2MS(StartTime) + 5000);
                }
                else
                {
                    // Inserting between two lines uses the gap from the end of the line above to
                    // the start of the line below.
                    StartTime = gridTexts[2, line2index - 1].Value.ToString();//در صورت وجود، زمان شروع همان خطی
                    EndTime = gridTexts[1, line2index].Value.ToString();//در صورت وجود، زمان پایان همان خطی
                }
            // A gap of zero or less between the previous end and the next start leaves no room for
            // a line; null here makes the caller show the "no room" message.
            if (StaticTools.DiffTimes(StartTime, EndTime) <= 0)
                return null;
            //فرم لازم برای خواندن مدت زمان را اجرا کنیم
            TimeSS = "";
            TimeEE = "";
            frmAddLineOption f = new frmAddLineOption(StartTime, EndTime);
            f.DurationFinish += new frmAddLineOption.DurationGeted(GetTimeOption);
            f.MultiDurationFinish += new frmAddLineOption.MultiDurationGeted(GetMultiTimeOption);
            f.ShowDialog(this);

            //check this is one line subtitle and not selected 
            if (!MultiLine)
            {
                if (TimeSS == "" || TimeEE == "")
                {
                    // A single line with LineNumber -1 is the cancel marker; the caller returns
                    // quietly on it instead of showing the "no room" message reserved for null or
                    // empty results.
                    newline.LineNumber = -1;
                    ret.Add(newline);
                    return ret;
                }
            }

            //check this is multi line subtitle and has problem with selected
            if (MultiLine)
            {
                if (TimeSS == "" || TimeEE == "" || EachLineLength == "" || LinesCountForAdd == 0)
                {
                    newline.LineNumber = -1;
                    ret.Add(newline);
                    return ret;
                }
            }

            if (!MultiLine)
            {
                newline.StartTime = TimeSS;
                newline.EndTime = TimeEE;
                newline.LineNumber = line2index;
                newline.Text = "";              
                ret.Add(newline);
            }
            else
            {
                int timestart = StaticTools.ConvertStr2MS(TimeSS);
                int eachlinel = StaticTools.ConvertStr2MS(EachLineLength);

                for (int i = 0; i < LinesCountForAdd; i++)
                {
                    // The index is raised before each line, so the generated lines are numbered
                    // from one past the insertion point, not from the insertion point itself.
                    line2index++;
                    newline = new SubtitleLine();
                    newline.StartTime = StaticTools.ConvertMS2Str(timestart);
                    // The end is one millisecond short of the next start so that neighbouring new
                    // lines never overlap. With a start of 10000 ms and each line 2000 ms long,
                    // the lines run 10000 to 11999, then 12000 to 13999, and so on.
                    newline.EndTime = StaticTools.ConvertMS2Str(timestart + eachlinel - 1);
                    newline.LineNumber = line2index;
                    newline.Text = "";
                    ret.Add(newline);
                    timestart += eachlinel;
                }
            }


            return ret;

        }
        private void GetTimeOption(string TimeS, string TimeE)
        {
            TimeSS = TimeS;
            TimeEE = TimeE;
            this.MultiLine = false;
        }
        private void GetMultiTimeOption(string TimeS, string TimeE, string LineL, int LinesC)
        {
            TimeSS = TimeS;
            TimeEE = TimeE;
            this.EachLineLength = LineL;
            this.LinesCountForAdd = LinesC;
            this.MultiLine = true;

        }
        
        /// <summary>
        /// context menu item to export subtitle
        /// </summary>
        private void cmnuExportSubtitle_Click(object sender, EventArgs e)
        {
            itmExportSubtitle_Click(sender, e);
        }
        /// <summary>
        /// add new line after current line in text grid and current subtitle
        /// </summary>
        private void itmAddLineAfCurr_Click(object sender, EventArgs e)
        {
           this.AddLineWithUndoRedo(false,true,null);
        }
        /// <summary>
        /// new dialoge box to shifting subtitle lines time from current line
        /// </summary>
        private void itmShiftCurrentSubTime_Click(object sender, EventArgs e)
        {
            if (this.CurrentPersian == null)
                return;
            new frmShiftSubtitleTime(this).ShowDialog(this);
        }

        private void tlbNewProject_Click(object sender, EventArgs e)
        {
            itmNewProject_Click(sender, e);
        }

        private void tlbMakeProgressReport_Click(object sender, EventArgs e)
        {
            itmMakeProgressReport_Click(sender, e);
        }

        private void tlbNewSubtitle_Click(object sender, EventArgs e)
        {
            itmNewSubtitle_Click(sender, e);
        }

        private void tlbOpenSubtitle_Click(object sender, EventArgs e)
        {
            itmOpenSubtitle_Click(sender, e);
        }

        private void tlbExportSubtitle_Click(object sender, EventArgs e)
        {
            itmExportSubtitle_Click(sender, e);
        }

        private void tlbSubtitleBookmarks_Click(object sender, EventArgs e)
        {
            itmSubtitleBookmarks_Click(sender, e);
        }

        private void tlbCheckUnTranslatedWords_Click(object sender, EventArgs e)
        {
            itmCheckUnTranslatedWords_Click(sender, e);
        }

        private void tlbPropertiesCurrSubtitle_Click(object sender, EventArgs e)
        {
            itmPropertiesCurrSubtitle_Click(sender, e);
        }

        private void tlbSearch_Click(object sender, EventArgs e)
        {
            itmSearch_Click(sender, e);
        }

        private void tlbSettingsTool_Click(object sender, EventArgs e)
        {
            itmSettingsTool_Click(sender, e);
        }

        private void tlbSSNotes_Click(object sender, EventArgs e)
        {
            itmSSNotes_Click(sender, e);
        }

        private void tlbHelp_Click(object sender, EventArgs e)
        {
            itmHelp_Click(sender, e);
        }

        /// <summary>
        /// show help
        /// </summary>
        private void itmHelp_Click(object sender, EventArgs e)
        {
            new frmHelp().Show(this);
        }
        /// <summary>
        /// show about me
        /// </summary>
        private void itmAbout_Click(object sender, EventArgs e)
        {
            new frmAbout().ShowDialog(this);
        }

        #region txt jump to next

        /// <summary>
        /// شروع از خط جاری و رفتن به خطی که ترجمه درست ندارد
        /// </summary>
        private void itmAddRemoveTransLine_Click(object sender, EventArgs e)
        {
            if (gridTexts.CurrentRow == null)
                return;
            if (CurrentSubtitle.Lines[gridTexts.CurrentRow.Index].Translate)
                JumpToNextPersianSubLine(Boolean3.False, true);
            else
                JumpToNextPersianSubLine(Boolean3.True, true);

        }
        /// <summary>
        /// مورد مشابه آنچه در شناسایی کلمات غیر قابل ترجمه وجود دارد
        /// سعی می شود که به خط بعدی رفته شود که ترجمه آن چک نشده باشد
        /// </summary>
        private void itmJumpToNextUnTranslate_Click(object sender, EventArgs e)
        {
            if (gridTexts.CurrentRow == null)
                return;
            int i;
            i= FindFirstUntranslatedLine(gridTexts.CurrentRow.Index);
            if (i != -1)
            {
                SelectRowOfGridText(i);
                return;
            }
        }
        #endregion

        /// <summary>
        /// Enter Numbers in text box for jump to custum line number in text grid
        /// </summary>
        private void txtJumpLine_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                int i = 0;
                if (!int.TryParse(txtJumpLine.Text, out i))
                    return;
                // Same 1-based to 0-based conversion and cap as the jump-to-line dialog.
                if (i > 0)
                    i--;
                if (i >= CurrentPersian.Lines.Count)
                    i = CurrentPersian.Lines.Count - 1;


                this.SelectRowOfGridText(i);
            }
        }
        /// <summary>
        /// Enter Numbers in text box for jump to custum line time offset in text grid
        /// </summary>
        private void txtJumpTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete does not shorten the text; each digit in the selection is replaced by '?' so
            // the ##:##:##,### layout stays fixed. Separators are skipped.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                int tmplen = txtJumpTime.SelectionLength;
                int i, online = 0;
                string accepted = "0123456789?";
                try
                {
                    for (i = 1; i <= tmplen; i++)
                    {
                        string curchr = txtJumpTime.Text.Substring(txtJumpTime.SelectionStart, 1);
                        while (accepted.IndexOf(curchr) < 0)
                        {
                            txtJumpTime.SelectionStart++; online++;
                            if (online >= tmplen)
                                return;
                            curchr = txtJumpTime.Text.Substring(txtJumpTime.SelectionStart, 1);
                        }
                        txtJumpTime.SelectionLength = 1;
                        txtJumpTime.SelectedText = "?";
                        online++;
                        if (online >= tmplen)
                            return;
                    }
                }
                catch (Exception)
                {//if not found end normaly
                }
            }
        }
        /// <summary>
        /// Enter Numbers in text box for jump to custum line time offset in text grid
        /// </summary>
        private void txtJumpTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool gonext = false;
            string curchr = "";
            string accepted = "0123456789";
            string acceptedqm = "0123456789?";
            string timeformat = "##:##:##,###";
            bool tmpb;
            // Every key is marked handled, so the box changes only through the code below and
            // always keeps the fixed mask length.
            e.Handled = true;
            //paste process
            if (e.KeyChar == 22)
            {
                string paststr = Clipboard.GetText();
                for (int i = 0; i <= paststr.Length - 1; i++)
                {
                    if (txtJumpTime.SelectionStart >= txtJumpTime.Text.Length)
                        break;
                    curchr = txtJumpTime.Text.Substring(txtJumpTime.SelectionStart, 1);
                    while (acceptedqm.IndexOf(curchr) < 0)
                    {
                        txtJumpTime.SelectionStart++;
                        if (txtJumpTime.SelectionStart >= txtJumpTime.Text.Length)
                            break;
                        curchr = txtJumpTime.Text.Substring(txtJumpTime.SelectionStart, 1);
                    }
                    tmpb = false;
                    while (accepted.IndexOf(paststr.Substring(i, 1)) < 0)
                    {
                        i++; if (i > paststr.Length - 1) { tmpb = true; break; }
                    }
                    if (tmpb)
                        return;
                    txtJumpTime.SelectionLength = 1;
                    txtJumpTime.SelectedText = paststr.Substring(i, 1);
                }
                return;
            }
            //copy process
            if (e.KeyChar == 3)
            {
                if (txtJumpTime.SelectedText != "")
                    System.Windows.Forms.Clipboard.SetText(txtJumpTime.SelectedText);
            }
            try
            {
                // Only digits and backspace (8) pass; other keys are swallowed.
                if (accepted.IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
                    return;
                // The caret at the end of the 12-character mask has no slot left to fill.
                if (txtJumpTime.SelectionStart == timeformat.Length && e.KeyChar != 8)
                    return;
                if (accepted.IndexOf(e.KeyChar) >= 0)//if Number
                {
                    // With a selection, typing overwrites just its first character.
                    if (txtJumpTime.SelectionLength > 0)
                    {
                        txtJumpTime.SelectionLength = 1; gonext = true;
                    }
                    else
                        while (txtJumpTime.Text.Substring(txtJumpTime.SelectionStart, 1) != "?")
                        {
                            txtJumpTime.SelectionStart++;
                            if (txtJumpTime.SelectionStart == timeformat.Length)
                                return;
                        }
                    txtJumpTime.SelectionLength = 1;
                }  //escep from backspace        
                else if (e.KeyChar == 8)
                {
                    if (txtJumpTime.SelectionStart == 0) return;
                    curchr = txtJumpTime.Text.Substring(txtJumpTime.SelectionStart - 1, 1);
                    while (curchr != "?" && accepted.IndexOf(curchr) < 0)
                    {
                        txtJumpTime.SelectionStart--;
                        curchr = txtJumpTime.Text.Substring(txtJumpTime.SelectionStart - 1, 1);
                        if (txtJumpTime.SelectionStart == 0) return;
                    }
                    txtJumpTime.SelectionStart--;
                    txtJumpTime.SelectionLength = 1;
                    txtJumpTime.SelectedText = "?";
                    txtJumpTime.SelectionStart--;
                    return;
                }
            }
            catch (Exception)
            {
            }


            txtJumpTime.SelectedText = e.KeyChar.ToString();
            //نیاز به جابجایی کاسر نیست
            if (gonext && txtJumpTime.SelectionStart >= txtJumpTime.Text.Length) return;
            // After writing, the caret moves to the next digit or '?' and selects it, ready to be
            // overwritten.
            try
            {
                while (acceptedqm.IndexOf(txtJumpTime.Text.Substring(txtJumpTime.SelectionStart, 1)) < 0)
                {
                    txtJumpTime.SelectionStart++;
                    if (txtJumpTime.SelectionStart >= txtJumpTime.Text.Length)
                        return;
                }
            }
            catch (Exception)
            {
            }
            txtJumpTime.SelectionLength = 1;

        }
        /// <summary>
        /// press Enter to Jump to custum time in text grid
        /// </summary>
        private void txtJumpTime_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                //jump to time
                //cannt found 
                if (txtJumpTime.Text.IndexOf('?') >= 0)
                    return;
                //seek the time
                this.JumpToCustomTime(txtJumpTime.Text, false);
            }
        }
        /// <summary>
        /// set time text box text selectd when GET focus
        /// </summary>
        private void txtJumpTime_Enter(object sender, EventArgs e)
        {
            txtJumpTime.SelectAll();
        }
        /// <summary>
        /// این رویداد برای سلکت کردن متن کافی نیست
        /// چون در روش کلیک یک مرحله برای خالی کردن متن در نظر گرفته میشود
        /// </summary>
        private void txtJumpLine_Enter(object sender, EventArgs e)
        {
            txtJumpLine.SelectAll();
        }



        #endregion
        /// <summary>
        /// search eng text in other subtitle
        /// </summary>
        private void itmSearchInOtherSubEng_Click(object sender, EventArgs e)
        {
            if (this.CurrentPersian == null)
                return;
            if (this.txtSubtitle.SelectedText == "")
                return;
            this.CurrSearch = new SearchClass(this);
            CurrSearch.SearchStr = txtSubtitle.SelectedText;
            CurrSearch.SearchT = SearchType.English;
            CurrSearch.SearchR = SearchRange.OtherSub;
            CurrSearch.Sub = this.CurrentEnglish;
            // SearchOtherSub is used here instead of ShowNextSearchResult.
            this.CurrSearch.SearchOtherSub(this);
        }
        /// <summary>
        /// search persian text from other sub
        /// </summary>
        private void itmSearchInOtherSub_Click(object sender, EventArgs e)
        {
            if (this.CurrentPersian == null)
                return;
            if (this.txtText.SelectedText == "")
                return;
            this.CurrSearch = new SearchClass(this);
            CurrSearch.SearchStr = txtText.SelectedText;
            CurrSearch.SearchT = SearchType.Persian;
            CurrSearch.SearchR = SearchRange.OtherSub;
            CurrSearch.Sub = this.CurrentPersian;
            this.CurrSearch.SearchOtherSub(this);
        }
        /// <summary>
        /// To Save Selected subtitle whith new path & name
        /// </summary>
        private void itmSaveAsSubtitle_Click(object sender, EventArgs e)
        {
            if (gridProject.CurrentRow == null || gridProject.CurrentRow.Index < 0)
                return;
            string name = gridProject[0, gridProject.CurrentRow.Index].Value.ToString();
            SaveFileDialog sv = new SaveFileDialog();
            sv.Title = "مسیر موردنظر را برای ذخیره زیرنویس انتخاب شده انتخاب کنید";
            sv.Filter = "(GardaVio Subtitle)|*.MBTAS";
            sv.FileName = CurrentProject.GetSubtitleByName(name).Name;
            if (sv.ShowDialog() == DialogResult.OK)
            {
                if (CurrentProject.SaveSubtitleAs(name, sv.FileName))
                    MessageBox.Show("زیرنویس با موفقیت ذخیره شد");
                else
                    MessageBox.Show("زیرنویس ذخیره نشد. دوباره تلاش کنید");
            }
        }

        private void itmUndo_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            UndoRedo ur = new UndoRedo();
            string ct = "";
            // With no current row (the only line removed) there is no typed text to keep.
            if (CurrentPersian.clsUndoRedo.GetActionList().Count > 0 && gridTexts.CurrentRow != null)
            {
                // The caret position is kept and put back because reading the box through the
                // conversion can move it.
                int tmppos = txtText.SelectionStart;
                ct = this.ConvertNormal2Reverse(txtText.Text);
                txtText.SelectionStart = tmppos;
                ct = ct.Replace("\n", "");
                ct = ct.Replace("\r", "");
                string ct1 = CurrentPersian.Lines[gridTexts.CurrentRow.Index].Text;
                ct1 = ct1.Replace("\n", "");
                ct1 = ct1.Replace("\r", "");
                // Text typed but not yet stored is saved as an undo step first, but only when the
                // position is at the newest entry and the box differs from the stored line; line
                // breaks are stripped on both sides so layout alone does not count as a change.
                if (CurrentPersian.clsUndoRedo.CurrentPosition == (CurrentPersian.clsUndoRedo.GetActionList().Count - 1) && ct1 != ct)
                {

                    ur.Actions = ActionType.TextChange;
                    ur.Text = ct;
                    ur.LineNum = gridTexts.CurrentRow.Index;
                    // false is passed here, unlike the other AddAction calls in this file.
                    CurrentPersian.clsUndoRedo.AddAction(ur, false);
                }
            }
            Undo();
        }

        private void itmRedo_Click(object sender, EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            Redo();
        }

        private void tlbRedo_Click(object sender, EventArgs e)
        {
            itmRedo_Click(sender, e);
        }

        private void tlbUndo_Click(object sender, EventArgs e)
        {
            itmUndo_Click(sender, e);
        }
        private void itmLateProject_Click(object sender, EventArgs e)
        {
            new frmLatesProject(this).ShowDialog(this);
        }

        private void tlbLateProject_Click(object sender, EventArgs e)
        {
            itmLateProject_Click(sender, e);
        }


        private void mnuOpenSubFile_Click(object sender, EventArgs e)
        {
            if (CurrentProject == null || gridProject.CurrentRow == null)
                return;
            string SubName = gridProject[0, gridProject.CurrentRow.Index].Value.ToString();
            // The path is built from the subtitle of the row selected in the project grid.
            string SubPath = StaticTools.GetProjectFolderPath() + CurrentProject.Name + "\\" + CurrentProject.GetSubtitleByName(SubName).PersianName;
            if (System.IO.File.Exists(SubPath))
            {
                StaticTools.OpenFileInItsProgram(SubPath);
            }
        }
        /// <summary>
        /// Cut button click action
        /// </summary>
        private void btnCut_Click(object sender, EventArgs e)
        {
            // Clipboard access can throw when another program holds the clipboard; the text is
            // then left in the box, so nothing is lost. The conversion drops the selection, so it
            // is put back first.
            int start = txtText.SelectionStart, length = txtText.SelectionLength;
            try { System.Windows.Forms.Clipboard.SetText(this.ConvertNormal2Reverse(txtText.SelectedText)); }
            catch (System.Exception) { return; }

            txtText.Select(start, length);
            txtText.SelectedText = "";
            txtText.Focus();
        }

        /// <summary>
        /// Jump Subtitle or movie slider to current time in text grid 
        /// </summary>
        private void itmJump2CurrLine_Click(object sender, EventArgs e)
        {
            if (gridTexts.CurrentRow == null)
                return;

            this.JumpMovieToSubLine(gridTexts.CurrentRow.Index);

        }

        /// <summary>
        /// This Function Jumps to persian subtitle line time & English equal text
        /// </summary>
        /// <param name="lineindex">Line Index</param>
        private void JumpMovieToSubLine(int lineindex)
        {
            if (gridTexts.CurrentRow == null)
                return;
            string stmp = gridTexts[1, lineindex].Value.ToString();
            // The line start in seconds is shifted by the delay label, so the delay may be
            // negative. A start of 12,500 ms with a delay of -1.5 gives 11.0 s; results below zero
            // are clamped to zero.
            double ds = (double)StaticTools.ConvertStr2MS(stmp) / 1000;
            ds += (float.Parse(lblDelay.Text));
            if (ds < 0)
                ds = 0;
            //if there is movie
            if (this.CurrentSubtitle.MoviePath != "" && this.VPlayer != null)
            {
                // Positions past the end of the movie are clamped to its duration.
                if (ds > this.VPlayer.Duration)
                    VPlayer.CurrentPosition = VPlayer.Duration;
                else
                    this.VPlayer.CurrentPosition = ds;

                // When the timers are stopped, for example while paused, their tick handlers are
                // called once by hand so the time label and the English subtitle still follow the
                // jump.
                if (!this.tmUpdateTime.Enabled)
                    tmUpdateTime_Tick(this, new EventArgs());
                if (!this.tmShowSubtitle.Enabled)
                    tmShowSubtitle_Tick(this, new EventArgs());
            }
            else
                if (CurrentEnglish != null)
                    this.ShowEngSubtitle(this.FindAndReturnSub(StaticTools.ConvertStr2MS(stmp), this.CurrentEnglish));
        }
        private void txtText_Leave(object sender, EventArgs e)
        {
            if (gridTexts.CurrentRow == null)
                return;
            //در زیرنویس فارسی
                this.JumpToNextPersianSubLine(Boolean3.NoChange, true);
                // LastNum is used as 1-based here, so subtracting one gives the row to reselect.
                SelectRowOfGridText(this.CurrentSubtitle.LastNum - 1);
        }
        /// <summary>
        /// set on txtText selection changed event true position from line font position
        /// </summary>
        private void txtText_SelectionChanged(object sender, EventArgs e)
        {
            // The caret's column within the current line is shown, with negative values shown as
            // 0.
            if ((txtText.SelectionStart - txtText.GetFirstCharIndexOfCurrentLine()) >= 0)
                lblCurrCharPos.Text = (txtText.SelectionStart - txtText.GetFirstCharIndexOfCurrentLine()).ToString();
            else
                lblCurrCharPos.Text = "0";
        }
    }
}
