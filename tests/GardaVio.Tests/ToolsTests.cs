/*
 * Drives the timing, sync and transfer tools, the SRT repair and validity check, and the SRT, SSA
 * and Sub/Idx writers. Projects are built on disk under TestEnv.Home and opened in a shown
 * frmMain. Private handlers and StaticTools methods are then called through reflection. Any modal
 * dialog a tool opens is disposed by CloseModals's timer, so the call returns, and the names of
 * those dialogs become part of the assertions. Output files are read back, with line endings
 * normalised by Lf, and compared as text or as raw bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GardaVio.Tests
{
    /// <summary>Tools: timing, sync, transfer, fixing an SRT, export and Sub/Idx.</summary>
    public class ToolsTests
    {
        /// <summary>
        /// Windows code page 1256, used for the Persian SRT files and for reading them back.
        /// </summary>
        static readonly Encoding Arabic = Encoding.GetEncoding(1256);

        static object Call(object target, string name, params object[] args)
        {
            // A Type argument means a static call: its methods are searched and Invoke gets a null
            // target. Any other object is called as an instance.
            Type t = target as Type ?? target.GetType();
            MethodInfo m = t.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            return m.Invoke(target is Type ? null : target, args);
        }

        static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        static object Tools(string name, params object[] args)
        {
            // StaticTools is looked up by name in frmMain's assembly. A wrong name leaves Call
            // with a null Type and throws.
            return Call(typeof(frmMain).Assembly.GetType("GardaVio.StaticTools"), name, args);
        }

        /// <summary>StreamWriter.WriteLine ends lines with "\n" under Mono, the texts keep "\r\n".</summary>
        static string Lf(string text)
        {
            return text.Replace("\r\n", "\n");
        }

        static string ProjectFolder(string project)
        {
            return Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Project", project);
        }

        /// <summary>Runs act while disposing each modal window it opens, as the forms close themselves; returns their type names.</summary>
        static List<string> CloseModals(Action act)
        {
            List<string> seen = new List<string>();
            // This is a WinForms timer, so Tick runs on the UI thread inside the message loop that
            // ShowDialog runs. That is how it reaches a dialog while act is still blocked.
            Timer t = new Timer();
            t.Interval = 300;
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        seen.Add(f.GetType().Name);
                        // At most one modal form is disposed per tick. The break leaves the loop
                        // at once, because disposing a form changes Application.OpenForms while it
                        // is being enumerated.
                        f.Dispose();
                        break;
                    }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        /// <summary>A main window with project NAME whose default subtitle S holds the given SRT texts and flags.</summary>
        static frmMain OpenProject(string name, string persianSrt, string englishSrt, params TranslateOrCheck[] flags)
        {
            Directory.CreateDirectory(ProjectFolder(name));
            File.WriteAllText(Path.Combine(ProjectFolder(name), "S_Persian.srt"), persianSrt, Arabic);
            File.WriteAllText(Path.Combine(ProjectFolder(name), "S_English.srt"), englishSrt, Encoding.Default);
            Project p = new Project();
            p.Name = name;
            Subtitle s = new Subtitle();
            s.Name = "S";
            s.PersianName = "S_Persian.srt";
            s.EnglishName = "S_English.srt";
            // LineCount must match the number of flags. Each flag is a translate/check pair for
            // one cue.
            s.LineCount = flags.Length;
            s.Lines = flags;
            // A single saved word is added, so the copy tests can check that the original keeps
            // exactly one.
            s.AddSavedWord(new Subtitle.clsSavedWord(1, "کلمه"));
            p.AddNewSubtitle(s);
            p.SaveProject();
            frmMain frm = new frmMain();
            // Shown first: its Load reads Settings.txt, which may name another test's project.
            frm.Show();
            frm.CurrentProject = p;
            // Loading must succeed here, or the tool tests would run against no current subtitle.
            Assert.True(frm.LoadCurrentSubtitle());
            return frm;
        }

        /// <summary>
        /// TC marks a cue translated and checked, and FF marks it neither.
        /// </summary>
        static readonly TranslateOrCheck TC = new TranslateOrCheck(true, true), FF = new TranslateOrCheck(false, false);

        [Theory]
        [InlineData("itmChangeTiming_Click", "frmTiming")]
        [InlineData("itmSyncSubs_Click", "frmSyncSubs")]
        [InlineData("itmTransferSubtitle_Click", "frmTransferSub")]
        public void ToolMenuOpensItsFormOnTheCurrentSubtitle(string handler, string form)
        {
            frmMain frm = OpenProject("Open" + form, "1\r\n00:00:01,000 --> 00:00:02,000\r\nسلام\r\n",
                "1\r\n00:00:01,000 --> 00:00:02,000\r\nHello\r\n", TC);
            frm.CurrentPersian.Lines[0].Text = "سلام دوباره";
            // Exactly one modal, the tool's own form, opens and is closed. A null sender is
            // accepted by these handlers.
            Assert.Equal(new[] { form }, CloseModals(() => Call(frm, handler, null, EventArgs.Empty)));
            // The main window is enabled again once the tool form has closed.
            Assert.True(frm.Enabled);
            // The Persian file was saved before the form opened.
            Assert.Contains("سلام دوباره", File.ReadAllText(Path.Combine(ProjectFolder("Open" + form), "S_Persian.srt"), Arabic));
            frm.Dispose();
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TransferCarriesPersianAndFlagsToTheNewEnglishVersion(bool carryCheckList)
        {
            string name = "Transfer" + carryCheckList;
            frmMain frm = OpenProject(name,
                "1\r\n00:00:01,000 --> 00:00:04,000\r\nالف ب ج د ه و ز ح\r\n\r\n" +
                "2\r\n00:00:05,000 --> 00:00:08,000\r\nسه\r\nچهار\r\nپنج\r\n",
                "1\r\n00:00:01,000 --> 00:00:02,000\r\nHello there.\r\nHow are you\r\nFine thanks\r\n\r\n" +
                "2\r\n00:00:02,500 --> 00:00:04,000\r\nGood night\r\n\r\n" +
                "3\r\n00:00:05,000 --> 00:00:08,000\r\nPurple elephants\r\nQuietly dancing\r\nI am going home\r\n",
                TC, FF);
            string newEnglish = Path.Combine(TestEnv.Home, name + "_new.srt");
            File.WriteAllText(newEnglish,
                "1\r\n00:00:11,000 --> 00:00:12,000\r\nHello there.\r\nHow are you\r\nFine thanks\r\n\r\n" +
                "2\r\n00:00:12,500 --> 00:00:14,000\r\nGood night\r\n\r\n" +
                "3\r\n00:00:15,000 --> 00:00:18,000\r\nI am going home\r\n", Encoding.Default);

            frmTransferSub tr = new frmTransferSub(frm);
            ((TextBox)Field(tr, "txtNewSubName")).Text = "S_New";
            ((TextBox)Field(tr, "txtNewEnglishPath")).Text = newEnglish;
            ((CheckBox)Field(tr, "chkReport")).Checked = false;
            ((CheckBox)Field(tr, "chkTransferCheckedList")).Checked = carryCheckList;
            // With the report box cleared, the only modal left is the closing message box, seen
            // under the name MessageBoxForm.
            Assert.Equal(new[] { "MessageBoxForm" }, CloseModals(() => Call(tr, "cmdTransfer_Click", null, EventArgs.Empty)));

            // The new subtitle is the current one, read back from its files in the project folder.
            Assert.Equal("S_New", frm.CurrentSubtitle.Name);
            // The first old Persian cue covered two new English cues. Against the three-line
            // English cue, its eight words spread 3, 3, 2. Against the one-line English cue, it
            // stays whole. The last cue keeps its own three lines.
            Assert.Equal(new[] { "الف ب ج\r\nد ه و\r\nز ح", "الف ب ج د ه و ز ح", "سه\r\nچهار\r\nپنج" },
                frm.CurrentPersian.Lines.ConvertAll(l => l.Text).ToArray());
            // The carried Persian cue takes the new English time, 15,000, instead of its old
            // 5,000.
            Assert.Equal("00:00:15,000", frm.CurrentPersian.Lines[2].StartTime);
            Assert.Equal(3, frm.CurrentEnglish.Lines.Count);

            Project saved = new Project();
            Assert.True(saved.LoadProject(ProjectFolderFile(name)));
            TranslateOrCheck[] flags = saved.GetSubtitleByName("S_New").Lines;
            // Translate flags follow their source cues: TC gives the first two, FF gives the
            // third. Check flags are carried only when the check-list box is ticked.
            Assert.Equal(new[] { true, true, false }, Array.ConvertAll(flags, f => f.Translate));
            Assert.Equal(new[] { carryCheckList, carryCheckList, false }, Array.ConvertAll(flags, f => f.Check));

            // The saved words are copied, not shared.
            frm.CurrentSubtitle.SavedWord.Clear();
            Assert.Single(frm.CurrentProject.GetSubtitleByName("S").SavedWord);
            frm.Dispose();
        }

        static string ProjectFolderFile(string project)
        {
            // The folder path is joined to the file name with no separator added, so it must
            // already end with one.
            return (string)Tools("GetProjectFolderPath") + project + ".MBTAP";
        }

        [Fact]
        public void SyncMakesANewSubtitleWithItsOwnSavedWords()
        {
            frmMain frm = OpenProject("Sync", "1\r\n00:00:01,000 --> 00:00:02,000\r\nسلام\r\n",
                "1\r\n00:00:01,000 --> 00:00:02,000\r\nHello\r\n", TC);
            // Creating a new edited subtitle makes it current under the name S_Edited. Its Persian
            // file is written with an Edited_ prefix.
            Call(new frmSyncSubs(frm), "cmdCreateNewSubAndApply_Click", null, EventArgs.Empty);
            Assert.Equal("S_Edited", frm.CurrentSubtitle.Name);
            Assert.Equal("سلام", frm.CurrentPersian.Lines[0].Text);
            Assert.True(File.Exists(Path.Combine(ProjectFolder("Sync"), "Edited_S_Persian.srt")));
            frm.CurrentSubtitle.SavedWord.Clear();
            Assert.Single(frm.CurrentProject.GetSubtitleByName("S").SavedWord);
            frm.Dispose();
        }

        [Fact]
        public void TransferCountsNoWordTwiceInAPiecesScore()
        {
            frmMain frm = OpenProject("Score", "1\r\n00:00:01,000 --> 00:00:02,000\r\nسلام\r\n",
                "1\r\n00:00:01,000 --> 00:00:02,000\r\nHello\r\n", TC);
            // "every" is claimed by the start of "Everyone", so "very" finds nothing left: 5 of 12.
            Assert.Equal(41, Call(new frmTransferSub(frm), "Compare2String", "Everyone very", "Every"));
            frm.Dispose();
        }

        [Fact]
        public void TransferSpreadsEveryEnglishWordOverThePersianLines()
        {
            frmMain frm = OpenProject("Spread", "1\r\n00:00:01,000 --> 00:00:02,000\r\nسلام\r\n",
                "1\r\n00:00:01,000 --> 00:00:02,000\r\nHello\r\n", TC);
            // Eight English words spread over three Persian lines, three to a line while words
            // remain: 3, 3, 2.
            ProcessedLine pl = (ProcessedLine)Call(new frmTransferSub(frm), "ProcessLine", "a b c d e f g h", "x\r\ny\r\nz", 0);
            Assert.Equal(new[] { "a b c", "d e f", "g h" }, pl.EnglishLine.ToArray());
            frm.Dispose();
        }

        [Fact]
        public void FixSubtitleWritesItBackRenumberedInItsEncoding()
        {
            string path = Path.Combine(TestEnv.Home, "messy.srt");
            // This messy input has a wrong first number, a doubled blank line, a cue with no
            // number, padded text and no final newline.
            File.WriteAllText(path, "7\r\n00:00:01,000 --> 00:00:02,000\r\nسلام\r\n\r\n\r\n" +
                "00:00:03,000 --> 00:00:04,000\r\n  خداحافظ  \r\n\r\n3\r\n00:00:05,000 --> 00:00:06,000\r\nبعدی", Encoding.UTF8);
            string fixedPath = Path.Combine(TestEnv.Home, "messy-fixed.srt");
            using (frmMain frm = new frmMain())
                Assert.True((bool)Call(frm, "FixSubtitle", path, fixedPath));
            // The output is renumbered 1 to 3 and the text is trimmed. Cues are separated by one
            // blank line, and the file ends with a newline.
            Assert.Equal("1\n00:00:01,000 --> 00:00:02,000\nسلام\n\n2\n00:00:03,000 --> 00:00:04,000\nخداحافظ\n\n" +
                "3\n00:00:05,000 --> 00:00:06,000\nبعدی\n", Lf(File.ReadAllText(fixedPath, Encoding.UTF8)));
            // The first byte, 0xEF, starts a UTF-8 byte order mark, so the fixed file is saved in
            // the input's encoding.
            Assert.Equal(0xEF, File.ReadAllBytes(fixedPath)[0]);
        }

        [Fact]
        public void BrokenSrtIsRefusedWithTheLastCueRead()
        {
            string path = Path.Combine(TestEnv.Home, "broken.srt");
            // The second cue's time line has no start time, which makes the file invalid.
            File.WriteAllText(path, "1\r\n00:00:01,000 --> 00:00:02,000\r\nسلام\r\n\r\n2\r\n--> 00:00:04,000\r\nبد\r\n", Arabic);
            bool ok = true;
            // The check shows frmSubError as a modal and returns false. The ok flag starts true,
            // so a false result can only come from the call.
            Assert.Equal(new[] { "frmSubError" }, CloseModals(() => ok = (bool)Tools("CheckSubtitleValidated", path, Arabic)));
            Assert.False(ok);
        }

        [Fact]
        public void ExportWritesSrtAndSsaWithRtlMarks()
        {
            SubtitleFile sf = new SubtitleFile();
            SubtitleLine l = new SubtitleLine();
            l.StartTime = "00:00:01,500";
            l.EndTime = "00:00:03,250";
            l.Text = "ساعت 10 است\r\nخط دوم";
            sf.Lines.Add(l);
            string srt = Path.Combine(TestEnv.Home, "export.srt"), ssa = Path.Combine(TestEnv.Home, "export.ssa");
            // The SRT is written with RTL marks on. The SSA is written with them off, so only the
            // SRT shows U+200F.
            sf.SaveAs(srt, Arabic, SubFormat.SRT, true);
            sf.SaveAs(ssa, Encoding.UTF8, SubFormat.SSA, false);
            // U+200F goes right before "10". The second text line has no digits, so it is left
            // alone.
            Assert.Equal("1\n00:00:01,500 --> 00:00:03,250\nساعت \u200F10 است\nخط دوم\n", Lf(File.ReadAllText(srt, Arabic)));
            // SSA times use hundredths of a second, so 1,500 ms becomes 0:00:01.50. The text line
            // break becomes \N.
            Assert.Contains("\nDialogue: Marked=0,0:00:01.50,0:00:03.25,Default,NTP,0000,0000,0000,!Effect,ساعت 10 است\\Nخط دوم\n",
                Lf(File.ReadAllText(ssa, Encoding.UTF8)));
        }

        [Theory]
        [InlineData("ساعت 10 و 20", "ساعت \u200F10 و \u200F20")]
        [InlineData("رنگ \"#123456 و 7", "رنگ \"#123456 و \u200F7")]
        [InlineData("at 10 am", "at 10 am")]
        public void RtlMarkGoesBeforeEachNumberOfPersianText(string text, string marked)
        {
            Assert.Equal(marked, SubtitleFile.AddRTLMarkToNumbericText(text));
        }

        [Fact]
        public void SubIdxHoldsOnePictureAPackWithItsPts()
        {
            SubtitleFile sf = new SubtitleFile();
            // The second cue starts at 1:02:03.456, which is 3,723,456 ms. This tests PTS values
            // beyond the first minutes.
            string[] times = { "00:00:01,000", "00:00:02,500", "01:02:03,456", "01:02:05,000" };
            for (int i = 0; i < 2; i++)
            {
                SubtitleLine l = new SubtitleLine();
                l.StartTime = times[2 * i];
                l.EndTime = times[2 * i + 1];
                // The bold tag and the two-line text show that markup and line breaks still give
                // one picture per cue.
                l.Text = (i == 0 ? "<b>سلام</b> دنیا" : "خط اول\r\nخط دوم");
                sf.Lines.Add(l);
            }
            string idx = Path.Combine(TestEnv.Home, "out.idx");
            using (frmMain frm = new frmMain())
                Call(frm, "WriteSubIdx", idx, sf);

            string[] lines = File.ReadAllLines(idx);
            Assert.Contains("size: 720x576", lines);
            Assert.Contains(lines, s => s.StartsWith("palette: 000000, ffffff") && s.Split(',').Length == 16);
            List<string> stamps = new List<string>(lines).FindAll(s => s.StartsWith("timestamp: "));
            byte[] sub = File.ReadAllBytes(Path.ChangeExtension(idx, ".sub"));
            Assert.Equal(2, stamps.Count);
            // The .sub file is made of whole 2048-byte packs, and every filepos in the .idx falls
            // on a pack boundary.
            Assert.Equal(0, sub.Length % 2048);
            // The PTS clock runs at 90 kHz, so 1000 ms becomes 90,000 ticks. The shown spans are
            // 1,500 ms and 3,725,000 - 3,723,456 = 1,544 ms.
            int[] ms = { 1000, 3723456 }, shown = { 1500, 1544 };
            for (int i = 0; i < 2; i++)
            {
                // The .idx timestamp is the cue start with ':' in place of ','. Its filepos is
                // hexadecimal.
                Assert.StartsWith("timestamp: " + times[2 * i].Replace(',', ':') + ", filepos: ", stamps[i]);
                int pos = Convert.ToInt32(stamps[i].Substring(stamps[i].LastIndexOf(' ') + 1), 16);
                Assert.Equal(0, pos % 2048);
                // Pack header, then private stream 1 with a PTS, then substream 0x20.
                Assert.Equal(new byte[] { 0, 0, 1, 0xBA }, Slice(sub, pos, 4));
                // An MPEG-2 pack header takes 14 bytes, so the PES start code 00 00 01 BD for
                // private stream 1 follows at pos + 14.
                Assert.Equal(new byte[] { 0, 0, 1, 0xBD }, Slice(sub, pos + 14, 4));
                // Flag byte 0x80 means the PES header holds a PTS only. The next byte, at pos +
                // 22, is the header data length.
                Assert.Equal(0x80, sub[pos + 21]);
                int p = pos + 23;
                // The 33-bit PTS is spread over 5 bytes with marker bits. Each part is shifted out
                // of its byte and joined, highest bits first.
                long pts = ((long)(sub[p] >> 1) & 7) << 30 | (long)sub[p + 1] << 22 | (long)(sub[p + 2] >> 1) << 15 | (long)sub[p + 3] << 7 | (long)(sub[p + 4] >> 1);
                Assert.Equal(ms[i] * 90L, pts);
                // The substream id follows the PES header data. 0x20 is subpicture stream 0.
                Assert.Equal(0x20, sub[p + sub[pos + 22]]);
                // The subpicture: its size, the offset of its control sequences and the hide time.
                int spu = p + sub[pos + 22] + 1;
                int size = sub[spu] << 8 | sub[spu + 1], ctrl = sub[spu + 2] << 8 | sub[spu + 3];
                int pesLen = sub[pos + 18] << 8 | sub[pos + 19];
                // The PES length counts three header bytes, the header data and the one-byte
                // substream id. What remains is the subpicture, so size = pesLen - 4 - header
                // length.
                Assert.Equal(size, pesLen - 4 - sub[pos + 22]);
                // The control sequences fill the last 30 bytes of the subpicture.
                Assert.Equal(ctrl + 30, size);
                // The hide delay counts units of 1024/90000 s. For 1,500 ms that is 135,000 / 1024
                // = 131, and for 1,544 ms it is 138,960 / 1024 = 135.
                Assert.Equal(shown[i] * 90 / 1024, sub[spu + ctrl + 24] << 8 | sub[spu + ctrl + 25]);
                // 0x02 is the stop-display command of the DVD subpicture control sequence.
                Assert.Equal(0x02, sub[spu + ctrl + 28]);
            }
        }

        static byte[] Slice(byte[] a, int from, int count)
        {
            byte[] r = new byte[count];
            // Array.Copy throws if the range runs past the end of the .sub bytes, and the test
            // then fails.
            Array.Copy(a, from, r, 0, count);
            return r;
        }
    }
}
