/*
 * Exercises the project and subtitle file handling end to end: creating, opening, saving as,
 * renaming and removing projects and subtitles on disk under the test home, plus the progress
 * report, grid sorting and the save-string format. Menu handlers are called through reflection
 * while Answering runs a UI timer that answers every modal form that opens. Typing fills frmInput,
 * and Choosing feeds paths to file dialogs, so the tests need no person. MainWith builds a saved
 * project whose subtitles each hold three Persian lines. Load reads a .MBTAP back with any message
 * closed and returns null when it is refused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GardaVio.Tests
{
    /// <summary>The Project and Subtitle menus' jobs, through frmMain, Project and Subtitle.</summary>
    public class ProjectTests
    {
        /// <summary>
        /// Windows-1256, the code page every Persian subtitle file here is written in.
        /// </summary>
        private static readonly Encoding Arabic = Encoding.GetEncoding(1256);

        /// <summary>
        /// The root every project's folder and .MBTAP file live in; the trailing slash lets names
        /// be appended directly.
        /// </summary>
        private static string Folder { get { return Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Project") + "/"; } }

        private static object Call(object o, string name, params object[] args)
        {
            // Works on any object, so the same helper drives frmMain, frmInput, the report form
            // and the date tools.
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Runs act while a timer hands each modal form (frmInput, MessageBox, file dialog) to answer.</summary>
        private static void Answering(Action<Form> answer, Action act)
        {
            // A Windows Forms timer ticks on the UI thread, and a modal form runs its own message
            // loop, so the ticks still arrive while act is blocked inside ShowDialog.
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    // The modal forms are copied into an array first, because answering one closes
                    // it and changes Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                        answer(f);
                };
                t.Start();
                // When act returns, disposing the timer stops it, so no later modal form is
                // answered by this call.
                act();
            }
        }

        /// <summary>Types text into a frmInput and presses OK; closes any other modal form.</summary>
        private static Action<Form> Typing(string text)
        {
            return f =>
            {
                if (f is frmInput)
                {
                    Field<TextBox>(f, "txtInput").Text = text;
                    // The sender is passed as null; the OK handler is expected not to use it.
                    Call(f, "cmdOK_Click", null, EventArgs.Empty);
                }
                else
                    f.Close();
            };
        }

        /// <summary>Answers each file dialog with the next path (cancels it when none is left); closes any other modal form.</summary>
        private static Action<Form> Choosing(params string[] paths)
        {
            // The queue is shared by every call of the returned action, so each file dialog in
            // turn takes the next path; the first dialog gets the first path.
            Queue<string> left = new Queue<string>(paths);
            return f =>
            {
                Button open = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                // Forms without an Open button are messages, and closing a dialog when no path is
                // left cancels it; both return without choosing.
                if (open == null || left.Count == 0)
                {
                    f.Close();
                    return;
                }
                // Mono's dialog: the file name box is the plain ComboBox left empty.
                f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = left.Dequeue();
                // Clicking Open accepts the typed path just as a user would.
                open.PerformClick();
            };
        }

        /// <summary>The main window with a new project NAME holding subtitles of three Persian lines each.</summary>
        private static frmMain MainWith(string name, params string[] subs)
        {
            string dir = Folder + name + "/";
            frmMain m = new frmMain();
            m.Show();
            Application.DoEvents();
            // A false result from CreateNewProject fails the test at once instead of letting later
            // steps run on no project.
            Assert.True((bool)Call(m, "CreateNewProject", name));
            foreach (string sub in subs)
            {
                // File.Copy without overwrite throws if the project folder already holds this
                // file.
                File.Copy(TestEnv.WriteSrt(sub + ".srt", Arabic, "سلام", "خوب", "بله"), dir + sub + "_Persian.srt");
                // Each subtitle is added and then loaded, so the last one named ends up current.
                m.CurrentProject.AddNewSubtitle(new Subtitle { Name = sub, PersianName = sub + "_Persian.srt" });
                m.LoadCurrentSubtitle();
            }
            // Saving writes the .MBTAP, which the open, rename and reload tests below read back
            // from disk.
            m.CurrentProject.SaveProject();
            m.ShowSubtitlesStatus(true);
            return m;
        }

        /// <summary>Loads a .MBTAP, closing any message it shows; null when it is refused.</summary>
        private static Project Load(string path)
        {
            Project p = new Project();
            bool loaded = false;
            // Any message LoadProject shows is closed, and a false result becomes null for the
            // caller.
            Answering(f => f.Close(), () => loaded = p.LoadProject(path));
            return loaded ? p : null;
        }

        private static DataGridView Grid(frmMain m)
        {
            return Field<DataGridView>(m, "gridProject");
        }

        [Fact]
        public void NewProjectFromTheMenuIsMadeOnDiskAndShown()
        {
            using (frmMain m = MainWith("NewA"))
            {
                // The name dialog is answered with NewB, and the window must be enabled again
                // afterwards.
                Answering(Typing("NewB"), () => Call(m, "itmNewProject_Click", null, EventArgs.Empty));
                Assert.True(m.Enabled);
                Assert.Equal("NewB", m.CurrentProject.Name);
                Assert.True(Directory.Exists(Folder + "NewB"));
                Assert.True(File.Exists(Folder + "NewB.MBTAP"));
                Assert.EndsWith("NewB", Field<GroupBox>(m, "gProject").Text);
            }
        }

        [Fact]
        public void NewSubtitleWithoutFilesGetsAnEmptyPersianFileAndOneLine()
        {
            using (frmMain m = MainWith("NewSub"))
            {
                // Only the name is typed, so every file dialog that follows is closed and no
                // Persian or English file is chosen.
                Answering(Typing("S1"), () => Call(m, "itmNewSubtitle_Click", null, EventArgs.Empty));
                Assert.Equal("S1", m.CurrentSubtitle.Name);
                Assert.True(File.Exists(Folder + "NewSub/S1_Persian.srt"));
                // With no Persian file chosen, an empty one is made and the text grid still shows
                // a single line.
                Assert.Equal(1, Field<DataGridView>(m, "gridTexts").Rows.Count);
                // The new subtitle is written to the project file immediately, without an explicit
                // save.
                Assert.Contains("S1_Persian.srt", File.ReadAllText(Folder + "NewSub.MBTAP"));
            }
        }

        [Fact]
        public void NewSubtitleRefusedForItsEnglishFileCanBeMadeAgain()
        {
            string persian = TestEnv.WriteSrt("again.srt", Arabic, "سلام");
            string broken = Path.Combine(TestEnv.Home, "again-broken.srt");
            // The second cue of this file has no start time, so reading it as the English file
            // fails.
            File.WriteAllText(broken, "1\r\n00:00:01,000 --> 00:00:02,000\r\nسلام\r\n\r\n2\r\n--> 00:00:04,000\r\nبد\r\n", Arabic);
            using (frmMain m = MainWith("Again", "A"))
            {
                bool made = true;
                // The first dialog takes the Persian file and the second the broken English one,
                // so creation is refused.
                Answering(Choosing(persian, broken), () => made = m.CreateNewSubtitle("S"));
                Assert.False(made);
                // A refused subtitle leaves no Persian copy behind in the project folder, so the
                // same name can be used again.
                Assert.False(File.Exists(Folder + "Again/S_Persian.srt"));
                // With only a Persian path queued, the English dialog is cancelled, and creation
                // succeeds without an English file.
                Answering(Choosing(persian), () => made = m.CreateNewSubtitle("S"));
                Assert.True(made);
                Assert.Equal("S", m.CurrentSubtitle.Name);
            }
        }

        [Fact]
        public void OpenedMbtasIsTakenOnlyWhenItsFilesCanBeCopied()
        {
            string dir = Path.Combine(TestEnv.Home, "mbtas") + "/";
            Directory.CreateDirectory(dir);
            // The .MBTAS is built by GetSaveString, so it names both a Persian and an English
            // file.
            File.WriteAllText(dir + "B.MBTAS", new Subtitle { Name = "B", PersianName = "B_Persian.srt", EnglishName = "B_English.srt" }.GetSaveString());
            File.Copy(TestEnv.WriteSrt("b.srt", Arabic, "سلام"), dir + "B_Persian.srt", true);
            using (frmMain m = MainWith("OpenSub", "A"))
            {
                // The English file it names is not beside it.
                Answering(Choosing(dir + "B.MBTAS"), () => Call(m, "itmOpenSubtitle_Click", null, EventArgs.Empty));
                // Opening it fails because the English file it names is missing, so A is still the
                // only subtitle.
                Assert.Single(m.CurrentProject.Subtitles);
                // A file of the same name is already in the project folder.
                File.Copy(dir + "B_Persian.srt", dir + "B_English.srt", true);
                File.WriteAllText(Folder + "OpenSub/B_English.srt", "");
                Answering(Choosing(dir + "B.MBTAS"), () => Call(m, "itmOpenSubtitle_Click", null, EventArgs.Empty));
                // A file already in the project folder blocks the open and is not overwritten; it
                // still reads empty.
                Assert.Single(m.CurrentProject.Subtitles);
                Assert.Equal("", File.ReadAllText(Folder + "OpenSub/B_English.srt"));

                File.Delete(Folder + "OpenSub/B_English.srt");
                // With both files present and nothing in the way, the open copies them in and
                // loads the Persian lines.
                Answering(Choosing(dir + "B.MBTAS"), () => Call(m, "itmOpenSubtitle_Click", null, EventArgs.Empty));
                Assert.Equal("B", m.CurrentSubtitle.Name);
                Assert.True(File.Exists(Folder + "OpenSub/B_English.srt"));
                Assert.Equal("سلام", m.CurrentPersian.Lines[0].Text.Trim());
            }
        }

        [Fact]
        public void ProjectOpenedFromItsOwnFolderStaysInPlace()
        {
            using (frmMain m = MainWith("Own", "A"))
            {
                // Loading from the project folder itself keeps the files where they are.
                Assert.Equal("A", Load(Path.Combine(Folder, "Own.MBTAP")).Subtitles[0].Name);
                Assert.True(File.Exists(Folder + "Own/A_Persian.srt"));
            }
        }

        [Fact]
        public void ProjectSavedAsElsewhereAndRemovedComesBackWhenOpenedFromThere()
        {
            string other = Path.Combine(TestEnv.Home, "elsewhere");
            Directory.CreateDirectory(other);
            using (frmMain m = MainWith("Away", "A"))
            {
                // Saving elsewhere writes the .MBTAP there and copies the project's folder beside
                // it.
                Assert.True(m.CurrentProject.SaveProjectAS(other + "/Away.MBTAP"));
                Assert.True(File.Exists(other + "/Away/A_Persian.srt"));
                // RemoveProject deletes the project's folder from the project root.
                m.CurrentProject.RemoveProject();
                Assert.False(Directory.Exists(Folder + "Away"));

                // Loading the copy elsewhere brings both the .MBTAP and the folder back into the
                // project root.
                Assert.NotNull(Load(other + "/Away.MBTAP"));
                Assert.True(File.Exists(Folder + "Away.MBTAP"));
                Assert.True(File.Exists(Folder + "Away/A_Persian.srt"));
            }
        }

        [Fact]
        public void RecentProjectsListsTheProjectFolderAndOpensTheChosenOne()
        {
            using (frmMain other = MainWith("RecentA", "A"))
            using (frmMain m = MainWith("RecentB"))
            using (frmLatesProject frm = new frmLatesProject(m))
            {
                ListBox lst = Field<ListBox>(frm, "lstProjects");
                Assert.Contains("RecentA", lst.Items.Cast<string>());
                lst.SelectedItem = "RecentA";
                // Opening RecentA switches the main window to it, with its one subtitle loaded and
                // shown as one grid row.
                Answering(f => f.Close(), () => Call(frm, "cmdOpen_Click", null, EventArgs.Empty));
                Assert.Equal("RecentA", m.CurrentProject.Name);
                Assert.Equal("A", m.CurrentSubtitle.Name);
                Assert.Equal(1, Grid(m).Rows.Count);
            }
        }

        [Fact]
        public void SubtitleToggledToUtf8IsSavedAndReadBackIntact()
        {
            using (frmMain m = MainWith("Toggle", "A"))
            {
                // A double-click on cell 3 of the first row toggles that subtitle's encoding, here
                // to UTF-8.
                Call(m, "gridProject_CellDoubleClick", null, new DataGridViewCellEventArgs(3, 0));
                Assert.Equal(ENCOD.UTF8, m.CurrentSubtitle.Encod);
                m.CurrentPersian.Lines[0].Text = "درود";
                Call(m, "itmSaveProject_Click", null, EventArgs.Empty);
                Assert.Contains("UTF8", File.ReadAllText(Folder + "Toggle.MBTAP"));
                // GetPersian reads the file back from disk, so this shows the saved text survives
                // in the new encoding.
                Assert.Equal("درود", m.CurrentSubtitle.GetPersian("Toggle").Lines[0].Text);
            }
        }

        [Fact]
        public void RenamedProjectMovesItsFolderAndFile()
        {
            using (frmMain m = MainWith("OldName", "A"))
            {
                // Renaming moves both the folder and the .MBTAP file, leaving nothing under the
                // old name.
                Answering(Typing("NewName"), () => Call(m, "itmRenameProject_Click", null, EventArgs.Empty));
                Assert.True(File.Exists(Folder + "NewName/A_Persian.srt"));
                Assert.True(File.Exists(Folder + "NewName.MBTAP"));
                Assert.False(File.Exists(Folder + "OldName.MBTAP"));
            }
        }

        [Fact]
        public void ProgressReportReachesTheClipboard()
        {
            using (frmMain m = MainWith("Report", "A"))
            using (frmReportMaker frm = new frmReportMaker(m))
            {
                frm.Show();
                Answering(f => f.Close(), () => Call(frm, "cmdMakeReport_Click", null, EventArgs.Empty));
                // The report goes to the clipboard with the project name and each subtitle name
                // between bold tags in square brackets.
                string text = Clipboard.GetText();
                Assert.Contains("Report", text);
                Assert.Contains("[b]A[/b]", text);
            }
        }

        [Theory]
        [InlineData(2015, 2018)]
        [InlineData(2018, 2015)]
        public void DateDiffCountsTheDaysAcrossLeapYears(int year1, int year2)
        {
            DateTime dt1 = new DateTime(year1, 6, 15), dt2 = new DateTime(year2, 6, 15);
            // Passing true to Activator.CreateInstance allows a non-public constructor.
            object tools = Activator.CreateInstance(typeof(frmMain).Assembly.GetType("GardaVio.PersianDateTools"), true);
            // Expects whole days with the sign of dt1 minus dt2; 2015 to 2018 spans the leap day
            // of 2016, so the result is 366 + 365 + 365 = 1096 days either way round.
            Assert.Equal((long)(dt1 - dt2).TotalDays, Call(tools, "DateDiff", dt1, dt2));
        }

        [Fact]
        public void ProgressReportThatCannotBeMadeGivesUpAndStaysOpen()
        {
            using (frmMain m = MainWith("ReportFails", "A"))
            using (frmReportMaker frm = new frmReportMaker(m))
            {
                frm.Show();
                Project p = m.CurrentProject;
                // Without a project the report cannot be made; the form must stay open after the
                // click.
                m.CurrentProject = null;
                // The project comes back after five seconds, which ends a click that never gives up.
                using (new System.Threading.Timer(_ => m.CurrentProject = p, null, 5000, -1))
                    Answering(f => f.Close(), () => Call(frm, "cmdMakeReport_Click", null, EventArgs.Empty));
                Assert.True(frm.Visible);
            }
        }

        [Fact]
        public void SubtitleSavedAsMbtasTakesCopiesOfItsFiles()
        {
            string other = Path.Combine(TestEnv.Home, "subout");
            Directory.CreateDirectory(other);
            using (frmMain m = MainWith("SubAs", "A"))
            {
                Assert.True(m.CurrentProject.SaveSubtitleAs("A", other + "/A.MBTAS"));
                // The .MBTAS begins with the subtitle start marker and then the name, each line
                // ending in CRLF.
                Assert.StartsWith("[SubtitleStart]\r\nA\r\n", File.ReadAllText(other + "/A.MBTAS"));
                // The subtitle's Persian file is copied beside the .MBTAS.
                Assert.True(File.Exists(other + "/A_Persian.srt"));
            }
        }

        [Fact]
        public void RenamedSubtitleStaysDefaultAndARemovedOneLeavesNoFile()
        {
            using (frmMain m = MainWith("SubRen", "A", "B"))
            {
                // Renaming the default subtitle moves the default to the new name and renames its
                // Persian file.
                Assert.True(m.CurrentProject.RenameSubtitle("B", "C"));
                Assert.Equal("C", m.CurrentProject.DefaultSub);
                Assert.True(File.Exists(Folder + "SubRen/C_Persian.srt"));
                bool renamed = true;
                // Renaming A to C, a name already in use, is refused after a message, which is
                // closed here.
                Answering(f => f.Close(), () => renamed = m.CurrentProject.RenameSubtitle("A", "C"));
                Assert.False(renamed);

                // Removing a subtitle deletes its Persian file from the project folder as well as
                // removing it from the list.
                Assert.True(m.CurrentProject.RemoveSubtitle("A"));
                Assert.False(File.Exists(Folder + "SubRen/A_Persian.srt"));
                Assert.Single(m.CurrentProject.Subtitles);
            }
        }

        [Fact]
        public void PropertiesSaveTheEncodingAndDropTheMovie()
        {
            using (frmMain m = MainWith("Props", "A"))
            {
                m.CurrentSubtitle.MoviePath = "/nowhere/film.avi";
                using (frmSubtitleProperties frm = new frmSubtitleProperties(m.CurrentProject, m.CurrentSubtitle))
                {
                    // The encoding combo holds the encoding names as strings, so choosing UTF8
                    // selects by text.
                    Field<ComboBox>(frm, "cmbEncoding").SelectedItem = "UTF8";
                    // Deleting the movie path leaves an empty string, not null.
                    Call(frm, "cmdDelMoviePath_Click", null, EventArgs.Empty);
                    Answering(f => f.Close(), () => Call(frm, "cmdSaveChanges_Click", null, EventArgs.Empty));
                }
                Assert.Equal(ENCOD.UTF8, m.CurrentSubtitle.Encod);
                Assert.Equal("", m.CurrentSubtitle.MoviePath);
            }
        }

        [Fact]
        public void RowHeaderDoubleClickMakesTheSubtitleDefault()
        {
            using (frmMain m = MainWith("Default", "A", "B"))
            {
                // Column -1 is the row header, so this double-click makes row 0, subtitle A, the
                // default and loads its first line into the edit box.
                Call(m, "gridProject_CellDoubleClick", null, new DataGridViewCellEventArgs(-1, 0));
                Assert.Equal("A", m.CurrentProject.DefaultSub);
                Assert.Equal("A", m.CurrentSubtitle.Name);
                Assert.Equal("سلام", Field<RichTextBox>(m, "txtText").Text.Trim());
            }
        }

        [Fact]
        public void PersianFileOfTheSelectedRowGoesToTheDesktopOpener()
        {
            string bin = Path.Combine(TestEnv.Home, "bin");
            string log = Path.Combine(TestEnv.Home, "opened.txt");
            Directory.CreateDirectory(bin);
            File.WriteAllText(bin + "/xdg-open", "#!/bin/sh\necho \"$1\" > " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (frmMain m = MainWith("Opener", "A", "B"))
                {
                    // The row is found by its name cell, since the grid order need not match the
                    // order the subtitles were added.
                    Grid(m).CurrentCell = Grid(m).Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "A").Cells[0];
                    Call(m, "mnuOpenSubFile_Click", null, EventArgs.Empty);
                    // The opener runs as its own process, so the test waits up to five seconds for
                    // the log.
                    for (int i = 0; i < 50 && !File.Exists(log); i++)
                        System.Threading.Thread.Sleep(100);
                    Assert.Equal(Folder + "Opener/A_Persian.srt", File.ReadAllText(log).Trim());
                }
            }
            finally
            {
                // PATH is restored even when the test fails, so later tests use the real opener.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Theory]
        [InlineData(1, "9/100", "10/40")]
        [InlineData(2, 0.09, 0.25)]
        [InlineData(0, "Nine", "Ten")]
        public void SortCompareTakesCountsAndFractionsAsNumbers(int column, object lower, object higher)
        {
            using (frmMain m = new frmMain())
            {
                // Column 1 holds count fractions and column 2 numbers; as text, "9/100" would sort
                // after "10/40", so a negative result shows they are compared as numbers, while
                // column 0 is compared as text.
                DataGridViewSortCompareEventArgs e = new DataGridViewSortCompareEventArgs(Grid(m).Columns[column], lower, higher, 0, 1);
                Call(m, "gridProject_SortCompare", null, e);
                Assert.True(e.Handled);
                Assert.True(e.SortResult < 0);
            }
        }

        [Fact]
        public void TheGridsCurrentOrderIsSaved()
        {
            using (frmMain m = MainWith("Order", "B", "A"))
            {
                // Subtitles were added B then A, so sorting by name ascending reverses them.
                Grid(m).Sort(Grid(m).Columns[0], System.ComponentModel.ListSortDirection.Ascending);
                Call(m, "SaveCurrentSort_Click", null, EventArgs.Empty);
                // Saving the current sort writes the grid order into the project file, which loads
                // back as A then B.
                Assert.Equal(new[] { "A", "B" }, Load(Folder + "Order.MBTAP").Subtitles.Select(s => s.Name));
            }
        }

        [Theory]
        [InlineData("[Project]\r\nX\r\n\r\n[ProjectEnd]")]
        [InlineData("[ProjectStart]\r\n..\r\n\r\n[ProjectEnd]")]
        [InlineData("[ProjectStart]\r\nBadEnd\r\n\r\nX\r\nY")]
        [InlineData("[ProjectStart]\r\nBadSub\r\n\r\n[SubtitleStart]\r\nA\r\nB")]
        public void BadProjectFileIsRefused(string content)
        {
            string path = Path.Combine(TestEnv.Home, "bad.MBTAP");
            File.WriteAllText(path, content);
            Assert.Null(Load(path));
            // A file that does not exist is refused as well.
            Assert.Null(Load(Path.Combine(TestEnv.Home, "missing.MBTAP")));
        }

        [Fact]
        public void SaveStringRoundTripsFlagsAndSavedWords()
        {
            Subtitle s = new Subtitle { Name = "A", PersianName = "A_Persian.srt", LastNum = 2, Encod = ENCOD.UTF8 };
            s.LineCount = 4;
            s.Lines[1].Check = true;
            s.Lines[2].Translate = true;
            s.Lines[3] = new TranslateOrCheck(true, true);
            // The saved word holds a CRLF line break.
            s.SavedWord.Add(new Subtitle.clsSavedWord(3, "دو\r\nخط"));
            string saved = s.GetSaveString();

            Subtitle back = new Subtitle();
            // SetSaveString takes only the body of the block, so the start and end markers are
            // stripped first.
            back.SetSaveString(saved.Replace("[SubtitleStart]\r\n", "").Replace("[SubtitleEnd]", ""));
            // Writing the read-back subtitle again gives the same string, so every field survives.
            Assert.Equal(saved, back.GetSaveString());
            Assert.Equal("", back.EnglishName);
            Assert.Equal(2, back.TransCount);
            // The CRLF inside the saved word comes back as a single LF.
            Assert.Equal("دو\nخط", back.SavedWord[0].word);
        }

        [Theory]
        [InlineData(10, 7)]
        [InlineData(7, 10)]
        public void LineCountKeepsTheFlagsThatFit(int from, int to)
        {
            Subtitle s = new Subtitle();
            s.LineCount = from;
            for (int i = 0; i < from; i++)
                s.Lines[i].Translate = true;
            // Resizing keeps the flags of the first min(from, to) lines: 10 to 7 keeps 7, and 7 to
            // 10 keeps 7 and adds 3 new lines without the Translate flag.
            s.LineCount = to;
            Assert.Equal(to, s.Lines.Length);
            Assert.Equal(Math.Min(from, to), s.TransCount);
        }
    }
}
