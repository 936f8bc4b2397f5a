/*
 * Drives frmMain's movie player, the subtitle line over the movie, the delay buttons, row
 * selection and the word dictionary by calling its private event handlers through reflection while
 * the form is shown. Each test first builds a fresh project with OpenWithMovie, which writes three
 * cues and a movie to disk and loads them the way the menus do. It then calls handlers in the
 * order a user would trigger them and reads the results back from private controls and VPlayer.
 * Timer handlers are called directly after setting VPlayer.CurrentPosition, so each position
 * checked is the one set.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using Xunit;

namespace GardaVio.Tests
{
    /// <summary>The player, the subtitle under it, the English box and the dictionary, through frmMain's own handlers.</summary>
    public class PlayerTests
    {
        /// <summary>
        /// Counts projects made in this process; together with the clock ticks it gives each
        /// OpenWithMovie call a project name no earlier call has used.
        /// </summary>
        private static int projects;

        /// <summary>
        /// A new project with one new subtitle (cues at 1, 2, 3 s) and a 10 s movie, loaded the way
        /// CreateNewSubtitle and itmNewSubtitle_Click load it, minus the file dialogs; without an
        /// English file when english is false.
        /// </summary>
        private static frmMain OpenWithMovie(bool english = true)
        {
            frmMain frm = new frmMain();
            frm.Show();
            // Showing the form and pumping messages once lets the window and its controls be
            // created before any handler touches them.
            Application.DoEvents();
            // Settings.txt of an earlier test may hold other choices.
            frm.RowSelectAction = 0;
            frm.CurrShowSub = SubOnMovie.ShowEnglish;
            string proj = "player" + (++projects) + "_" + DateTime.Now.Ticks;
            Call(frm, "CreateNewProject", proj);
            // Windows-1256 is the code page both subtitle files are written in, so the Persian and
            // English lines share one encoding.
            Encoding enc = Encoding.GetEncoding(1256);
            Subtitle sub = new Subtitle();
            sub.Name = "s";
            sub.PersianName = "s_Persian.srt";
            sub.EnglishName = english ? "s_English.srt" : "";
            // The trailing slash lets the subtitle file names be appended directly to this folder
            // path.
            string folder = Path.Combine(TestEnv.Home, "ZennoRia_Assistant", "Project", proj) + "/";
            File.Copy(TestEnv.WriteSrt("per.srt", enc, "سلام", "دوست", "خداحافظ"), folder + sub.PersianName, true);
            if (english)
                File.Copy(TestEnv.WriteSrt("eng.srt", enc, "<i>Hello!</i>", "My car", "Goodbye"), folder + sub.EnglishName, true);
            // The subtitle carries the movie path, and the loading below opens it, which is why
            // every test finds VPlayer set as soon as this method returns.
            sub.MoviePath = TestEnv.WriteAvi("movie.avi", 40000, 250);
            // The subtitle must be in the project before LoadCurrentSubtitle, and
            // ShowSubtitlesStatus runs last so the grid reflects the loaded state.
            frm.CurrentProject.AddNewSubtitle(sub);
            frm.LoadCurrentSubtitle();
            frm.ShowSubtitlesStatus(true);
            return frm;
        }

        private static object Call(frmMain frm, string method, params object[] args)
        {
            // NonPublic is included so private handlers can be invoked; an exception thrown inside
            // one reaches the test wrapped in a TargetInvocationException, and void methods return
            // null.
            return typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(frm, args);
        }

        private static T Get<T>(frmMain frm, string field)
        {
            // Reads a private field such as a designer control, casting it to the type the test
            // expects.
            return (T)typeof(frmMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(frm);
        }

        private static string Shown(frmMain frm)
        {
            // Trimmed so assertions compare only the words of the line.
            return frm.txtSubtitle.Text.Trim();
        }

        [Fact]
        public void MovieOpensPlaysAndPausesWithButtonAndCtrlP()
        {
            using (frmMain frm = OpenWithMovie())
            {
                // The duration label uses hours, minutes, seconds and milliseconds after a comma.
                Assert.Equal("00:00:10,000", Get<Label>(frm, "lblDuration").Text);
                Call(frm, "cmdPlay_Click", frm, EventArgs.Empty);
                Assert.Equal(StateFlags.Running, frm.VPlayer.State);
                // A volume bar value of 7 is expected to become -3000 on the player's audio.
                Get<TrackBar>(frm, "Volume").Value = 7;
                Call(frm, "Volume_Scroll", frm, EventArgs.Empty);
                Assert.Equal(-3000, frm.VPlayer.Audio.Volume);
                // Playback starts from the first cue at 1 s, so 300 ms later the paused position
                // must land between 1.25 and 2 s, a window that allows for start-up lag.
                Thread.Sleep(300);
                Call(frm, "frmMain_KeyDown", frm, new KeyEventArgs(Keys.Control | Keys.P));
                Assert.Equal(StateFlags.Paused, frm.VPlayer.State);
                double stopped = frm.VPlayer.CurrentPosition;
                Assert.InRange(stopped, 1.25, 2);
                // An unchanged position after another 100 ms shows the player is truly paused and
                // not still advancing.
                Thread.Sleep(100);
                Assert.Equal(stopped, frm.VPlayer.CurrentPosition);

                // Loading a second movie replaces the first; the progress bar maximum is the
                // duration in milliseconds, so 20 s gives 20000.
                Call(frm, "LoadMovie", TestEnv.WriteMp4("movie.mp4", 600, 12000));
                Assert.Equal("00:00:20,000", Get<Label>(frm, "lblDuration").Text);
                Assert.Equal(20000, Get<ProgressBar>(frm, "progressTime").Maximum);
            }
        }

        [Fact]
        public void NewProjectStopsTheMovieOfTheOldOne()
        {
            using (frmMain frm = OpenWithMovie())
            {
                Call(frm, "cmdPlay_Click", frm, EventArgs.Empty);
                Video old = frm.VPlayer;
                // Creating a project must stop the old player, not merely let go of it, and leave
                // VPlayer null until a new movie is loaded.
                Assert.True((bool)Call(frm, "CreateNewProject", "playerNew_" + DateTime.Now.Ticks));
                Assert.NotEqual(StateFlags.Running, old.State);
                Assert.Null(frm.VPlayer);
            }
        }

        [Fact]
        public void ForwardBackwardAndBarClickSeekWithinTheMovie()
        {
            using (frmMain frm = OpenWithMovie())
            {
                Label current = Get<Label>(frm, "lblCurrent");
                // A freshly loaded subtitle puts the movie at its first cue, 1 s.
                Assert.Equal("00:00:01,000", current.Text);
                // Two forward clicks from 1 s stop at the 10 s duration, so seeking is clamped at
                // the end.
                Call(frm, "cmdForward_Click", frm, EventArgs.Empty);
                Call(frm, "cmdForward_Click", frm, EventArgs.Empty);
                Assert.Equal("00:00:10,000", current.Text);
                // Three backward clicks from 10 s stop at zero, the lower clamp.
                Call(frm, "cmdBackward_Click", frm, EventArgs.Empty);
                Call(frm, "cmdBackward_Click", frm, EventArgs.Empty);
                Call(frm, "cmdBackward_Click", frm, EventArgs.Empty);
                Assert.Equal("00:00:00,000", current.Text);
                ProgressBar bar = Get<ProgressBar>(frm, "progressTime");
                // A click a quarter of the way across the bar seeks to a quarter of 10 s, 2.5 s,
                // checked to one decimal place.
                Call(frm, "progressTime_MouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, bar.Width / 4, 2, 0));
                Assert.Equal(2.5, frm.VPlayer.CurrentPosition, 1);
                // After a seek the bar value is the position in milliseconds.
                Assert.Equal(bar.Value, (int)(frm.VPlayer.CurrentPosition * 1000));
            }
        }

        [Fact]
        public void SubtitleUnderTheMovieIsEnglishOrPersianAtThePosition()
        {
            using (frmMain frm = OpenWithMovie())
            {
                // At 2.1 s the second cue is on, so the English setting shows its English line.
                frm.VPlayer.CurrentPosition = 2.1;
                Call(frm, "tmShowSubtitle_Tick", frm, EventArgs.Empty);
                Assert.Equal("My car", Shown(frm));
                // Switching the display to Persian shows the same cue's Persian line on the next
                // tick.
                frm.CurrShowSub = SubOnMovie.ShowPersian;
                Call(frm, "tmShowSubtitle_Tick", frm, EventArgs.Empty);
                Assert.Equal("دوست", Shown(frm));
                // At 2.9 s no cue is on, so the box is empty rather than keeping the last line.
                frm.VPlayer.CurrentPosition = 2.9;
                Call(frm, "tmShowSubtitle_Tick", frm, EventArgs.Empty);
                Assert.Equal("", Shown(frm));
            }
        }

        [Fact]
        public void DelayLaterShowsTheLineLaterAndSoonerTakesItBack()
        {
            using (frmMain frm = OpenWithMovie())
            {
                frm.VPlayer.CurrentPosition = 2.1;
                // Each Later click adds half a second, so two clicks read as a delay of 1.
                Call(frm, "cmdResyncLater_Click", frm, EventArgs.Empty);
                Call(frm, "cmdResyncLater_Click", frm, EventArgs.Empty);
                Assert.Equal("1", Get<Label>(frm, "lblDelay").Text);
                // With a 1 s delay the first cue, at 1 s, is now on at 2.1 s, and its italic tags
                // are removed before it is shown.
                Call(frm, "tmShowSubtitle_Tick", frm, EventArgs.Empty);
                Assert.Equal("Hello!", Shown(frm));
                // Two Sooner clicks undo the two Later ones, bringing the delay back to exactly
                // zero and the second cue back on screen.
                Call(frm, "cmdResyncSooner_Click", frm, EventArgs.Empty);
                Call(frm, "cmdResyncSooner_Click", frm, EventArgs.Empty);
                Call(frm, "tmShowSubtitle_Tick", frm, EventArgs.Empty);
                Assert.Equal("My car", Shown(frm));
                Assert.Equal(0f, frm.CurrentSubtitle.Delay);
            }
        }

        [Fact]
        public void NextAndPreviousEnglishLineMoveTheMovieToTheLineStart()
        {
            using (frmMain frm = OpenWithMovie())
            {
                // One Later click gives a 0.5 s delay, so every English line now starts half a
                // second later.
                Call(frm, "cmdResyncLater_Click", frm, EventArgs.Empty);
                // Two F6 presses land on the third cue, 3 s plus the 0.5 s delay, 3.5 s.
                Call(frm, "frmMain_KeyDown", frm, new KeyEventArgs(Keys.F6));
                Call(frm, "frmMain_KeyDown", frm, new KeyEventArgs(Keys.F6));
                Assert.Equal(3.5, frm.VPlayer.CurrentPosition, 3);
                Assert.Equal("Goodbye", Shown(frm));
                // Next on the last English line leaves the movie where it is.
                Call(frm, "cmdNextT_Click", frm, EventArgs.Empty);
                Assert.Equal(3.5, frm.VPlayer.CurrentPosition, 3);
                // Previous goes back to the second cue, 2 s plus 0.5 s, and updates both the shown
                // line and the position label.
                Call(frm, "cmdPreT_Click", frm, EventArgs.Empty);
                Assert.Equal("My car", Shown(frm));
                Assert.Equal("00:00:02,500", Get<Label>(frm, "lblCurrent").Text);
            }
            // Without an English file F6 has no English line to go to, so the movie stays at its
            // first cue.
            using (frmMain frm = OpenWithMovie(false))
            {
                Call(frm, "frmMain_KeyDown", frm, new KeyEventArgs(Keys.F6));
                Call(frm, "frmMain_KeyDown", frm, new KeyEventArgs(Keys.F6));
                Assert.Equal(1.0, frm.VPlayer.CurrentPosition, 1);
            }
        }

        /// <summary>
        /// Action 0 selects the row without moving the movie, action 1 jumps to the row's start,
        /// and action 2 plays from there.
        /// </summary>
        [Theory]
        [InlineData(0, 1.0, StateFlags.Stopped)]
        [InlineData(1, 3.0, StateFlags.Stopped)]
        [InlineData(2, 3.0, StateFlags.Running)]
        public void RowSelectActionJumpsOrPlaysTheRow(int action, double position, StateFlags state)
        {
            using (frmMain frm = OpenWithMovie())
            {
                frm.RowSelectAction = action;
                // Row index 2 is the third cue, which starts at 3 s.
                frm.SelectRowOfGridText(2);
                Assert.Equal(position, frm.VPlayer.CurrentPosition, 1);
                Assert.Equal(state, frm.VPlayer.State);
                if (action == 2)
                {
                    // Once the position is past the row's cue, the time tick pauses playback, so
                    // action 2 plays only the selected row.
                    frm.VPlayer.CurrentPosition = 3.9;
                    Call(frm, "tmUpdateTime_Tick", frm, EventArgs.Empty);
                    Assert.Equal(StateFlags.Paused, frm.VPlayer.State);
                }
            }
        }

        [Theory]
        [InlineData("txtSubtitle", "txtSubtitle_KeyDown")]
        [InlineData("txtText", "txtText_KeyDown")]
        public void CtrlCInTheEnglishOrEditBoxLooksTheWordUp(string box, string handler)
        {
            using (frmMain frm = OpenWithMovie())
            {
                // The selection "Hello," takes six characters, including the comma.
                TextBoxBase text = Get<TextBoxBase>(frm, box);
                text.Text = "Hello, my friend.";
                text.Select(0, 6);
                // Ctrl+C is expected to send the selected word to the dictionary rather than only
                // copy it; the word box ends up holding it without the comma, in either case.
                Call(frm, handler, text, new KeyEventArgs(Keys.Control | Keys.C));
                Assert.Equal("hello", Get<ToolStripComboBox>(frm, "cmbWord").Text.ToLower());
                Assert.Equal("سلام", Get<ToolStripTextBox>(frm, "lblTranslate").Text);
            }
        }

        [Theory]
        [InlineData("Goo", "خوب", 2)]
        [InlineData("yo", "جوان", 1)]
        [InlineData("xq", "", 0)]
        [InlineData("ساعت", "", 0)]
        [InlineData("", "", 0)]
        public void WordBoxOffersWordsStartingWithTheTextAndShowsTheFirstMeaning(string typed, string meaning, int offered)
        {
            // The form is not shown here, so the dictionary lookup works before the window exists.
            using (frmMain frm = new frmMain())
            {
                ToolStripComboBox word = Get<ToolStripComboBox>(frm, "cmbWord");
                word.Text = typed;
                // Any ordinary key release triggers the lookup; A is used for that reason only.
                Call(frm, "cmbWord_KeyUp", word, new KeyEventArgs(Keys.A));
                // The meaning box shows the first offered word's meaning, or stays empty when
                // nothing starts with the typed text, including Persian text and an empty box.
                Assert.Equal(meaning, Get<ToolStripTextBox>(frm, "lblTranslate").Text);
                Assert.Equal(offered, word.Items.Count);
                // The typed text is kept and is not replaced by the first suggestion.
                Assert.Equal(typed, word.Text);
                if (offered == 2)
                {
                    // Picking the second suggestion shows that word's own meaning.
                    word.SelectedIndex = 1;
                    Assert.Equal("خداحافظ", Get<ToolStripTextBox>(frm, "lblTranslate").Text);
                }
            }
        }
    }
}
