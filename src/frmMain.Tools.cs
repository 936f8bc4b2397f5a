using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Microsoft.DirectX.AudioVideoPlayback;
using System.Media;
using Microsoft.Win32;

namespace GardaVio
{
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
            // The symbol replaces any selection, as a saved word does.
            this.txtText.SelectedText = e.ClickedItem.Text;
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
            if (NewSubStartTime == "" || VPlayer == null || CurrentPersian == null)
                return;
            string EndTime = GetMovieTimeOfSubtitle();
            if (StaticTools.DiffTimes(NewSubStartTime, EndTime) <= 0)
            {
                MessageBox.Show("زمان پایان خط جدید باید بعد از زمان شروع آن باشد");
                return;
            }
            // The line goes before the first line that starts after it; past every line it goes
            // at the end. AddLineWithUndoRedo puts it there as it puts back a removed line, with
            // its flag, its Persian line, its grid row and an AddLine undo entry.
            UndoRedo NewLine = new UndoRedo();
            NewLine.Text = "";
            NewLine.TimeStart = NewSubStartTime;
            NewLine.TimeEnd = EndTime;
            int i = JumpToCustomTime(NewSubStartTime, true);
            if (i < 0)
                i = CurrentPersian.Lines.Count;
            else if (CurrentPersian.Lines[i].StartMS <= StaticTools.ConvertStr2MS(NewSubStartTime))
                i++;
            NewLine.LineNum = i;
            AddLineWithUndoRedo(true, true, NewLine);
            // Unchecking runs the start handler, which clears the start mark.
            cmdSubNewLineStart.Checked = false;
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
            ShowLanguage();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            ArrangeControls();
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
            if (CurrentPersian == null)
                return;
            ShowToolOnCurrentSubtitle(() => new frmTiming(this));
        }

        /// <summary>
        /// Saves the project and the Persian file, then shows the tool made on them, modal.
        /// </summary>
        private void ShowToolOnCurrentSubtitle(Func<Form> tool)
        {
            CurrentProject.SaveProject();
            CurrentProject.SavePersianSubtitle(CurrentSubtitle.Name, CurrentPersian);
            tool().ShowDialog(this);
            // Under Mono a dialog that disposes itself leaves its owner disabled.
            Enabled = true;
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
            // Mono does not repaint rows whose cell colours change while they are not selected.
            this.gridTexts.Invalidate();
        }

        private void itmCheckedPersianLines_Click(object sender, EventArgs e)
        {
            this.itmCheckedAllPersianLines_Click(sender, e);
        }

        private void itmConvertSubtitleToBitmap_Click(object sender, EventArgs e)
        {
            if (CurrentPersian == null)
                return;
            SaveFileDialog sfD = new SaveFileDialog();
            sfD.Title = "مسیر موردنظر را برای ذخیره زیرنویس تصویری (Sub/Idx) انتخاب کنید";
            sfD.Filter = "(VobSub Files)|*.idx";
            sfD.FileName = CurrentSubtitle.Name;
            sfD.AddExtension = true;
            if (sfD.ShowDialog() == DialogResult.OK)
            {
                WriteSubIdx(sfD.FileName, CurrentPersian);
                MessageBox.Show("زیرنویس با موفقیت به قالب Sub/Idx تبدیل شد");
            }
        }

        /// <summary>
        /// Writes sf as a VobSub pair: idxPath and the .sub beside it. Each line, its tags removed,
        /// is drawn right-to-left at the bottom of a 720x576 frame, coded as a DVD subpicture and
        /// put in program-stream packs that carry its start time as PTS. The .idx holds the frame
        /// size, the palette and one "timestamp: HH:MM:SS:mmm, filepos: hex" line a subtitle.
        /// </summary>
        private void WriteSubIdx(string idxPath, SubtitleFile sf)
        {
            FileStream sub = new FileStream(Path.ChangeExtension(idxPath, ".sub"), FileMode.Create);
            StreamWriter idx = new StreamWriter(File.Open(idxPath, FileMode.Create), Encoding.ASCII);
            idx.WriteLine("# VobSub index file, v7 (do not modify this line!)");
            idx.WriteLine("size: 720x576");
            // Colour 0 is the see-through background, 1 the text and 2 its outline.
            idx.WriteLine("palette: 000000, ffffff, 000000, 000000, 000000, 000000, 000000, 000000, 000000, 000000, 000000, 000000, 000000, 000000, 000000, 000000");
            idx.WriteLine("id: fa, index: 0");
            Font font = new Font("Tahoma", 28F, FontStyle.Bold, GraphicsUnit.Pixel);
            for (int i = 0; i < sf.Lines.Count; i++)
            {
                int start = StaticTools.ConvertStr2MS(sf.Lines[i].StartTime);
                int end = StaticTools.ConvertStr2MS(sf.Lines[i].EndTime);
                idx.WriteLine("timestamp: " + StaticTools.ConvertMS2Str(start).Replace(',', ':') + ", filepos: " + sub.Position.ToString("x9"));
                Bitmap bmp = DrawSubIdxLine(StaticTools.ConvertRNTON(StaticTools.RemoveTagsFromString(sf.Lines[i].Text)), font);
                WriteSubIdxPacks(sub, MakeSubPicture(bmp, end - start), (long)start * 90);
                bmp.Dispose();
            }
            font.Dispose();
            idx.Close();
            sub.Close();
        }

        /// <summary>
        /// Draws text right-to-left and centred, white with a 2-pixel black outline on a see-through
        /// bitmap just big enough for it, one bit a pixel so each pixel is wholly one colour.
        /// </summary>
        private Bitmap DrawSubIdxLine(string text, Font font)
        {
            StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            format.Alignment = StringAlignment.Center;
            Bitmap bmp = new Bitmap(1, 1);
            Graphics g = Graphics.FromImage(bmp);
            SizeF size = g.MeasureString(text, font, 700, format);
            g.Dispose();
            bmp.Dispose();
            bmp = new Bitmap(Math.Min((int)Math.Ceiling(size.Width) + 4, 720), Math.Min((int)Math.Ceiling(size.Height) + 4, 576), PixelFormat.Format32bppArgb);
            g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            for (int dx = -2; dx <= 2; dx++)
                for (int dy = -2; dy <= 2; dy++)
                    g.DrawString(text, font, Brushes.Black, new RectangleF(2 + dx, 2 + dy, bmp.Width - 4, bmp.Height - 4), format);
            g.DrawString(text, font, Brushes.White, new RectangleF(2, 2, bmp.Width - 4, bmp.Height - 4), format);
            g.Dispose();
            format.Dispose();
            return bmp;
        }

        /// <summary>
        /// Codes a bitmap as a DVD subpicture: a 4-byte header (its size, the offset of the control
        /// sequences), the even lines then the odd lines in 2-bit run-length codes of 4 to 16 bits
        /// (each line ends on a byte), and two display control sequences: show at once with the
        /// colours, contrast, area and line offsets; hide after duration ms (in 1024/90000 s steps).
        /// The picture sits centred, 24 pixels above the frame's bottom.
        /// </summary>
        private byte[] MakeSubPicture(Bitmap bmp, int duration)
        {
            int w = bmp.Width, h = bmp.Height;
            BitmapData bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] argb = new int[w * h];
            System.Runtime.InteropServices.Marshal.Copy(bd.Scan0, argb, 0, w * h);
            bmp.UnlockBits(bd);

            List<byte> data = new List<byte>(new byte[4]);
            int top = data.Count, bottom = 0;
            for (int field = 0; field < 2; field++)
            {
                if (field == 1)
                    bottom = data.Count;
                for (int y = field; y < h; y += 2)
                {
                    List<int> nibbles = new List<int>();
                    for (int x = 0; x < w; )
                    {
                        int c = SubIdxColour(argb[y * w + x]);
                        int len = 1;
                        while (x + len < w && len < 255 && SubIdxColour(argb[y * w + x + len]) == c)
                            len++;
                        int code = (len << 2) | c;
                        for (int k = (len < 4 ? 0 : len < 16 ? 1 : len < 64 ? 2 : 3); k >= 0; k--)
                            nibbles.Add((code >> (4 * k)) & 0xF);
                        x += len;
                    }
                    if (nibbles.Count % 2 == 1)
                        nibbles.Add(0);
                    for (int k = 0; k < nibbles.Count; k += 2)
                        data.Add((byte)((nibbles[k] << 4) | nibbles[k + 1]));
                }
            }

            int x1 = (720 - w) / 2, x2 = x1 + w - 1;
            int y1 = Math.Max(0, 576 - 24 - h), y2 = y1 + h - 1;
            int ctrl = data.Count, stop = ctrl + 24;
            int delay = Math.Max(0, duration) * 90 / 1024;
            data.AddRange(new byte[] {
                0, 0, (byte)(stop >> 8), (byte)stop,
                0x01,
                0x03, 0x32, 0x10,
                0x04, 0xFF, 0xF0,
                0x05, (byte)(x1 >> 4), (byte)((x1 << 4) | (x2 >> 8)), (byte)x2, (byte)(y1 >> 4), (byte)((y1 << 4) | (y2 >> 8)), (byte)y2,
                0x06, (byte)(top >> 8), (byte)top, (byte)(bottom >> 8), (byte)bottom,
                0xFF,
                (byte)(delay >> 8), (byte)delay, (byte)(stop >> 8), (byte)stop,
                0x02,
                0xFF });
            data[0] = (byte)(data.Count >> 8);
            data[1] = (byte)data.Count;
            data[2] = (byte)(ctrl >> 8);
            data[3] = (byte)ctrl;
            return data.ToArray();
        }

        /// <summary>
        /// 0 for a see-through pixel, 1 for a light (text) one and 2 for a dark (outline) one.
        /// </summary>
        private int SubIdxColour(int argb)
        {
            if (((argb >> 24) & 0xFF) < 128)
                return 0;
            return (((argb >> 8) & 0xFF) >= 128 ? 1 : 2);
        }

        /// <summary>
        /// Puts a subpicture in 2048-byte MPEG-2 program-stream packs: a pack header (its SCR is the
        /// PTS), then a private stream 1 packet of substream 0x20, the first with the PTS (90 kHz).
        /// The room left in the last pack is filled with stuffing bytes (under 6) or a padding packet.
        /// </summary>
        private void WriteSubIdxPacks(Stream sub, byte[] spu, long pts)
        {
            for (int pos = 0; pos < spu.Length; )
            {
                int ptsLen = (pos == 0 ? 5 : 0);
                int len = Math.Min(spu.Length - pos, 2024 - ptsLen);
                int free = 2024 - ptsLen - len;
                int stuffing = (free < 6 ? free : 0);
                int pesLen = 3 + ptsLen + stuffing + 1 + len;
                List<byte> pack = new List<byte>(2048);
                pack.AddRange(new byte[] { 0, 0, 1, 0xBA,
                    (byte)(0x44 | ((pts >> 27) & 0x38) | ((pts >> 28) & 0x03)), (byte)(pts >> 20),
                    (byte)(((pts >> 12) & 0xF8) | 0x04 | ((pts >> 13) & 0x03)), (byte)(pts >> 5),
                    (byte)(((pts << 3) & 0xF8) | 0x04), 0x01, 0x01, 0x89, 0xC3, 0xF8 });
                pack.AddRange(new byte[] { 0, 0, 1, 0xBD, (byte)(pesLen >> 8), (byte)pesLen, 0x81, (byte)(pos == 0 ? 0x80 : 0x00), (byte)(ptsLen + stuffing) });
                if (pos == 0)
                    pack.AddRange(new byte[] { (byte)(0x21 | ((pts >> 29) & 0x0E)), (byte)(pts >> 22), (byte)((pts >> 14) | 1), (byte)(pts >> 7), (byte)((pts << 1) | 1) });
                for (int k = 0; k < stuffing; k++)
                    pack.Add(0xFF);
                pack.Add(0x20);
                for (int k = 0; k < len; k++)
                    pack.Add(spu[pos + k]);
                if (free >= 6)
                {
                    pack.AddRange(new byte[] { 0, 0, 1, 0xBE, (byte)((free - 6) >> 8), (byte)(free - 6) });
                    while (pack.Count < 2048)
                        pack.Add(0xFF);
                }
                sub.Write(pack.ToArray(), 0, 2048);
                pos += len;
            }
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
            if (this.CurrentPersian == null)
                return;
            new frmFindEmptyRange(this).Show(this);
        }

        private void itmFixSubtitle_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofD = new OpenFileDialog();
            ofD.Title = "زیرنویس موردنظر را برای رفع خطا و شماره گذاری مجدد انتخاب کنید";
            ofD.Filter = "(SubRip Files)|*.srt";
            if (ofD.ShowDialog() != DialogResult.OK)
                return;
            SaveFileDialog sfD = new SaveFileDialog();
            sfD.Title = "مسیر موردنظر را برای ذخیره زیرنویس اصلاح شده انتخاب کنید";
            sfD.Filter = "(SubRip Files)|*.srt";
            sfD.FileName = "Fixed_" + Path.GetFileName(ofD.FileName);
            if (sfD.ShowDialog() == DialogResult.OK && FixSubtitle(ofD.FileName, sfD.FileName))
                MessageBox.Show("زیرنویس با موفقیت اصلاح و شماره گذاری شد");
        }

        /// <summary>
        /// Reads the SRT at path in its own encoding (its byte order mark, else code page 1256) and
        /// writes it to newPath in that encoding, renumbered from 1. False when it can't be read.
        /// </summary>
        private bool FixSubtitle(string path, string newPath)
        {
            StreamReader sr = new StreamReader(path, StaticTools.GetEncoding(ENCOD.Arabic), true);
            sr.Peek();
            Encoding enc = sr.CurrentEncoding;
            sr.Close();
            if (!StaticTools.CheckSubtitleValidated(path, enc))
                return false;
            SubtitleFile sf = new Subtitle().ReadSubtitle(path, enc, true);
            if (sf == null)
                return false;
            sf.SaveAs(newPath, enc, SubFormat.SRT, false);
            return true;
        }

        private void itmSyncSubs_Click(object sender, EventArgs e)
        {
            // frmSyncSubs reads both subtitles in its constructor.
            if (CurrentPersian == null || CurrentEnglish == null)
                return;
            ShowToolOnCurrentSubtitle(() => new frmSyncSubs(this));
        }

        private void itmTransferSubtitle_Click(object sender, EventArgs e)
        {
            // frmTransferSub reads both subtitles in its constructor.
            if (CurrentPersian == null || CurrentEnglish == null)
                return;
            ShowToolOnCurrentSubtitle(() => new frmTransferSub(this));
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
            if (CurrentProject == null || gridProject.CurrentRow == null)
                return;
            string SubName = gridProject[0, gridProject.CurrentRow.Index].Value.ToString();
            string SubPath = StaticTools.GetProjectFolderPath() + CurrentProject.Name + "\\" + CurrentProject.GetSubtitleByName(SubName).EnglishName;
            if (System.IO.File.Exists(SubPath))
            {
                StaticTools.OpenFileInItsProgram(SubPath);
            }
        }

        private void tlbCheckLongLines_Click(object sender, EventArgs e)
        {
            this.itmCheckLongLines_Click(sender, e);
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
}
