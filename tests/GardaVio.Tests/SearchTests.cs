/*
 * Exercises searching, navigation, bookmarks and line checks by opening a real frmMain on a
 * two-subtitle project and calling its private event handlers through reflection, as a menu click
 * would. Each test uses its own project name, so the files written under TestEnv.Home never
 * collide between tests. After a handler runs, the tests read the main grid's current row, a text
 * box, or a child form found among frm.OwnedForms. Open must run before any handler, because it
 * loads "main" as the current subtitle. The last tests drive SearchClass directly with no window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GardaVio.Tests
{
    /// <summary>Search, navigation, bookmarks and checks, through frmMain's own handlers.</summary>
    public class SearchTests
    {
        /// <summary>
        /// Persian side of "main", one string per cue. Row 1 holds the Latin "hello" and row 3 is
        /// the one over-long line. Row 4 holds no Persian letters, and row 5 holds two text lines.
        /// </summary>
        private static readonly string[] MainPersian =
        {
            "سلام دنيا",
            "اين يک آزمون hello",
            "<i>خط کج</i>",
            "اين خط بسيار بسيار طولاني است و از چهل و هشت نويسه بيشتر دارد",
            "Hello again",
            "خداحافظ سلام\r\nاين هم يک خط دوم است که چندان بلند نيست",
        };

        /// <summary>
        /// English side of "main", with the same cue count as MainPersian. "Hello" appears in rows
        /// 0, 1 and 4 in mixed case.
        /// </summary>
        private static readonly string[] MainEnglish = { "Hello world", "This is a test hello", "Italic line", "A long line", "Hello again", "Goodbye" };

        /// <summary>A project of two subtitles, "other" and then "main" (the current one), opened in a shown frmMain.</summary>
        private static frmMain Open(string proj)
        {
            string rel = Path.Combine("ZennoRia_Assistant", "Project", proj);
            Directory.CreateDirectory(Path.Combine(TestEnv.Home, rel));
            // Code page 1256 is the Arabic Windows code page. The Persian files are written in it,
            // and the replace test reads them back in it.
            Encoding fa = Encoding.GetEncoding(1256);
            TestEnv.WriteSrt(Path.Combine(rel, "other_Persian.srt"), fa, "سلامي دوباره", "چيز ديگر");
            TestEnv.WriteSrt(Path.Combine(rel, "other_English.srt"), Encoding.Default, "Hello there", "Something else");
            TestEnv.WriteSrt(Path.Combine(rel, "main_Persian.srt"), fa, MainPersian);
            TestEnv.WriteSrt(Path.Combine(rel, "main_English.srt"), Encoding.Default, MainEnglish);
            Project p = new Project();
            p.Name = proj;
            // "main" is added after "other", so it is second in the project grid and in the
            // other-subtitle search results.
            foreach (string n in new[] { "other", "main" })
                p.AddNewSubtitle(new Subtitle { Name = n, PersianName = n + "_Persian.srt", EnglishName = n + "_English.srt" });
            p.SaveProject();
            // The form is shown before CurrentProject is set, so its Load has already run and
            // cannot replace the project assigned here.
            frmMain frm = new frmMain();
            frm.Show();
            frm.CurrentProject = p;
            frm.LoadCurrentSubtitle();
            frm.ShowSubtitlesStatus(true);
            return frm;
        }

        private static object Call(object o, string method, params object[] args)
        {
            // Finds public or private instance methods by name. If the name is missing, GetMethod
            // returns null and the call fails with a NullReferenceException. Exceptions thrown by
            // the handler come back wrapped in TargetInvocationException.
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        private static void Click(object o, string handler)
        {
            // Passes the form itself as the sender, with empty event args, the way a WinForms
            // event would.
            Call(o, handler, o, EventArgs.Empty);
        }

        private static T Get<T>(object o, string field)
        {
            // The cast throws if the field holds a different control type than the test expects.
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>The project file in the project folder, so LoadProject takes it as already in place.</summary>
        private static string ProjectFile(string proj)
        {
            return Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Project", proj + ".MBTAP");
        }

        private static int Row(frmMain frm)
        {
            // CurrentRow is null when the grid has no current cell, and then this throws instead
            // of returning -1.
            return frm.gridTexts.CurrentRow.Index;
        }

        [Fact]
        public void FindWindowFindsTheFirstHitAndFindNextTheSecond()
        {
            using (frmMain frm = Open("find"))
            {
                Click(frm, "itmSearch_Click");
                frmFind find = frm.OwnedForms.OfType<frmFind>().Single();
                // The search is for lowercase "hello", yet the second hit is row 4, "Hello again".
                // So the find is case-insensitive, and the first hit is row 1 because row 0 holds
                // no "hello".
                Get<TextBox>(find, "txtFind").Text = "hello";
                Click(find, "cmdFind_Click");
                Assert.Equal(1, Row(frm));
                // Find Next goes on from the row the find window selected, instead of starting
                // over.
                Click(frm, "itmSearchNext_Click");
                Assert.Equal(4, Row(frm));
            }
        }

        [Fact]
        public void ReplaceAllChangesTheGridAndTheFile()
        {
            using (frmMain frm = Open("replace"))
            {
                Click(frm, "itmSearchAndReplace_Click");
                frmFind find = frm.OwnedForms.OfType<frmFind>().Single();
                Get<TextBox>(find, "txtFindR").Text = "hello";
                Get<TextBox>(find, "txtReplaceR").Text = "bye";
                Click(find, "cmdReplaceAllR_Click");
                // Column 3 of gridTexts holds the Persian text, and row 1 is the only Persian line
                // with a lowercase "hello".
                Assert.Equal("اين يک آزمون bye", frm.gridTexts[3, 1].Value);
                string file = Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Project", "replace", "main_Persian.srt");
                // Replace All also writes the Persian SRT to disk, since the change shows in the
                // file and not just in the grid.
                Assert.Contains("اين يک آزمون bye", File.ReadAllText(file, Encoding.GetEncoding(1256)));
            }
        }

        [Fact]
        public void SearchOfThePersianSelectionSelectsTheFirstHit()
        {
            using (frmMain frm = Open("cursub"))
            {
                // Row 3 is selected first, yet the hit found is row 0 and not row 5. This shows
                // the search of the selection starts from the top of the subtitle.
                frm.SelectRowOfGridText(3);
                frm.txtText.Text = "سلام";
                frm.txtText.SelectAll();
                Click(frm, "itmSearchInCurrSub_Click");
                Assert.Equal(0, Row(frm));
            }
        }

        [Fact]
        public void EnglishSearchHitInTheFirstLineShowsThatLine()
        {
            using (frmMain frm = Open("cursubeng"))
            {
                frm.txtSubtitle.Text = "Hello";
                frm.txtSubtitle.SelectAll();
                Click(frm, "itmSearchInCurrSubEng_Click");
                // The English text box shows the whole first cue once the search lands on it.
                Assert.Equal("Hello world", frm.txtSubtitle.Text);
            }
        }

        [Fact]
        public void SearchInOtherSubtitlesListsEachSubtitlesHitsAndSelectsARowOfTheCurrentOne()
        {
            using (frmMain frm = Open("othersub"))
            {
                frm.txtText.Text = "سلام";
                frm.txtText.SelectAll();
                Click(frm, "itmSearchInOtherSub_Click");
                frmSearchOtherSub sos = frm.OwnedForms.OfType<frmSearchOtherSub>().Single();
                TreeView tree = Get<TreeView>(sos, "treeResults");
                // The root nodes count hits per subtitle. "other" has one Persian cue containing
                // the word, and "main" has rows 0 and 5.
                Assert.Equal(new[] { "other (1)", "main (2)" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.StartsWith("6    00:00:06,000 --> 00:00:06,800", tree.Nodes[1].Nodes[1].Text);
                tree.SelectedNode = tree.Nodes[1].Nodes[1];
                Assert.Equal(5, Row(frm));
            }
        }

        [Fact]
        public void JumpLineBoxSelectsTheLine()
        {
            using (frmMain frm = Open("jumpline"))
            {
                // The box takes a 1-based line number, so "3" becomes row 2.
                Get<ToolStripTextBox>(frm, "txtJumpLine").Text = "3";
                // The handler acts on KeyUp of Return, so the event args must carry Keys.Return.
                Call(frm, "txtJumpLine_KeyUp", frm, new KeyEventArgs(Keys.Return));
                Assert.Equal(2, Row(frm));
            }
        }

        [Fact]
        public void JumpTimeBoxSelectsTheLineAtThatTime()
        {
            using (frmMain frm = Open("jumptime"))
            {
                Get<ToolStripTextBox>(frm, "txtJumpTime").Text = "00:00:04,500";
                Call(frm, "txtJumpTime_KeyUp", frm, new KeyEventArgs(Keys.Return));
                Assert.Equal(3, Row(frm));
            }
        }

        [Fact]
        public void JumpToNextUntranslatedSkipsTranslatedLines()
        {
            using (frmMain frm = Open("untrans"))
            {
                frm.CurrentSubtitle.Lines[1].Translate = true;
                frm.SelectRowOfGridText(0);
                Click(frm, "itmJumpToNextUnTranslate_Click");
                Assert.Equal(2, Row(frm));
            }
        }

        [Fact]
        public void JumpToCurrentLineTimeShowsTheEnglishLineThere()
        {
            using (frmMain frm = Open("currline"))
            {
                // Row 4 is "Hello again" on both sides. The handler shows the English cue at the
                // selected Persian line's time.
                frm.SelectRowOfGridText(4);
                Click(frm, "itmJump2CurrLine_Click");
                // Trim allows for padding around the displayed English text.
                Assert.Equal("Hello again", frm.txtSubtitle.Text.Trim());
            }
        }

        [Fact]
        public void JumpToPersianLineAtTheEnglishTime()
        {
            using (frmMain frm = Open("pertime"))
            {
                Get<Label>(frm, "lblCurrent").Text = "00:00:03,200";
                Click(frm, "JumpToPerEqualEngTime_Click");
                Assert.Equal(2, Row(frm));
            }
        }

        [Fact]
        public void BookmarksAreToggledSavedAndWalked()
        {
            using (frmMain frm = Open("bookmarks"))
            {
                // Row 2 is toggled twice, so it ends unmarked. Only rows 1 and 4 keep a bookmark.
                foreach (int i in new[] { 1, 4, 2, 2 })
                {
                    frm.SelectRowOfGridText(i);
                    Click(frm, "itmAddRemoveBookmark_Click");
                }
                Assert.Equal(new[] { false, true, false, false, true, false }, frm.CurrentSubtitle.Lines.Select(l => l.Check));
                // A bookmarked row is painted yellow in the Persian column.
                Assert.Equal(System.Drawing.Color.Yellow, frm.gridTexts[3, 4].Style.BackColor);
                Project saved = new Project();
                // The toggle also saves the project file, so a fresh Project loaded from disk sees
                // the bookmark.
                saved.LoadProject(ProjectFile("bookmarks"));
                Assert.True(saved.GetSubtitleByName("main").Lines[4].Check);

                frm.SelectRowOfGridText(0);
                // Starting from row 0, the first Next reaches row 1 and the second reaches row 4.
                // Previous then goes back to row 1.
                Click(frm, "itmJumpToNextBookmark_Click");
                Click(frm, "itmJumpToNextBookmark_Click");
                Assert.Equal(4, Row(frm));
                Click(frm, "itmJumpToPreBookmark_Click");
                Assert.Equal(1, Row(frm));
            }
        }

        [Fact]
        public void BookmarkListShowsTheBookmarkedLinesAndMovesTheMainGrid()
        {
            using (frmMain frm = Open("bookmarklist"))
            {
                frm.CurrentSubtitle.Lines[1].Check = true;
                frm.CurrentSubtitle.Lines[4].Check = true;
                Exception fault = null;
                // Exceptions raised inside WinForms event handlers while the form loads go to
                // Application.ThreadException instead of the caller. This hook captures them so
                // the test can assert that none happened.
                System.Threading.ThreadExceptionEventHandler onFault = (s, e) => fault = e.Exception;
                Application.ThreadException += onFault;
                using (frmBookmark list = new frmBookmark(frm.CurrentSubtitle, frm.CurrentPersian, frm))
                {
                    list.Show(frm);
                    // The handler is removed before the asserts, so it never outlives the window
                    // it watches.
                    Application.ThreadException -= onFault;
                    Assert.Null(fault);
                    DataGridView grid = Get<DataGridView>(list, "gridBookmarks");
                    Assert.Equal(new object[] { 2, 5 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    // Moving to the second bookmark row drives the main grid to that line, row 4.
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Assert.Equal(4, Row(frm));
                }
            }
        }

        [Fact]
        public void EmptyRangeSearchSelectsTheLineAfterTheGap()
        {
            using (frmMain frm = Open("emptyrange"))
            {
                frm.CurrentPersian.Lines[3].StartTime = "00:00:06,000";
                frm.CurrentPersian.Lines[3].EndTime = "00:00:06,800";
                Click(frm, "itmFindaFreeRange_Click");
                frmFindEmptyRange range = frm.OwnedForms.OfType<frmFindEmptyRange>().Single();
                Get<MaskedTextBox>(range, "txtTime").Text = "02";
                Click(range, "cmdSearch_Click");
                // The search selects the line after the gap, which is the moved line at row 3.
                Assert.Equal(3, Row(frm));
            }
        }

        [Theory]
        [InlineData("itmCheckUnTranslatedWords_Click", new[] { 2, 5 })]
        [InlineData("itmCheckTimeRanges_Click", new[] { 3, 5 })]
        [InlineData("tlbCheckLongLines_Click", new[] { 4 })]
        public void ChecksListTheLinesFoundAndAChosenOneIsSelected(string handler, int[] lines)
        {
            // The handler name doubles as the project name, so each theory case writes its own
            // project folder.
            using (frmMain frm = Open(handler))
            {
                // Line 3 ends before it starts; line 5 starts before line 4 ends.
                frm.CurrentPersian.Lines[2].EndTime = "00:00:02,500";
                frm.CurrentPersian.Lines[4].StartTime = "00:00:04,500";
                Click(frm, handler);
                frmCheckSubLines check = frm.OwnedForms.OfType<frmCheckSubLines>().Single();
                DataGridView grid = Get<DataGridView>(check, "gridLines");
                Assert.Equal(lines, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[0].Value));
                frm.SelectRowOfGridText(0);
                // The current cell is cleared first, so the following assignment is a real change
                // even when that row was already current. The change is what moves the main grid.
                grid.CurrentCell = null;
                grid.CurrentCell = grid.Rows[lines.Length - 1].Cells[0];
                // A 1-based line number maps to main grid row number - 1.
                Assert.Equal(lines[lines.Length - 1] - 1, Row(frm));
            }
        }

        [Fact]
        public void MarkingLinesHoldingPersianTranslatedSavesAndCounts()
        {
            using (frmMain frm = Open("markpersian"))
            {
                Click(frm, "itmCheckedPersianLines_Click");
                // Only row 4, "Hello again", holds no Persian letters, so it alone stays unmarked.
                Assert.Equal(new[] { true, true, true, true, false, true }, frm.CurrentSubtitle.Lines.Select(l => l.Translate));
                Assert.Equal(System.Drawing.Color.LightGreen, frm.gridTexts[3, 0].Style.BackColor);
                // Row 1 of gridProject is "main". Its status column reads translated/total, which
                // is 5 of 6.
                Assert.Equal("5/6", Get<DataGridView>(frm, "gridProject")[1, 1].Value);
                Project saved = new Project();
                saved.LoadProject(ProjectFile("markpersian"));
                // The mark is saved to the project file along with the translated count.
                Assert.Equal(5, saved.GetSubtitleByName("main").TransCount);
            }
        }

        [Fact]
        public void NextFoundLineWrapsAroundAfterTheLastHit()
        {
            // SearchClass is built with a null owner and fed a SubtitleFile in memory, so no
            // window takes part.
            SearchClass search = new SearchClass(null);
            search.Sub = new SubtitleFile();
            foreach (string t in new[] { "a x", "b", "c X" })
                search.Sub.Lines.Add(new SubtitleLine { Text = t });
            search.SearchStr = "x";
            // The matches are case-insensitive, at rows 0 and 2. After the last hit one call
            // returns -1, and the next call starts again at row 0.
            Assert.Equal(new[] { 0, 2, -1, 0 }, Enumerable.Range(0, 4).Select(i => search.GetNextFoundLine()));
        }

        [Fact]
        public void PersianYehInTheQueryFindsArabicYehInTheText()
        {
            SearchClass search = new SearchClass(null);
            search.Sub = new SubtitleFile();
            search.Sub.Lines.Add(new SubtitleLine { Text = "چيز" });
            // The query uses Persian yeh and the text uses Arabic yeh. The search treats the two
            // letters as equal.
            search.SearchStr = "چیز";
            Assert.Equal(0, search.GetNextFoundLine());
        }

        [Theory]
        [InlineData("00:00:02,900", 2, 2)]
        [InlineData("00:00:10,000", -1, 0)]
        public void JumpToTimeBetweenLinesTakesTheNextAndPastTheEndNothing(string time, int index, int row)
        {
            // The project name includes the expected index, so the two theory cases do not share a
            // folder.
            using (frmMain frm = Open("time" + index))
            {
                frm.SelectRowOfGridText(0);
                Assert.Equal(index, frm.JumpToCustomTime(time, false));
                Assert.Equal(row, Row(frm));
            }
        }
    }
}
