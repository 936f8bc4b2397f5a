/*
 * Drives frmMain and its small dialogs by calling their private handlers and fields through
 * reflection, on a project that Open builds in TestEnv's HOME. It then checks grid cells, model
 * objects, and the Persian SRT and .MBTAP text written to disk. The written SRT puts the first
 * lines at 00:00:01,000–00:00:01,800 and 00:00:02,000–00:00:02,800, as the shift test's asserts
 * show. The last tests work on UndoRedoList and Subtitle alone, without a window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GardaVio.Tests
{
    public class EditingTests
    {
        private static readonly Encoding Enc = Encoding.GetEncoding(1256);

        /// <summary>
        /// GetMethod by name alone throws AmbiguousMatchException on an overloaded name and returns
        /// null for a missing one. An exception thrown by the handler arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// The value is cast to T, so a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static string ProjectDir(string proj)
        {
            return Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Project", proj);
        }

        /// <summary>
        /// Starts the program on a fresh HOME and makes a project with one subtitle of the given
        /// Persian lines (one a second), as itmNewProject and CreateNewSubtitle do past their dialogs.
        /// </summary>
        private static frmMain Open(string proj, string movie, params string[] texts)
        {
            // Removed before the window is built, so no settings file written by an earlier test
            // is left in this HOME.
            File.Delete(Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Settings.txt"));
            frmMain frm = new frmMain();
            frm.Show();
            Application.DoEvents();
            Call(frm, "CreateNewProject", proj);
            Subtitle sub = new Subtitle();
            sub.Name = "s1";
            sub.PersianName = "s1_Persian.srt";
            sub.MoviePath = movie ?? "";
            // File.Copy here does not overwrite, so a project name already used in this HOME
            // throws. The tests give each case its own name, such as "tags" plus the text's
            // length.
            File.Copy(TestEnv.WriteSrt(proj + ".srt", Enc, texts), Path.Combine(ProjectDir(proj), sub.PersianName));
            frm.CurrentProject.AddNewSubtitle(sub);
            frm.LoadCurrentSubtitle();
            frm.CurrentProject.SaveProject();
            frm.ShowSubtitlesStatus(true);
            return frm;
        }

        private static string PersianOnDisk(string proj)
        {
            return File.ReadAllText(Path.Combine(ProjectDir(proj), "s1_Persian.srt"), Enc);
        }

        private static string ProjectOnDisk(string proj)
        {
            return File.ReadAllText(Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Project", proj + ".MBTAP"));
        }

        private static void Key(frmMain frm, string handler, Keys keys)
        {
            Call(frm, handler, frm, new KeyEventArgs(keys));
        }

        [Fact]
        public void EditedLineIsCommittedWithItsTagsAndMarkedTranslated()
        {
            frmMain frm = Open("edit", null, "one", "two", "three");
            frm.txtText.Text = "سلام";
            frm.txtText.SelectAll();
            Call(frm, "btnBold_Click", frm, EventArgs.Empty);
            KeyEventArgs enter = new KeyEventArgs(Keys.Control | Keys.Return);
            // Ctrl+Enter commits the edited line and moves to the next row.
            Call(frm, "txtText_KeyDown", frm, enter);

            // The Enter must not reach the box, where the next line is selected by then.
            Assert.True(enter.SuppressKeyPress);
            // The cell keeps the tag and gains a CRLF, and column 3 turns LightGreen because the
            // line is marked translated.
            Assert.Equal("<b>سلام</b>\r\n", frm.gridTexts[3, 0].Value);
            Assert.Equal(1, frm.gridTexts.CurrentRow.Index);
            Assert.True(frm.CurrentSubtitle.Lines[0].Translate);
            Assert.Equal(Color.LightGreen, frm.gridTexts[3, 0].Style.BackColor);
            Assert.Contains("<b>سلام</b>", PersianOnDisk("edit"));
            // Each line's flags are saved as two digits, translate then check, so the committed
            // first line reads 10 and the second 00.
            Assert.Contains("s1_Persian.srt\r\n!EXIST\r\n!EXIST\r\n1\r\n3\r\nArabic\r\n0\r\n10\r\n00\r\n", ProjectOnDisk("edit"));
            frm.Close();
        }

        [Fact]
        public void FlagsColourTheRowAndEachIsUndoneAndRedone()
        {
            frmMain frm = Open("flags", null, "one", "two");
            // Ctrl+K sets Check and colours column 0 Yellow. Ctrl+T then adds Translate; a line
            // with both shows GreenYellow and is saved as 11.
            Key(frm, "frmMain_KeyDown", Keys.Control | Keys.K);
            Assert.Equal(Color.Yellow, frm.gridTexts[0, 0].Style.BackColor);
            Key(frm, "frmMain_KeyDown", Keys.Control | Keys.T);
            Assert.Equal(Color.GreenYellow, frm.gridTexts[0, 0].Style.BackColor);
            Assert.Contains("\r\n11\r\n00\r\n", ProjectOnDisk("flags"));
            // Leaving the edit box commits the line without an action to undo.
            Call(frm, "txtText_Leave", frm, EventArgs.Empty);

            // Undo goes back one action at a time: the first reverts Ctrl+T, the second reverts
            // Ctrl+K and the White colour. The two Redos bring both back in order.
            Call(frm, "itmUndo_Click", frm, EventArgs.Empty);
            Assert.False(frm.CurrentSubtitle.Lines[0].Translate || frm.CurrentSubtitle.Lines[1].Translate);
            Call(frm, "itmUndo_Click", frm, EventArgs.Empty);
            Assert.False(frm.CurrentSubtitle.Lines[0].Check);
            Assert.Equal(Color.White, frm.gridTexts[0, 0].Style.BackColor);
            Call(frm, "itmRedo_Click", frm, EventArgs.Empty);
            Call(frm, "itmRedo_Click", frm, EventArgs.Empty);
            Assert.True(frm.CurrentSubtitle.Lines[0].Check && frm.CurrentSubtitle.Lines[0].Translate);
            frm.Close();
        }

        [Fact]
        public void TypedTextIsUndoneAndRedone()
        {
            frmMain frm = Open("undotext", null, "one", "two");
            Key(frm, "txtText_KeyDown", Keys.Space);
            frm.txtText.Text = "دو";
            Call(frm, "itmUndo_Click", frm, EventArgs.Empty);
            // The model line keeps its CRLF, while the box shows the text without it.
            Assert.Equal("one\r\n", frm.CurrentPersian.Lines[0].Text);
            Assert.Equal("one", frm.txtText.Text);
            // A text entry holds the text before the change, so the first Redo puts back the one
            // just undone and the second the text typed.
            Call(frm, "itmRedo_Click", frm, EventArgs.Empty);
            Call(frm, "itmRedo_Click", frm, EventArgs.Empty);
            Assert.Equal("دو", frm.gridTexts[3, 0].Value);
            Assert.Equal("دو", frm.txtText.Text);
            frm.Close();
        }

        [Theory]
        [InlineData("one", "two", "three")]
        [InlineData("three")]
        public void UndoOfRemovingTheLastLineBringsBackItsFlags(params string[] texts)
        {
            int count = texts.Length, last = count - 1;
            frmMain frm = Open("undoremove" + count, null, texts);
            // Both flags are set on the last line so that the Undo has to restore them as well as
            // the text.
            frm.CurrentSubtitle.Lines[last] = new TranslateOrCheck(true, true);
            // What RemoveCurrLine records and does once its question is answered Yes; removing the
            // only line leaves the grid with no current row.
            UndoRedo ur = new UndoRedo { Actions = ActionType.RemoveLine, LineNum = last, TimeStart = "00:00:03,000", TimeEnd = "00:00:03,800", Text = "three", Translate = true, Check = true };
            frm.CurrentPersian.clsUndoRedo.AddAction(ur, true);
            // The flag array, the Persian lines and the grid rows each lose the line, so the Undo
            // must put it back in all three.
            frm.CurrentSubtitle.RemoveLine(last);
            frm.CurrentPersian.Lines.RemoveAt(last);
            frm.gridTexts.Rows.RemoveAt(last);

            Call(frm, "itmUndo_Click", frm, EventArgs.Empty);
            Assert.Equal(count, frm.gridTexts.Rows.Count);
            Assert.Equal("three", frm.CurrentPersian.Lines[last].Text);
            Assert.Equal(count, frm.CurrentSubtitle.Lines.Length);
            Assert.True(frm.CurrentSubtitle.Lines[last].Translate && frm.CurrentSubtitle.Lines[last].Check);
            frm.Close();
        }

        [Fact]
        public void EditTimeOkSetsBothTimesOfTheLine()
        {
            frmMain frm = Open("edittime", null, "one", "two");
            frmEditTime f = new frmEditTime(frm.CurrentPersian, 1);
            Field<MaskedTextBox>(f, "txtTimeStart").Text = "00:00:01,900";
            Field<MaskedTextBox>(f, "txtTimeEnd").Text = "00:00:04,250";
            Call(f, "cmdOK_Click", f, EventArgs.Empty);
            Assert.Equal("00:00:01,900", frm.CurrentPersian.Lines[1].StartTime);
            // Duration is end minus start in milliseconds: 4,250 − 1,900 = 2,350.
            Assert.Equal(2350, frm.CurrentPersian.Lines[1].Duration);
            frm.Close();
        }

        [Fact]
        public void ShiftMovesEveryLineInGridAndFile()
        {
            frmMain frm = Open("shift", null, "one", "two");
            frmShiftSubtitleTime f = new frmShiftSubtitleTime(frm);
            Field<MaskedTextBox>(f, "txtTime").Text = "00:00:01,500";
            Call(f, "cmdOK_Click", f, EventArgs.Empty);
            Assert.Equal("00:00:03,500", frm.gridTexts[1, 1].Value);
            Assert.Equal("00:00:04,300", frm.CurrentPersian.Lines[1].EndTime);
            Assert.Contains("00:00:02,500 --> 00:00:03,300", PersianOnDisk("shift"));
            frm.Close();
        }

        [Fact]
        public void F7AndF8AddALineWhereItsTimeFalls()
        {
            string avi = TestEnv.WriteAvi("movie.avi", 40000, 2500);
            frmMain frm = Open("newline", avi, "one", "two");
            frm.VPlayer.CurrentPosition = 2.9;
            Key(frm, "frmMain_KeyDown", Keys.F7);
            frm.VPlayer.CurrentPosition = 3.5;
            Key(frm, "frmMain_KeyDown", Keys.F8);

            Assert.Equal(3, frm.gridTexts.Rows.Count);
            Assert.Equal("00:00:02,900", frm.gridTexts[1, 2].Value);
            Assert.Equal("00:00:03,500", frm.CurrentPersian.Lines[2].EndTime);
            Assert.Equal(3, frm.CurrentSubtitle.Lines.Length);
            Assert.Equal(ActionType.AddLine, frm.CurrentPersian.clsUndoRedo.GetActionList()[0].Actions);
            // The pending start kept by F7 is cleared once F8 adds the line.
            Assert.Equal("", Field<string>(frm, "NewSubStartTime"));
            frm.Close();
        }

        [Fact]
        public void MultiAddGivesOnlyTheLinesThatFitTheShrunkSpan()
        {
            int count = 0;
            using (frmAddLineOption f = new frmAddLineOption("00:00:04,000", "00:00:05,000"))
            {
                // Only the last argument, the count the dialog reports, is kept.
                f.MultiDurationFinish += (s, e, l, c) => count = c;
                Field<MaskedTextBox>(f, "txtMultiLineLength").Text = "000000200";
                Field<TextBox>(f, "txtLinesCount").Text = "5";
                Field<MaskedTextBox>(f, "txtCurrDuration").Text = "000000500";
                Call(f, "cmdAddMultiLine_Click", f, EventArgs.Empty);
            }
            Assert.Equal(2, count);
        }

        [Fact]
        public void SelectionIsSavedAndInsertedAndSymbolsGoInAtTheCaret()
        {
            frmMain frm = Open("words", null, "one");
            frm.txtText.Text = "سلام دنیا";
            // Characters 5 to 8 of سلام دنیا are دنیا, the word saved below.
            frm.txtText.Select(5, 4);
            Call(frm, "btnAddToSavedWord_Click", frm, EventArgs.Empty);
            frm.txtText.Select(0, 0);
            ToolStripSplitButton saved = Field<ToolStripSplitButton>(frm, "btnSavedWord");
            Call(frm, "btnSavedWord_DropDownItemClicked", saved, new ToolStripItemClickedEventArgs(saved.DropDownItems[0]));
            ToolStripDropDownButton symbols = Field<ToolStripDropDownButton>(frm, "cmbSymbols");
            Call(frm, "cmbSymbols_DropDownItemClicked", symbols, new ToolStripItemClickedEventArgs(symbols.DropDownItems[1]));
            // The saved word goes in at the caret at 0 and leaves the caret after it, so the
            // second symbol item, ©, follows the word.
            Assert.Equal("دنیا©سلام دنیا", frm.txtText.Text);
            frm.Close();
        }

        [Fact]
        public void EditedSavedWordsAreChangedAndRemoved()
        {
            Subtitle sub = new Subtitle();
            sub.AddSavedWord(new Subtitle.clsSavedWord(1, "یک"));
            sub.AddSavedWord(new Subtitle.clsSavedWord(1, "دو"));
            frmEditSavedWords f = new frmEditSavedWords(sub);
            ListBox list = Field<ListBox>(f, "lstWords");
            list.SelectedIndex = 0;
            // The new word is trimmed, so " سه " is stored as سه.
            Field<TextBox>(f, "txtWord").Text = " سه ";
            Call(f, "cmdChange_Click", f, EventArgs.Empty);
            // Words are listed newest first, as the transport test shows. Index 0 was دو and is
            // now سه, and index 1 is یک, which is removed.
            list.SelectedIndex = 1;
            Call(f, "cmdRemove_Click", f, EventArgs.Empty);
            Assert.Equal(new[] { "سه" }, sub.SavedWord.ConvertAll(w => w.word));
        }

        [Fact]
        public void SavedWordsOfTickedSubtitlesComeOverInTheirOrder()
        {
            Project proj = new Project();
            Subtitle cur = new Subtitle { Name = "a" }, other = new Subtitle { Name = "b" }, skipped = new Subtitle { Name = "c" };
            proj.Subtitles.AddRange(new[] { cur, other, skipped });
            cur.AddSavedWord(new Subtitle.clsSavedWord(1, "یک"));
            other.AddSavedWord(new Subtitle.clsSavedWord(1, "یک"));
            other.AddSavedWord(new Subtitle.clsSavedWord(1, "دو"));
            skipped.AddSavedWord(new Subtitle.clsSavedWord(1, "سه"));
            frmTransportSavedWords f = new frmTransportSavedWords(proj, cur);
            CheckedListBox list = Field<CheckedListBox>(f, "lstSubtitles");
            // The target a is not listed, so index 0 below is b.
            Assert.Equal(2, list.Items.Count);
            list.SetItemChecked(0, true);
            Call(f, "cmdOK_Click", f, EventArgs.Empty);
            Assert.Equal(new[] { "دو", "یک" }, cur.SavedWord.ConvertAll(w => w.word));
            // The source subtitle is left as it was.
            Assert.Equal(new[] { "دو", "یک" }, other.SavedWord.ConvertAll(w => w.word));
        }

        [Theory]
        [InlineData("itmBeginSiteTitle_Click")]
        [InlineData("itmEndSiteTitle_Click")]
        [InlineData("itmBeginTransTitle_Click")]
        [InlineData("itmEndTransTitle_Click")]
        public void UnsetTitleOnAFreshHomeLeavesTheLine(string handler)
        {
            frmMain frm = Open("title_" + handler, null, "one");
            // On a fresh HOME no title text is set, so each handler leaves the line as it was.
            Call(frm, handler, frm, EventArgs.Empty);
            Assert.Equal("one", frm.txtText.Text);
            frm.Close();
        }

        [Fact]
        public void CutTakesTheTaggedSelectionOut()
        {
            frmMain frm = Open("cut", null, "<b>سلام دوست</b>");
            // The edit box shows the text without tags, so 5 and 4 select دوست, and the cut
            // carries the word's bold tag with it to the clipboard.
            frm.txtText.Select(5, 4);
            Call(frm, "btnCut_Click", frm, EventArgs.Empty);
            Assert.Equal("سلام ", frm.txtText.Text);
            Assert.Equal("<b>دوست</b>\r\n", Clipboard.GetText());
            frm.Close();
        }

        [Fact]
        public void LineLongerThan48BlinksTheCounter()
        {
            frmMain frm = Open("long", null, "one");
            frm.txtText.Text = new string('ب', 49);
            ToolStripLabel counter = Field<ToolStripLabel>(frm, "lblCharacterInLine");
            // For 49 characters the counter reads 48/49 and the blink timer runs; each tick flips
            // the counter between red and black.
            Assert.Equal("48/49", counter.Text);
            Assert.True(Field<Timer>(frm, "tmLineisTooLong").Enabled);
            Call(frm, "tmLineisTooLong_Tick", frm, EventArgs.Empty);
            Assert.Equal(Color.Red, counter.ForeColor);
            Call(frm, "tmLineisTooLong_Tick", frm, EventArgs.Empty);
            Assert.Equal(Color.Black, counter.ForeColor);
            frm.Close();
        }

        [Theory]
        [InlineData("<b>سلام</b>")]
        [InlineData("<i><u>سلام</u></i>\r\n<font color=\"#ff0000\">دوست</font>")]
        [InlineData("<i>سلام</i>\r\n<u>دوست</u>")]
        [InlineData("1 > 0\r\n<b>سلام</b>")]
        public void TagsComeBackFromTheEditBoxAsTheyWent(string text)
        {
            frmMain frm = Open("tags" + text.Length, null, text);
            // Each text is put in the rich edit box and read back. It must come back unchanged
            // plus a closing CRLF, whether its tags are nested, spread over lines or next to a
            // bare >.
            Assert.Equal(text + "\r\n", Call(frm, "GetSubtitleFromRichTextBox"));
            frm.Close();
        }

        [Fact]
        public void UndoRedoListStopsAtBothEndsAndDropsTheUndoneTail()
        {
            UndoRedoList list = new UndoRedoList();
            Assert.Null(list.Undo());
            UndoRedo a = new UndoRedo(), b = new UndoRedo(), c = new UndoRedo();
            list.AddAction(a, true);
            list.AddAction(b, true);
            // Redo gives null while nothing has been undone.
            Assert.Null(list.Redo());
            Assert.Same(b, list.Undo());
            Assert.Same(a, list.Undo());
            Assert.Null(list.Undo());
            Assert.Same(a, list.Redo());
            // After two Undos, Redo gave back a, the entry undone last. Adding c now drops the
            // undone b, so Redo has nothing and Undo goes c, then a.
            list.AddAction(c, true);
            Assert.Null(list.Redo());
            Assert.Same(c, list.Undo());
            Assert.Same(a, list.Undo());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UndoRedoListPast100UndoesTheLastRecordedAction(bool snapshot)
        {
            UndoRedoList list = new UndoRedoList();
            UndoRedo[] done = new UndoRedo[101];
            // 101 actions go in and the list keeps 100. When all are passed true, the last one is
            // undone first; when the 101st is passed false, the first Undo gives done[99].
            for (int i = 0; i < 101; i++)
                list.AddAction(done[i] = new UndoRedo(), snapshot ? i < 100 : true);
            Assert.Equal(100, list.GetActionList().Count);
            Assert.Same(done[snapshot ? 99 : 100], list.Undo());
            Assert.Same(done[snapshot ? 98 : 99], list.Undo());
        }

        [Fact]
        public void FlagsAreInsertedBeforeAfterAndAtTheEndAndRemoved()
        {
            Subtitle sub = new Subtitle();
            sub.LineCount = 2;
            sub.Lines[1].Check = true;
            // A true second argument inserts before the index and false inserts after it. From
            // [00, 01] the list goes to [00, 10, 01], then [00, 00, 10, 01], and then, with index
            // 4 equal to the count, to [00, 00, 10, 01, 11].
            Assert.True(sub.AddLine(0, false, new TranslateOrCheck(true, false)));
            Assert.True(sub.AddLine(0, true, new TranslateOrCheck(false, false)));
            Assert.True(sub.AddLine(4, true, new TranslateOrCheck(true, true)));
            // Indexes past the end are refused: 6 before, and 5 after, on five entries.
            Assert.False(sub.AddLine(6, true, new TranslateOrCheck()));
            Assert.False(sub.AddLine(5, false, new TranslateOrCheck()));
            // RemoveLine(5) on five entries leaves the count at 5. Only the removal at 0 takes
            // effect, so four entries remain.
            sub.RemoveLine(5);
            sub.RemoveLine(0);
            Assert.Equal(4, sub.LineCount);
            Assert.Equal(new[] { "00", "10", "01", "11" }, Array.ConvertAll(sub.Lines, l => (l.Translate ? "1" : "0") + (l.Check ? "1" : "0")));

            Subtitle empty = new Subtitle();
            // On an empty array, index 0 with false still adds the single entry.
            Assert.True(empty.AddLine(0, false, new TranslateOrCheck(true, true)));
            Assert.Equal(1, empty.LineCount);
            Assert.True(empty.Lines[0].Check);
        }

        [Fact]
        public void CtrlBackspaceCommitsTheLineAndStaysAtTheFirst()
        {
            frmMain frm = Open("back", null, "one", "two");
            // The forward move takes a negative LastNum as the first line; so does the backward one.
            frm.CurrentSubtitle.LastNum = -1;
            frm.txtText.Text = "یک";
            Key(frm, "txtText_KeyDown", Keys.Control | Keys.Back);
            // Ctrl+Back commits the line as Ctrl+Enter does, with its CRLF and Translate flag, but
            // from the first line the row stays at 0.
            Assert.Equal("یک\r\n", frm.gridTexts[3, 0].Value);
            Assert.True(frm.CurrentSubtitle.Lines[0].Translate);
            Assert.Equal(0, frm.gridTexts.CurrentRow.Index);
            frm.Close();
        }
    }
}
