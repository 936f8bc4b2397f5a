/*
 * Carries the current Persian translation over to another English version of the same subtitle and
 * adds the result to the main form's project as a new subtitle. The constructor copies the current
 * Persian and English lines, keeps only the lines that pair by time, and records each kept line's
 * Translate/Check flags. The transfer button then reads the chosen English file. For each old
 * English line, ProcessLine splits it and its Persian pair into matching pieces, Compare2String
 * scores each piece against nearby rows of the new file, MergeUnFoundedLine2OtherLine folds
 * unmatched pieces into matched ones, and TransferSub writes the Persian text into a copy of the
 * new file. The Persian result, the new English file and the flags are saved to the project folder
 * and registered with the project, with an optional text report of pieces that found no match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Diagnostics;

namespace GardaVio
{
    public partial class frmTransferSub : Form
    {
        /// <summary>
        /// Main form whose current Persian, English and subtitle data are read here, and whose
        /// project receives the new subtitle.
        /// </summary>
        frmMain frmMainRef;
        /// <summary>
        /// Working lists built from the main form's current lines through Clone. Lines are removed
        /// only from these new lists, so the main form's own lists keep every line.
        /// </summary>
        SubtitleFile PersianSub;
        SubtitleFile EnglishSub;

        /// <summary>
        /// TOC holds Translate/Check flags for each line left in PersianSub, by the same index.
        /// NewTOC holds flags for each line of the new English file and becomes the new subtitle's
        /// line list.
        /// </summary>
        TranslateOrCheck[] TOC;
        TranslateOrCheck[] NewTOC;
        /// <summary>
        /// For each line left in EnglishSub, the index of its time-paired line in the filtered
        /// PersianSub.
        /// </summary>
        List<int> PersianPair4EnglishLine;
        /// <summary>
        /// Lines of the optional report, created anew on each TransferSub call.
        /// </summary>
        List<string> ReportDetails;

        public frmTransferSub(frmMain frmM)
        {
            // The wait form is shown and refreshed so that it paints before the copying and
            // pairing below run on this thread. It is disposed at the end of the constructor.
            frmWait fw = new frmWait();
            fw.Show(this); fw.Refresh();

            // Must run before Remove_UnPariredLines, which reads chkTransferCheckedList.
            InitializeComponent();

            frmMainRef = frmM;
            PersianPair4EnglishLine = new List<int>();

            PersianSub = new SubtitleFile();
            PersianSub.Lines = new List<SubtitleLine>();
            for (int i = 0; i < frmMainRef.CurrentPersian.Lines.Count; i++)
                PersianSub.Lines.Add((SubtitleLine)frmMainRef.CurrentPersian.Lines[i].Clone());

            EnglishSub = new SubtitleFile();
            EnglishSub.Lines = new List<SubtitleLine>();
            for (int i = 0; i < frmMainRef.CurrentEnglish.Lines.Count; i++)
                EnglishSub.Lines.Add((SubtitleLine)frmMainRef.CurrentEnglish.Lines[i].Clone());

            // Pairing runs once here, so every transfer made from this form works from the same
            // filtered lists and the same TOC.
            Remove_UnPariredLines();

            fw.Dispose();
        }

        private void cmdSelectEnglishPath_Click(object sender, EventArgs e)
        {
            // Only SubRip files are offered.
            OpenFileDialog ofD = new OpenFileDialog();
            ofD.Title = "فایل زیرنویس موردنظر را انتخاب کنید";
            ofD.Filter = "(SubRip Files)|*.srt";
            if (ofD.ShowDialog() == DialogResult.OK)
            {
                // A file reaches the text box only if it passes the validity check with the system
                // default encoding. The box is read-only, so this dialog is its only source.
                if (StaticTools.CheckSubtitleValidated(ofD.FileName, ASCIIEncoding.Default))
                    this.txtNewEnglishPath.Text = ofD.FileName;
            }
        }

        private void frmTransferSub_Load(object sender, EventArgs e)
        {
            // Default name for the new subtitle; the user can change it before transferring.
            txtNewSubName.Text = frmMainRef.CurrentSubtitle.Name + "_NewVersion";
        }

        /// <summary>
        /// Writes sf in SRT layout: a 1-based counter, a start --&gt; end time line, and the text
        /// passed through StaticTools.AddEndLine. FileMode.Create replaces any existing file at
        /// SavePath.
        /// </summary>
        public void SaveSubtitle(string SavePath, SubtitleFile sf)
        {
            StreamWriter SW = new StreamWriter(File.Open(SavePath, FileMode.Create), StaticTools.GetEncoding(ENCOD.Arabic));
            for (int i = 0; i < sf.Lines.Count; i++)
            {
                SW.WriteLine(i + 1);
                SW.WriteLine(sf.Lines[i].StartTime + " --> " + sf.Lines[i].EndTime);
                // The last block is written with Write rather than WriteLine, so no extra line
                // break follows it.
                if (i == sf.Lines.Count - 1)
                    SW.Write(StaticTools.AddEndLine(sf.Lines[i].Text));
                else
                    SW.WriteLine(StaticTools.AddEndLine(sf.Lines[i].Text));
            }
            SW.Close();
        }


        #region منطقه محاسباتی

        private void Remove_UnPariredLines()
        {
            int j;
            // Both passes walk backwards so that RemoveAt never shifts a line not yet visited. The
            // Persian pass runs first, so each index j found in the English pass points into the
            // already-filtered PersianSub.
            for (int i = PersianSub.Lines.Count - 1; i >= 0; i--)
                if (StaticTools.GetRowByTime(PersianSub.Lines[i].StartTime, PersianSub.Lines[i].EndTime, ref EnglishSub) == -1)
                {
                    PersianSub.Lines.RemoveAt(i);
                }

            for (int i = EnglishSub.Lines.Count - 1; i >= 0; i--)
            {
                j = StaticTools.GetRowByTime(EnglishSub.Lines[i].StartTime, EnglishSub.Lines[i].EndTime, ref PersianSub);
                // Inserting at the front while walking backwards keeps PersianPair4EnglishLine in
                // the same order as the surviving English lines. After both passes, entry i is the
                // Persian row for EnglishSub.Lines[i].
                if (j == -1)
                    EnglishSub.Lines.RemoveAt(i);
                else PersianPair4EnglishLine.Insert(0, j);
            }


            // This runs from the constructor, so the checkbox still holds its initial state here
            // (ticked); TransferSub drops the Check flags when the user has unticked it.
            TOC = new TranslateOrCheck[PersianSub.Lines.Count];
            if (chkTransferCheckedList.Checked)
            {
                // PersianSub began as a full copy of CurrentPersian and lines were only removed,
                // so filtered line i comes from original index i or later, and the search starts
                // at k = i. A line matches on equal start, end and text, and its flags come from
                // CurrentSubtitle.Lines at that original index. With no match, TOC[i] stays null.
                for (int i = 0; i < PersianSub.Lines.Count; i++)
                    for (int k = i; k < frmMainRef.CurrentPersian.Lines.Count; k++)
                    {
                        if (PersianSub.Lines[i].StartTime == frmMainRef.CurrentPersian.Lines[k].StartTime && PersianSub.Lines[i].EndTime == frmMainRef.CurrentPersian.Lines[k].EndTime
                            && PersianSub.Lines[i].Text == frmMainRef.CurrentPersian.Lines[k].Text)
                        {
                            TOC[i] = new TranslateOrCheck(frmMainRef.CurrentSubtitle.Lines[k].Translate, frmMainRef.CurrentSubtitle.Lines[k].Check);
                            break;
                        }
                    }
            }
            else
            {
                // Same search as above, but the Check flag is always set to false.
                for (int i = 0; i < PersianSub.Lines.Count; i++)
                    for (int k = i; k < frmMainRef.CurrentPersian.Lines.Count; k++)
                    {
                        if (PersianSub.Lines[i].StartTime == frmMainRef.CurrentPersian.Lines[k].StartTime && PersianSub.Lines[i].EndTime == frmMainRef.CurrentPersian.Lines[k].EndTime
                            && PersianSub.Lines[i].Text == frmMainRef.CurrentPersian.Lines[k].Text)
                        {
                            TOC[i] = new TranslateOrCheck(frmMainRef.CurrentSubtitle.Lines[k].Translate, false);
                            break;
                        }
                    }
            }
        }

        private void cmdTransfer_Click(object sender, EventArgs e)
        {
            // Three checks return before anything is read or written: a name is given, the English
            // file exists, and no subtitle in the project already has that name.
            if (txtNewSubName.Text == "")
            {
                MessageBox.Show("نام موردنظر خود را برای زیرنویس مقصد وارد کنید");
                return;
            }
            if (!File.Exists(txtNewEnglishPath.Text))
            {
                MessageBox.Show("زیرنویس انگلیسی مربوط به نسخه جدید را انتخاب کنید");
                return;
            }

            if (frmMainRef.CurrentProject.GetSubtitleByName(txtNewSubName.Text) != null)
            {
                MessageBox.Show("نام وارد شده برای زیرنویس مقصد موجود است. آن را تغییر داده و دوباره تلاش کنید");
                return;
            }

            // The new English file is read with the system default encoding, the same encoding
            // used to validate it when it was picked.
            SubtitleFile destEnglish = new Subtitle().ReadSubtitle(txtNewEnglishPath.Text, ASCIIEncoding.Default, true);
            SubtitleFile RetPersian;

            // TransferSub fills NewTOC and ReportDetails and returns a fresh Subtitle whose fields
            // are set below. RetPersian has the new file's timing with the carried-over Persian
            // text.
            Subtitle sb = this.TransferSub(EnglishSub, destEnglish, PersianSub, out RetPersian);
            // ConvertAll builds new clsSavedWord objects in a new list, so the new subtitle gets
            // its own saved-word list.
            if (chkTransferSavedWord.Checked)
                sb.SavedWord = frmMainRef.CurrentSubtitle.SavedWord.ConvertAll(w => new Subtitle.clsSavedWord(w.count, w.word));

            sb.Name = this.txtNewSubName.Text;
            sb.Encod = frmMainRef.CurrentSubtitle.Encod;
            String CopyWord = "Edited_";
            // PersianName is set here only so the loop below can test the unprefixed name. It is
            // replaced with the prefixed name right after the loop.
            sb.PersianName = frmMainRef.CurrentSubtitle.PersianName;
            // The "Edited_" prefix is repeated until neither the Persian nor the English file of
            // that name exists in the project folder, giving names like Edited_Edited_name.
            while (File.Exists(StaticTools.GetProjectFolderPath() + "\\" + frmMainRef.CurrentProject.Name + "\\" + CopyWord + sb.PersianName)
                || File.Exists(StaticTools.GetProjectFolderPath() + "\\" + frmMainRef.CurrentProject.Name + "\\" + CopyWord + frmMainRef.CurrentSubtitle.EnglishName))
                CopyWord = "Edited_" + CopyWord;

            sb.PersianName = CopyWord + frmMainRef.CurrentSubtitle.PersianName;
            sb.EnglishName = CopyWord + frmMainRef.CurrentSubtitle.EnglishName;
            // Both files go into the project folder under the prefixed names: the Persian text in
            // the current subtitle's encoding, and the new English file in the system default
            // encoding.
            RetPersian.SaveAs(StaticTools.GetProjectFolderPath()
                + "\\" + frmMainRef.CurrentProject.Name + "\\" + sb.PersianName, StaticTools.GetEncoding(sb.Encod) ,SubFormat.SRT, false);
            destEnglish.SaveAs(StaticTools.GetProjectFolderPath()
                + "\\" + frmMainRef.CurrentProject.Name + "\\" + sb.EnglishName, ASCIIEncoding.Default ,SubFormat.SRT, false);

            // RetPersian has one line per line of the new English file, so LineCount matches the
            // length of NewTOC.
            sb.LastNum = 0;
            sb.LineCount = RetPersian.Lines.Count;
            sb.MoviePath = frmMainRef.CurrentSubtitle.MoviePath;
            // The carried-over flags replace the new subtitle's list; without the check list
            // they carry the Translate flags alone.
            sb.Lines = NewTOC;

            // The subtitle is added and loaded in the main form before the project is saved, so
            // the saved project includes it.
            frmMainRef.CurrentProject.AddNewSubtitle(sb);
            frmMainRef.LoadCurrentSubtitle();
            frmMainRef.ShowSubtitlesStatus(true);
            frmMainRef.CurrentProject.SaveProject();

            // ReportDetails was filled by the TransferSub call above. Cancelling the dialog skips
            // the report, but the transfer is already saved.
            if (chkReport.Checked)
            {
                SaveFileDialog sfD = new SaveFileDialog();
                sfD.Title = "انتخاب مسیر برای ذخیره گزارش عملیات";
                sfD.FileName = txtNewSubName.Text + "_Report";
                sfD.Filter = "(Text Files)|*.txt";
                sfD.AddExtension = true;
                if (sfD.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter SW = new StreamWriter(sfD.FileName);
                    for (int i = 0; i < ReportDetails.Count; i++)
                    {
                        SW.WriteLine(ReportDetails[i]);
                    }
                    SW.Close();
                    StaticTools.OpenFileInItsProgram(sfD.FileName);
                }
            }
            MessageBox.Show("عملیات انتقال با موفقیت به پایان رسید.");
            // Disposing closes the form after the success message.
            base.Dispose();
        }

        /// <summary>
        /// Splits one old English line and its Persian pair into the same number of pieces, so that
        /// EnglishLine[i] corresponds to PersianEqual[i]; every branch adds to both lists together.
        /// It first tries whole rows (split on CRLF) or sentences (split on "."), preferring
        /// whichever gives the English text more pieces, and falls back to spreading words. SepType
        /// records which separator rejoins the pieces later.
        /// </summary>
        private ProcessedLine ProcessLine(string strEng, string strPer, int LineNum)
        {
            ProcessedLine PLine = new ProcessedLine(0);
            PLine.LineNumInCurrSub = LineNum;

            // TmpLine and TmpDot hold the English rows and sentences, PersianTmpLine and
            // PersianTmpDot hold the Persian ones, and PersianTmpLine2 holds the Persian text
            // split on both. Blank pieces are dropped, but kept pieces are not trimmed.
            List<string> TmpLine = new List<string>();
            List<string> TmpDot = new List<string>();
            List<string> PersianTmpDot = new List<string>();
            List<string> PersianTmpLine = new List<string>();
            List<string> PersianTmpLine2 = new List<string>();

            string[] LineStr = strEng.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            for (int i = 0; i < LineStr.Length; i++)
                if (LineStr[i].Trim() != "")
                    TmpLine.Add(LineStr[i]);

            string[] DotStr = strEng.Split(new string[] { "." }, StringSplitOptions.None);

            for (int i = 0; i < DotStr.Length; i++)
                if (DotStr[i].Trim() != "")
                    TmpDot.Add(DotStr[i]);


            string[] LineStrPer2 = strPer.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            for (int i = 0; i < LineStrPer2.Length; i++)
                if (LineStrPer2[i].Trim() != "")
                    PersianTmpLine.Add(LineStrPer2[i]);

            string[] DotStrPer2 = strPer.Split(new string[] { "." }, StringSplitOptions.None);

            for (int i = 0; i < DotStrPer2.Length; i++)
                if (DotStrPer2[i].Trim() != "")
                    PersianTmpDot.Add(DotStrPer2[i]);

            string[] LineStr3Per = strPer.Split(new string[] { "\r\n", "." }, StringSplitOptions.None);
            for (int i = 0; i < LineStr3Per.Length; i++)
                if (LineStr3Per[i].Trim() != "")
                    PersianTmpLine2.Add(LineStr3Per[i]);

            // Example: "Go. Now.\r\nRun." splits into three non-blank sentences but only two rows,
            // so this branch runs. If the Persian text also has three sentences, they pair one to
            // one.
            if (TmpDot.Count > TmpLine.Count)
            {
                PLine.SepType = SeperateType.DOT;
                if (TmpDot.Count == PersianTmpDot.Count)
                {
                    PLine.SepType = SeperateType.DOT;
                    for (int i = 0; i < TmpDot.Count; i++)
                    {
                        PLine.EnglishLine.Add(TmpDot[i]);
                        PLine.PersianEqual.Add(PersianTmpDot[i]);
                    }
                    return PLine;
                }
                else if (PersianTmpLine.Count >= PersianTmpDot.Count && TmpLine.Count == PersianTmpLine.Count)
                {
                    PLine.SepType = SeperateType.LINE;
                    for (int i = 0; i < TmpLine.Count; i++)
                    {
                        PLine.EnglishLine.Add(TmpLine[i]);
                        PLine.PersianEqual.Add(PersianTmpLine[i]);
                    }
                    return PLine;
                }
                else if (TmpDot.Count > PersianTmpDot.Count && TmpDot.Count == PersianTmpLine2.Count)
                {
                    PLine.SepType = SeperateType.DOT;
                    for (int i = 0; i < TmpDot.Count; i++)
                    {
                        PLine.EnglishLine.Add(TmpDot[i]);
                        PLine.PersianEqual.Add(PersianTmpLine2[i]);
                    }
                    return PLine;
                }
                else if (TmpDot.Count < PersianTmpDot.Count)
                {
                    DotStr = strEng.Split(new string[] { " " }, StringSplitOptions.None);
                    TmpDot.Clear();
                    
                    for (int i = 0; i < DotStr.Length; i++)
                        if (DotStr[i].Trim() != "")
                            TmpDot.Add(DotStr[i]);

                    // Spreads English words over the Persian pieces. Each piece gets Times words,
                    // and the first pieces take one more each while words are left over. For
                    // example, with 7 words and 3 pieces, Times = 2 and the pieces get 3, 2 and 2
                    // words; 8 words give 3, 3 and 2. Integer division by zero cannot throw an
                    // unhandled error because of the catch.
                    int Times = 0;
                    int CurrentCount = TmpDot.Count;
                    try { Times = TmpDot.Count / PersianTmpDot.Count; }
                    catch (Exception) { Times = 0; }

                    bool IsNeed4MorePush = false;
                    if (Times * PersianTmpDot.Count < CurrentCount)
                        IsNeed4MorePush = true;

                    if (Times == 0) Times = 1;
                    int Cnt = 0;
                    for (int i = 0; i < PersianTmpDot.Count; i++)
                    {
                        PLine.PersianEqual.Add(PersianTmpDot[i]);
                        PLine.EnglishLine.Add("");

                        for (int j = Cnt; j < Cnt + Times + (IsNeed4MorePush && i < TmpDot.Count % PersianTmpDot.Count ? 1 : 0) && j < TmpDot.Count; j++)
                        {
                            PLine.EnglishLine[i] += TmpDot[j] + " ";
                        }
                        PLine.EnglishLine[i] = PLine.EnglishLine[i].Trim();
                        Cnt += (Times + (IsNeed4MorePush && i < TmpDot.Count % PersianTmpDot.Count ? 1 : 0));
                    }
                    return PLine;
                }
                else
                {
                    // No pairing fits. LineNum, already stored in LineNumInCurrSub, is reused as
                    // the English piece count for the word-level fallback below, with SepType left
                    // as DOT.
                    LineNum = TmpDot.Count;
                }
            }
            else if (TmpDot.Count <= TmpLine.Count)
            {
                // Mirror of the branch above with rows as the preferred split. Equal row and
                // sentence counts also land here.
                PLine.SepType = SeperateType.LINE;
                if (TmpLine.Count == PersianTmpLine.Count)
                {
                    PLine.SepType = SeperateType.LINE;
                    for (int i = 0; i < TmpLine.Count; i++)
                    {
                        PLine.EnglishLine.Add(TmpLine[i]);
                        PLine.PersianEqual.Add(PersianTmpLine[i]);
                    }
                    return PLine;
                }
                else if (PersianTmpDot.Count >= PersianTmpLine.Count && TmpDot.Count == PersianTmpDot.Count)
                {
                    PLine.SepType = SeperateType.DOT;
                    for (int i = 0; i < TmpDot.Count; i++)
                    {
                        PLine.EnglishLine.Add(TmpDot[i]);
                        PLine.PersianEqual.Add(PersianTmpDot[i]);
                    }
                    return PLine;
                }
                else if (TmpLine.Count > PersianTmpLine.Count && TmpLine.Count == PersianTmpLine2.Count)
                {
                    PLine.SepType = SeperateType.LINE;
                    for (int i = 0; i < TmpLine.Count; i++)
                    {
                        PLine.EnglishLine.Add(TmpLine[i]);
                        PLine.PersianEqual.Add(PersianTmpLine2[i]);
                    }
                    return PLine;
                }
                else if (TmpLine.Count < PersianTmpLine.Count)
                {
                    LineStr = strEng.Split(new string[] { " ", "\r\n" }, StringSplitOptions.None);
                    TmpLine.Clear();

                    for (int i = 0; i < LineStr.Length; i++)
                        if (LineStr[i].Trim() != "")
                            TmpLine.Add(LineStr[i]);

                    int Times = 0;
                    try { Times = TmpLine.Count / PersianTmpLine.Count; }
                    catch (Exception) { Times = 0; }

                    bool IsNeed4MorePush = false;
                    if (Times * PersianTmpLine.Count < TmpLine.Count)
                        IsNeed4MorePush = true;

                    if (Times == 0) Times = 1;
                    int Cnt = 0;
                    for (int i = 0; i < PersianTmpLine.Count; i++)
                    {
                        PLine.PersianEqual.Add(PersianTmpLine[i]);
                        PLine.EnglishLine.Add("");

                        for (int j = Cnt; j < Cnt + Times + (IsNeed4MorePush && i < TmpLine.Count % PersianTmpLine.Count ? 1 : 0) && j < TmpLine.Count; j++)
                        {
                            PLine.EnglishLine[i] += TmpLine[j] + " ";
                        }
                        PLine.EnglishLine[i] = PLine.EnglishLine[i].Trim();
                        Cnt += (Times + (IsNeed4MorePush && i < TmpLine.Count % PersianTmpLine.Count ? 1 : 0));
                    }
                    return PLine;
                }
                else
                {
                    // As in the sentence branch, LineNum becomes the English row count for the
                    // fallback, with SepType left as LINE.
                    LineNum = TmpLine.Count;
                }
            }


            // Fallback: the Persian text is split on spaces only, so a line break with no space
            // beside it keeps two words in one token.
            LineStrPer2 = strPer.Split(new string[] { " " }, StringSplitOptions.None);
            PersianTmpLine2.Clear();
            for (int i = 0; i < LineStrPer2.Length; i++)
                if (LineStrPer2[i].Trim() != "")
                    PersianTmpLine2.Add(LineStrPer2[i]);

            // With no Persian words, every English piece gets an empty Persian equivalent.
            if (PersianTmpLine2.Count == 0)
            {
                if (PLine.SepType == SeperateType.DOT)
                {
                    for (int i = 0; i < LineNum; i++)
                    {
                        PLine.EnglishLine.Add(TmpDot[i]);
                        PLine.PersianEqual.Add("");
                    }
                }
                else
                {
                    for (int i = 0; i < LineNum; i++)
                    {
                        PLine.EnglishLine.Add(TmpLine[i]);
                        PLine.PersianEqual.Add("");
                    }
                }
                return PLine;
            }
            else if (PersianTmpLine2.Count == LineNum)
            {
                if (PLine.SepType == SeperateType.DOT)
                {
                    for (int i = 0; i < LineNum; i++)
                    {
                        PLine.EnglishLine.Add(TmpDot[i]);
                        PLine.PersianEqual.Add(PersianTmpLine2[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < LineNum; i++)
                    {
                        PLine.EnglishLine.Add(TmpLine[i]);
                        PLine.PersianEqual.Add(PersianTmpLine2[i]);
                    }
                }
                return PLine;
            }


            // Same spreading as above in reverse: Persian words are spread over the English
            // pieces, the first pieces taking one more each while words are left over. For
            // example, 5 words over 2 pieces gives 3 and 2, and 8 words over 3 gives 3, 3 and 2.
            int Times2 = 0;
            int CurrentCount2 = 0;
            // CurrentCount2 is the English piece count for the separator chosen above.
            if (PLine.SepType == SeperateType.DOT)
                CurrentCount2 = TmpDot.Count;
            else
                CurrentCount2 = TmpLine.Count;
            try { Times2 = PersianTmpLine2.Count / CurrentCount2; }
            catch (Exception) { Times2 = 0; }


            bool IsNeed4MorePush2 = false;
            if (Times2 * CurrentCount2 < PersianTmpLine2.Count)
                IsNeed4MorePush2 = true;

            if (Times2 == 0) Times2 = 1;
            int Cnt2 = 0;
            if (PLine.SepType == SeperateType.DOT)
            {
                for (int i = 0; i < TmpDot.Count; i++)
                {
                    PLine.EnglishLine.Add(TmpDot[i]);
                    PLine.PersianEqual.Add("");

                    for (int j = Cnt2; j < Cnt2 + Times2 + (IsNeed4MorePush2 && i < PersianTmpLine2.Count % CurrentCount2 ? 1 : 0) && j < PersianTmpLine2.Count; j++)
                    {
                        PLine.PersianEqual[i] += PersianTmpLine2[j] + " ";
                    }
                    PLine.PersianEqual[i] = PLine.PersianEqual[i].Trim();
                    Cnt2 += (Times2 + (IsNeed4MorePush2 && i < PersianTmpLine2.Count % CurrentCount2 ? 1 : 0));
                }
            }
            else
            {
                for (int i = 0; i < TmpLine.Count; i++)
                {
                    PLine.EnglishLine.Add(TmpLine[i]);
                    PLine.PersianEqual.Add("");

                    for (int j = Cnt2; j < Cnt2 + Times2 + (IsNeed4MorePush2 && i < PersianTmpLine2.Count % CurrentCount2 ? 1 : 0) && j < PersianTmpLine2.Count; j++)
                    {
                        PLine.PersianEqual[i] += PersianTmpLine2[j] + " ";
                    }
                    PLine.PersianEqual[i] = PLine.PersianEqual[i].Trim();
                    Cnt2 += (Times2 + (IsNeed4MorePush2 && i < PersianTmpLine2.Count % CurrentCount2 ? 1 : 0));
                }
            }

            return PLine;
        }

        /// <summary>
        /// Maps each piece of each old English line to a row of the new English file and writes the
        /// paired Persian text into a copy of that file. OffsetRow carries the last matched row
        /// from piece to piece and from line to line, so the search moves forward through the
        /// subtitle along with the text.
        /// </summary>
        private Subtitle TransferSub(SubtitleFile EnglishSub_Old, SubtitleFile EnglishSub_New, SubtitleFile PersianSub, out SubtitleFile FinalSub)
        {
            Subtitle sb = new Subtitle();

            NewTOC = new TranslateOrCheck[EnglishSub_New.Lines.Count];
            ReportDetails = new List<string>();
            bool[] IsTransfered = new bool[EnglishSub_New.Lines.Count];

            int OffsetRow = 0, CurRow = 0, ret = 0;
            bool Finded = false;

            FinalSub = new SubtitleFile();
            FinalSub.Lines = new List<SubtitleLine>();
            // FinalSub starts as a copy of the new English lines. Every row starts with both flags
            // false and marked as not yet written.
            for (int i = 0; i < EnglishSub_New.Lines.Count; i++)
            {
                FinalSub.Lines.Add((SubtitleLine)EnglishSub_New.Lines[i].Clone());
                NewTOC[i] = new TranslateOrCheck(false, false);
                IsTransfered[i] = false;
            }

            ProcessedLine ProLine;
            int EndOfEnglishSub = EnglishSub_Old.Lines.Count;
            int ret3 = 0;
            int newcur = 0;
            // Index i serves both EnglishSub_Old and PersianPair4EnglishLine. They line up because
            // the caller passes the filtered EnglishSub. Blank English lines are skipped without a
            // report entry.
            for (int i = 0; i < EndOfEnglishSub; i++)
            {
                if (EnglishSub_Old.Lines[i].Text.Trim() != "")
                {
                    ProLine = this.ProcessLine(EnglishSub_Old.Lines[i].Text, PersianSub.Lines[PersianPair4EnglishLine[i]].Text, PersianPair4EnglishLine[i]);
                    for (int j = 0; j < ProLine.EnglishLine.Count; j++)
                    {
                        CurRow = OffsetRow;
                        Finded = false;
                        // Two windows of five rows: k = 0 covers OffsetRow to OffsetRow+4, and k =
                        // 1 covers the five rows before OffsetRow, clamped at row 0. For example,
                        // with OffsetRow 12 the first window is rows 12 to 16 and the second is
                        // rows 7 to 11.
                        for (int k = 0; k < 2; k++)
                        {
                            newcur = CurRow - (k * 5);
                            if (newcur < 0) newcur = 0;

                            for (int t = newcur; t < newcur + 5 && t < EnglishSub_New.Lines.Count; t++)
                            {
                                ret = this.Compare2String(ProLine.EnglishLine[j], EnglishSub_New.Lines[t].Text);
                                // If the next row scores at least as high, the candidate moves to
                                // that row, so a tie goes to the later row and the window can
                                // reach one row past its end. After a rejection, the loop's own
                                // increment then skips over that row.
                                if (t < EnglishSub_New.Lines.Count - 1)
                                {
                                    ret3 = this.Compare2String(ProLine.EnglishLine[j], EnglishSub_New.Lines[t + 1].Text);
                                    if (ret3 >= ret)
                                    {
                                        t++;
                                        ret = ret3;
                                    }
                                }

                                if ((ProLine.EnglishLine[j].Length > 15 && ret > 50)
                                    || (k == 0 && ProLine.EnglishLine[j].Length <= 15 && ret >= 67))
                                {
                                    ProLine.EqualFounded4EachLine.Add(t);

                                    // TOC and LineNumInCurrSub both index the Persian line list;
                                    // the Check flag is carried only with the check list ticked.
                                    if (ProLine.LineNumInCurrSub < TOC.Length)
                                        NewTOC[t] = new TranslateOrCheck(TOC[ProLine.LineNumInCurrSub].Translate, TOC[ProLine.LineNumInCurrSub].Check && chkTransferCheckedList.Checked);
                                    else
                                        NewTOC[t] = new TranslateOrCheck(true, false);

                                    CurRow = t;

                                    Finded = true;
                                    break;
                                }
                            }
                            // A match moves OffsetRow to that row, and the next piece searches
                            // from there.
                            if (Finded)
                            {
                                OffsetRow = CurRow;
                                break;
                            }
                            else if (!Finded && k == 1)
                            {
                                ProLine.EqualFounded4EachLine.Add(-1);
                                ReportDetails.Add("برای عبارت");
                                ReportDetails.Add("\" " + ProLine.EnglishLine[
                                    ProLine.EqualFounded4EachLine.Count - 1] + " \"");
                                ReportDetails.Add("در زمان");
                                ReportDetails.Add(EnglishSub_Old.Lines[i].StartTime + " --> "
                                    + EnglishSub_Old.Lines[i].EndTime);
                                ReportDetails.Add("معادلی یافت نشد");
                                ReportDetails.Add("\r\n");

                            }
                        }
                    }

                    // Merging moves the Persian text of -1 pieces into matched neighbours. Only
                    // matched pieces are written below, so if none of a line's pieces matched, its
                    // Persian text never reaches FinalSub.
                    this.MergeUnFoundedLine2OtherLine(ref ProLine);
                    CurRow = 0;
                    for (int j = 0; j < ProLine.EnglishLine.Count; j++)
                    {
                        if (ProLine.EqualFounded4EachLine[j] > -1)
                        {
                            // The first write to a row clears the English text the row was copied
                            // with. Later pieces landing on the same row are appended, joined by a
                            // line break when they begin a new old line (j == 0) and by the piece
                            // separator otherwise. Nothing is joined onto a row that is still
                            // empty.
                            if (!IsTransfered[ProLine.EqualFounded4EachLine[j]])
                                FinalSub.Lines[ProLine.EqualFounded4EachLine[j]].Text = "";

                            IsTransfered[ProLine.EqualFounded4EachLine[j]] = true;
                            if (FinalSub.Lines[ProLine.EqualFounded4EachLine[j]].Text != "")
                            {
                                if (j == 0)
                                    FinalSub.Lines[ProLine.EqualFounded4EachLine[j]].Text += "\r\n";
                                else
                                    FinalSub.Lines[ProLine.EqualFounded4EachLine[j]].Text += ConvertSepType2String(ProLine.SepType);
                            }

                            FinalSub.Lines[ProLine.EqualFounded4EachLine[j]].Text
                                += ProLine.PersianEqual[j];
                        }
                    }
                }
            }
            // Rows that received no Persian text keep the new English text and get the Check flag.
            try
            {
                for (int i = 0; i < EnglishSub_New.Lines.Count; i++)
                    if (!IsTransfered[i])
                        NewTOC[i].Check = true;
            }
            catch (Exception) { }
            // sb carries no data yet; cmdTransfer_Click sets its fields and uses NewTOC as its
            // lines.
            return sb;
        }

        /// <summary>
        /// First pass: an unmatched piece is prepended to the piece after it, so a run of them
        /// reaches the next matched piece in order. The pass stops once no later matched piece
        /// exists. Second pass, backwards: the pieces left after the last matched one are appended
        /// to the piece before them, so they reach that matched piece in order. If no piece
        /// matched at all, nothing moves.
        /// </summary>
        private void MergeUnFoundedLine2OtherLine(ref ProcessedLine pl)
        {
            int row = 0;

            List<bool> IsHandled = new List<bool>();
            for (int i = 0; i < pl.EnglishLine.Count; i++) IsHandled.Add(false);

            // Example: pieces A(-1), B(-1), C(matched), D(-1). The first pass finds C, sets row to
            // 2 and folds A into B, then the new B into C. At D no matched piece follows, so the
            // pass breaks. The second pass then appends D to C, so C ends as A, B, C, D joined by
            // separators.
            for (int i = 0; i < pl.EnglishLine.Count; i++)
            {
                if (pl.EqualFounded4EachLine[i] == -1)
                {
                    if (i >= row)
                    {
                        for (int j = i + 1; j < pl.EnglishLine.Count; j++)
                        {
                            if (pl.EqualFounded4EachLine[j] != -1 && j > row)
                            {
                                row = j;
                                break;
                            }
                        }
                        if (i >= row) break;
                    }
                    IsHandled[i] = true;
                    // The separator is added first, then the piece's own text, so piece i+1
                    // becomes P[i] + separator + P[i+1] and a chain of -1 pieces builds up in
                    // order.
                    pl.PersianEqual[i + 1] = this.ConvertSepType2String(pl.SepType) + pl.PersianEqual[i + 1];
                    pl.PersianEqual[i + 1] = pl.PersianEqual[i] + pl.PersianEqual[i + 1];
                }
                else
                {
                    IsHandled[i] = true;
                }
            }

            // Only -1 pieces left after the first pass's break are unhandled here. row starts at
            // the last index and moves to the nearest matched piece before the current one.
            row = pl.EnglishLine.Count - 1;
            for (int i = pl.EnglishLine.Count - 1; i >= 0; i--)
            {
                if (pl.EqualFounded4EachLine[i] == -1 && !IsHandled[i])
                {
                    if (i <= row)
                    {
                        for (int j = i - 1; j >= 0; j--)
                        {
                            if (pl.EqualFounded4EachLine[j] != -1 && j < row)
                            {
                                row = j;
                                break;
                            }
                        }
                        // If no matched piece comes earlier, the pass stops and these pieces stay
                        // where they are.
                        if (i <= row) break;
                    }
                    pl.PersianEqual[i - 1] = pl.PersianEqual[i - 1] + ConvertSepType2String(pl.SepType);
                    pl.PersianEqual[i - 1] = pl.PersianEqual[i - 1] + pl.PersianEqual[i];
                }
            }
        }

        private string ConvertSepType2String(SeperateType st)
        {
            // The returned string rejoins pieces; any value not listed gives an empty separator.
            switch (st)
            {
                case SeperateType.DOT:
                    return ".";
                case SeperateType.LINE:
                    return "\r\n";
                case SeperateType.SPACE:
                    return " ";
                default:
                    return "";
            }
        }

        private string RemoveExtraChars(string str)
        {
            // Each listed punctuation mark, Latin or Arabic-script, becomes a space, so words next
            // to punctuation still split apart and compare.
            str = str.Replace(',', ' ');  str = str.Replace('[', ' '); str = str.Replace(']', ' '); str = str.Replace('(', ' ');
            str = str.Replace(')', ' ');  str = str.Replace('-', ' '); str = str.Replace('_', ' '); str = str.Replace('=', ' ');
            str = str.Replace(':', ' '); str = str.Replace('!', ' ');
            str = str.Replace('.', ' '); str = str.Replace('/', ' '); str = str.Replace('\\', ' ');
            str = str.Replace('{', ' '); str = str.Replace('}', ' '); str = str.Replace('&', ' '); str = str.Replace('@', ' ');
            str = str.Replace('#', ' '); str = str.Replace('$', ' '); str = str.Replace('^', ' '); str = str.Replace('*', ' ');
            str = str.Replace('+', ' '); str = str.Replace(';', ' '); str = str.Replace('،', ' '); str = str.Replace('"', ' ');
            str = str.Replace('؛', ' ');  str = str.Replace('؟', ' '); str = str.Replace('?', ' '); str = str.Replace('~', ' ');
            str = str.Replace('`', ' '); str = str.Replace('»', ' '); str = str.Replace('«', ' ');


            // Collapses runs of spaces into single spaces, stopping after at most 101 passes.
            for (int i = 0; str.IndexOf("  ") >= 0 && i <= 100; str = str.Replace("  ", " "), i++) ;
            return str;
        }

        private int Compare2String(string StrMain, string StrDest)
        {
            StrMain = StaticTools.RemoveTagsFromString(StrMain);
            StrDest = StaticTools.RemoveTagsFromString(StrDest);

            StrMain = RemoveExtraChars(StrMain);
            StrDest = RemoveExtraChars(StrDest);


            // Only StrDest's line breaks become spaces here; StrMain is split on its line breaks
            // below.
            StrDest = StrDest.Replace("\r\n", " ");
            StrDest = StrDest.Replace("\n", " ");


            StrMain = StrMain.ToLower().Trim();
            StrDest = StrDest.ToLower().Trim();

            // Identical text after cleanup scores 100 without the word scan.
            if (StrMain == StrDest) return 100;

            string[] strMain_Divided = StrMain.Split(new string[] { " ", "\r\n" }, StringSplitOptions.None);

            int BigMatched = 0, MaxBig = 0, RowMaxBig = 0, TotalMatched = 0, TotalLen = 0;
            bool IsEqual = false;

            List<int> From = new List<int>();
            List<int> To = new List<int>();
            foreach (string EngWord in strMain_Divided)
            {
                if (EngWord.Trim() == "") continue;

                IsEqual = false;

                MaxBig = 0;
                // Every start position in StrDest is tried. Characters must match in order, while
                // a space in StrDest is skipped by moving i itself, so a word can match across a
                // space and the outer scan resumes past it.
                for (int i = 0; i < StrDest.Length; i++)
                {
                    BigMatched = 0;
                    int j = 0;
                    int tmpi = 0;
                    while ((j < EngWord.Length) && (i + tmpi < StrDest.Length))
                    {
                        if (StrDest[i + tmpi] == EngWord[j])
                        {
                            BigMatched++;
                            j++;
                            tmpi++;
                        }
                        else if (StrDest[i + tmpi] == ' ')
                        {
                            i++;
                            continue;
                        }
                        else
                            break;
                    }
                    // A full match counts only if its start is not inside a span already claimed,
                    // so one occurrence in StrDest can't serve two words. A start inside a claimed
                    // span is also dropped as a partial candidate.
                    if (BigMatched == EngWord.Length)
                        if (!CheckInRange(ref From, ref To, i))
                        {
                            From.Add(i);
                            To.Add(i + EngWord.Length);
                            TotalMatched += EngWord.Length;
                            IsEqual = true;
                            break;
                        }
                        else
                            BigMatched = 0;

                    // Tracks the longest partial run and where it starts, for use if no full match
                    // is found.
                    if (BigMatched > MaxBig)
                    {
                        RowMaxBig = i;
                        MaxBig = BigMatched;
                    }
                }

                // Otherwise the longest partial run counts if it covers more than half the word,
                // using integer division. For "him" (3 letters) that means at least 2 matching
                // letters, since 3/2 is 1.
                if (!IsEqual && MaxBig > EngWord.Length / 2)
                {
                    TotalMatched += MaxBig;
                    From.Add(RowMaxBig);
                    To.Add(RowMaxBig + MaxBig);
                }

                TotalLen += EngWord.Length;
            }

            if (TotalLen > 0)
                return (int)(((double)TotalMatched / (double)TotalLen) * 100.0);
            return 0;
        }

        private bool CheckInRange(ref List<int> first, ref List<int> end, int num)
        {
            // Both bounds are inclusive and To is the start plus the length, so the position just
            // after a claimed word also counts as inside.
            for (int i = 0; i < first.Count; i++)
                if (num >= first[i] && num <= end[i])
                    return true;
            return false;
        }

        #endregion

        private void frmTransferSub_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form whichever control has focus.
            if (e.KeyCode == Keys.Escape) this.Dispose();
        }
    }
}
