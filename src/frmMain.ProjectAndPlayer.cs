/*
 * Keeps the main form's settings, movie player and project workflow together. At load, a
 * single-instance check runs and then LoadUISettings reads a line-per-value settings file that
 * SaveUISettings writes in exactly the same order. Playback goes through the DirectX Video object
 * VPlayer: StartPlayVideo and PausePlayVideo switch the two timers on and off, and the seek
 * handlers call the tick handlers directly while those timers are stopped. New names come back
 * from frmInput through GetPName into PName before CreateNewProject or CreateNewSubtitle runs.
 * ShowSubtitlesStatus then rebuilds the project grid and can call ShowCurrentPersianInGrid, which
 * fills the line grid and loads or releases the movie. CurrentProject, CurrentSubtitle,
 * CurrentPersian, CurrentEnglish and VPlayer are shared by all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Media;
using System.Diagnostics;
using System.Xml.Linq;

using Microsoft.DirectX.AudioVideoPlayback;

namespace GardaVio
{
    public partial class frmMain : Form
    {
        private clsDictionary MyDict = new clsDictionary();
        private string NewSubStartTime = "";
        /// <summary>
        /// Read from and written to the settings file as the two lines that follow the four title
        /// tags.
        /// </summary>
        public string strTranslatorName = "";
        public string strSiteName = "";

        public frmMain()
        {
            InitializeComponent();
            // Mono gives a TextBox its own ContextMenu, which would win over cmnuEngTextEdit.
            txtSubtitle.ContextMenu = null;
            // The search helper gets a reference to this form, so it is created only after
            // InitializeComponent has built the controls.
            CurrSearch = new SearchClass(this);
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            ArrangeControls();
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // Both size events run the same layout, so ArrangeControls runs whichever of the two
            // is raised.
            frmMain_Resize(sender, e);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // A second instance is detected by looking for another running process with the same
            // product name. Application.Exit does not stop the rest of this handler, so it returns
            // before the settings are loaded.
            System.Diagnostics.Process[] currentProcess = System.Diagnostics.Process.GetProcessesByName(System.Windows.Forms.Application.ProductName);
            // The list includes this process, so a count above one means another copy is already
            // running.
            if (currentProcess.Length > 1)
            {
                MessageBox.Show("نسخه ی دیگری از نرم افزار در حال اجراست");
                Application.Exit();
                return;
            }

            LoadUISettings();
        }

        private void LoadUISettings()
        {
            // The file has one value per line in this order: each gridProject column width, each
            // gridTexts column width, the volume, the project name or !EXIST, the subtitle box
            // font, the text box font, four title tags, the translator name, the site name, and
            // then the optional row-select action and show-sub mode.
            string SettingsFile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ZennoRia_Assistant\\Settings.txt";
            if (!System.IO.File.Exists(SettingsFile))
            {
                LoadDefaultValues();
                return;
            }

            StreamReader sr = new StreamReader(SettingsFile);
            string str = "";
            // A settings file that exists but is empty is treated the same as a missing one.
            if (sr.EndOfStream == true)
            {
                LoadDefaultValues();
                sr.Close();
                return;
            }

            // The reader is closed however the reading ends, a malformed line included.
            try
            {
                // One line is read for each column that exists now, so changing either grid's
                // column count shifts every later value. int.Parse throws on a line that is not a
                // number, and that exception leaves this method.
                for (int i = 0; i < gridProject.Columns.Count; i++)
                {
                    str = sr.ReadLine();
                    gridProject.Columns[i].Width = int.Parse(str);
                }
                for (int i = 0; i < gridTexts.Columns.Count; i++)
                {
                    str = sr.ReadLine();
                    gridTexts.Columns[i].Width = int.Parse(str);
                }

                str = sr.ReadLine();
                Volume.Value = int.Parse(str);
                lblVolume.Text = Volume.Value.ToString();

                str = sr.ReadLine();
                // !EXIST marks that no project was open. A named project is reopened only if its
                // .MBTAP file is still in the project folder.
                if (str != "!EXIST" && System.IO.File.Exists(StaticTools.GetProjectFolderPath() + str + ".MBTAP") )
                {
                    CurrentProject = new Project();
                    if(CurrentProject.LoadProject(StaticTools.GetProjectFolderPath() + str + ".MBTAP") )
                    {
                        // When the saved default subtitle loads, the project grid and the line
                        // grid are both filled. Otherwise only the project list is shown and no
                        // subtitle is current.
                        if (LoadCurrentSubtitle())
                            ShowSubtitlesStatus(true);
                        else
                        {
                            CurrentSubtitle = null;
                            ShowSubtitlesStatus(false);
                        }
                    }
                    else
                        CurrentProject = null;
                }

                str = sr.ReadLine();
                // Empty pieces are dropped, so index 0 is the font name, 1 the size and 2 the bold
                // flag that bool.ToString wrote. For example, "Arial##|##12##|##True" gives bold
                // Arial at 12 points. The size is written and parsed with the current culture's
                // number format.
                string[] strFontGrid = str.Split(new string[] { "##|##" }, StringSplitOptions.RemoveEmptyEntries);
                System.Drawing.Font NewFont;
                if(strFontGrid[2] == "True")
                    NewFont = new Font(strFontGrid[0], float.Parse(strFontGrid[1]), FontStyle.Bold);
                else
                    NewFont = new Font(strFontGrid[0], float.Parse(strFontGrid[1]));

                txtSubtitle.Font = NewFont;

                str = sr.ReadLine();
                string[] strFont = str.Split(new string[] { "##|##" }, StringSplitOptions.RemoveEmptyEntries);
                // This line has only a name and a size, so the text box font is never restored as
                // bold.
                NewFont = new Font(strFont[0], float.Parse(strFont[1]));
                txtText.Font = NewFont;
                // The font clears the styles of the line the project load has shown, so it is shown
                // again.
                if (gridTexts.CurrentRow != null)
                    ShowSubtitleInRichTextBox(gridTexts[3, gridTexts.CurrentRow.Index].Value.ToString());

                str = sr.ReadLine();
                // The tag text is turned back into multi-line text, undoing the single-line form
                // SaveUISettings wrote. A tag saved as !EXIST comes back as an empty string.
                itmBeginSiteTitle.Tag = new string(StaticTools.ReplaceSharpWithEndLine(str).ToCharArray());
                if (itmBeginSiteTitle.Tag.ToString() == "!EXIST")
                {
                    itmBeginSiteTitle.Tag = "";
                }

                str = sr.ReadLine();
                itmEndSiteTitle.Tag = new string(StaticTools.ReplaceSharpWithEndLine(str).ToCharArray());
                if (itmEndSiteTitle.Tag.ToString() == "!EXIST")
                {
                    itmEndSiteTitle.Tag = "";
                }

                str = sr.ReadLine();
                itmBeginTransTitle.Tag = new string(StaticTools.ReplaceSharpWithEndLine(str).ToCharArray());
                if (itmBeginTransTitle.Tag.ToString() == "!EXIST")
                {
                    itmBeginTransTitle.Tag = "";
                }

                str = sr.ReadLine();
                itmEndTransTitle.Tag = new string(StaticTools.ReplaceSharpWithEndLine(str).ToCharArray());
                if (itmEndTransTitle.Tag.ToString() == "!EXIST")
                {
                    itmEndTransTitle.Tag = "";
                }

                // At the end of the stream ReadLine returns null, so a shorter file leaves these
                // names null.
                strTranslatorName = sr.ReadLine();
                strSiteName = sr.ReadLine();

                // Both trailing values are optional. If the file ends before them, RowSelectAction
                // and CurrShowSub keep the values they had.
                if (sr.EndOfStream == false)
                {
                    str = sr.ReadLine();

                    int testInt = 0;
                    if (Int32.TryParse(str, out testInt))
                    {
                        this.RowSelectAction = int.Parse(str);
                    }
                    else
                    {
                        // A line that is not a number falls back to action 0.
                        this.RowSelectAction = 0;
                    }
                }

                if (sr.EndOfStream == false)
                {
                    str = sr.ReadLine();

                    int testInt = 0;
                    if (Int32.TryParse(str, out testInt))
                    {
                        // The mode is saved as the enum's integer. On reading, 0 gives ShowEnglish
                        // and any other integer gives ShowPersian.
                        if(testInt == 0)
                            CurrShowSub = SubOnMovie.ShowEnglish;
                        else
                            CurrShowSub = SubOnMovie.ShowPersian;
                    }
                    else
                    {
                        CurrShowSub = SubOnMovie.ShowEnglish;
                    }
                }
            }
            finally
            {
                sr.Close();
            }
        }

        /// <summary>
        /// Each tag gets a bare object, whose ToString is "System.Object". SaveUISettings treats
        /// that value like null and writes !EXIST for it.
        /// </summary>
        private void LoadDefaultValues()
        {
            itmBeginSiteTitle.Tag = new object();
            itmEndSiteTitle.Tag = new object();
            itmBeginTransTitle.Tag = new object();
            itmEndTransTitle.Tag = new object();
            this.RowSelectAction = 0;
        }

        private void SaveUISettings()
        {
            // The settings folder sits under the user's Personal folder and is created on first
            // save.
            string ComonSettingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ZennoRia_Assistant";
            if (!System.IO.Directory.Exists(ComonSettingsFolder))
            {
                System.IO.Directory.CreateDirectory(ComonSettingsFolder);
            }

            // The writer replaces any earlier file, and every value below must stay in the same
            // order that LoadUISettings reads.
            StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ZennoRia_Assistant\\Settings.txt");
            
            for (int i = 0; i < gridProject.Columns.Count; i++)
            {
                sw.WriteLine(gridProject.Columns[i].Width);
            }
            for (int i = 0; i < gridTexts.Columns.Count; i++)
            {
                sw.WriteLine(gridTexts.Columns[i].Width);
            }
            // The project name is written without a folder or extension, and LoadUISettings adds
            // both back.
            sw.WriteLine(Volume.Value);
            if (CurrentProject != null)
            {
                sw.WriteLine(CurrentProject.Name);
            }
            else
            {
                sw.WriteLine("!EXIST");
            }
            // Font.Bold is written as "True" or "False", which is the text LoadUISettings compares
            // against.
            sw.WriteLine(txtSubtitle.Font.Name + "##|##" + txtSubtitle.Font.Size + "##|##" + txtSubtitle.Font.Bold);
            sw.WriteLine(txtText.Font.Name + "##|##" + txtText.Font.Size);
            // A tag that is null or only the default object counts as unset and is written as
            // !EXIST. Any other tag is changed by StaticTools into a single line so it fits one
            // line of the file.
            if (itmBeginSiteTitle.Tag == null || itmBeginSiteTitle.Tag.ToString() == "System.Object")
            {
                sw.WriteLine("!EXIST");
            }
            else
            {
                sw.WriteLine(StaticTools.ReplaceEndLineWithSharp(itmBeginSiteTitle.Tag.ToString()));
            }
            if (itmEndSiteTitle.Tag == null || itmEndSiteTitle.Tag.ToString() == "System.Object")
            {
                sw.WriteLine("!EXIST");
            }
            else
            {
                sw.WriteLine(StaticTools.ReplaceEndLineWithSharp(itmEndSiteTitle.Tag.ToString()));
            }
            if (itmBeginTransTitle.Tag == null || itmBeginTransTitle.Tag.ToString() == "System.Object")
            {
                sw.WriteLine("!EXIST");
            }
            else
            {
                sw.WriteLine(StaticTools.ReplaceEndLineWithSharp(itmBeginTransTitle.Tag.ToString()));
            }
            if (itmEndTransTitle.Tag == null || itmEndTransTitle.Tag.ToString() == "System.Object")
            {
                sw.WriteLine("!EXIST");
            }
            else
            {
                sw.WriteLine(StaticTools.ReplaceEndLineWithSharp(itmEndTransTitle.Tag.ToString()));
            }
            sw.WriteLine(strTranslatorName);
            sw.WriteLine(strSiteName);
            sw.WriteLine(this.RowSelectAction.ToString());
            // The enum is stored as its integer, which LoadUISettings maps back to one of the two
            // show modes.
            sw.WriteLine(((int)this.CurrShowSub).ToString());

            sw.Close();
        }

        private void Volume_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the number label in step with the trackbar, including changes made in code
            // such as the one in LoadUISettings.
            lblVolume.Text = Volume.Value.ToString();
        }

        private void cmdOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "فیلم موردنظر را انتخاب کنید";
            file.Filter = StaticTools.GetMovieFilters();
            if (file.ShowDialog() == DialogResult.OK)
            {
                // The movie is stored on the current subtitle, so without one the chosen file is
                // dropped.
                if (CurrentSubtitle == null)
                {
                    return;
                }
                // The path is saved with the project before the movie loads, so it is kept even if
                // loading then fails.
                CurrentSubtitle.MoviePath = file.FileName;
                CurrentProject.SaveProject();                
                LoadMovie(file.FileName);
            }
        }

        /// <summary>
        /// The first movie creates the Video object and later movies reopen the same object. If
        /// reopening throws, the object is disposed and rebuilt for the new path. After that the
        /// time labels, progress bar and subtitle scan position are reset.
        /// </summary>
        private void LoadMovie(string MoviePath)
        {
            if (VPlayer == null)
            {
                VPlayer = new Microsoft.DirectX.AudioVideoPlayback.Video(MoviePath);                
            }
            else
            {
                if (VPlayer.State == StateFlags.Running)
                    PausePlayVideo();
                try
                {
                    VPlayer.Open(MoviePath);
                }
                catch (Exception ex)
                {
                    VPlayer.Dispose();
                    VPlayer = new Microsoft.DirectX.AudioVideoPlayback.Video(MoviePath);
                    VPlayer.Open(MoviePath);
                }
            }
            // Duration is in seconds, and the bar works in milliseconds. For example, a 5400.5 s
            // movie gives a Maximum of 5400500.
            lblDuration.Text = StaticTools.ConvertMS2Str(VPlayer.Duration * 1000);
            progressTime.Maximum = (int)(VPlayer.Duration * 1000);
            progressTime.Minimum = 0;
            progressTime.Value = 0;
            CurrSubLine = 0;
            // The delay label is later read by tmUpdateTime_Tick as seconds when it works out
            // where a row ends.
            lblDelay.Text = CurrentSubtitle.Delay.ToString();
        }

        /// <summary>
        /// Lays the form out in two columns. The player group takes the left half with the edit
        /// group below it. On the right, the project group takes a quarter of the height and the
        /// line grid fills the rest. Each step uses positions set just above it, so the order of
        /// the blocks matters.
        /// </summary>
        private void ArrangeControls()
        {
            //gPlayer
            gPlayer.Top = toolMain.Top + toolMain.Height;
            gPlayer.Left = 2;
            // Leaves room below for the edit group plus a 30-pixel margin at the bottom of the
            // form.
            gPlayer.Height = this.Height - gEdit.Height - gPlayer.Top - 30;
            gPlayer.Width = this.Width / 2;

            //pPlayer
            pPlayer.Height = gPlayer.Height - gControlPanel.Height - progressTime.Height - txtSubtitle.Height - 10;
            pPlayer.Width = gPlayer.Width - 6;

            //Subtitle TextBox
            txtSubtitle.Left = pPlayer.Left;
            txtSubtitle.Top = pPlayer.Top + pPlayer.Height;
            txtSubtitle.Width = pPlayer.Width;

            //progressTime (VideoProgress)
            progressTime.Left = pPlayer.Left;
            progressTime.Width = pPlayer.Width;
            progressTime.Top = txtSubtitle.Top + txtSubtitle.Height + 1;

            //gControlPanel

            gControlPanel.Left = pPlayer.Left;
            gControlPanel.Top = progressTime.Top + progressTime.Height - 5;
            gControlPanel.Width = pPlayer.Width;

            // The time panel is pinned to the right edge of the control panel, and the play
            // controls fill the width to its left.
            pTime.Left = gControlPanel.Width - pTime.Width - 1;
            pTime.Top = 12;

            pControlPlay.Left = 1;
            pControlPlay.Top = 12;
            pControlPlay.Width = gControlPanel.Width - pTime.Width - 8;

            //gEdit
            gEdit.Left = 2;
            gEdit.Top = gPlayer.Top + gPlayer.Height - 3;
            gEdit.Width = gPlayer.Width;

            toolType.Width = gEdit.Width - 1;
            txtText.Width = gEdit.Width - 1;
            //gProject
            gProject.Left = gPlayer.Left + gPlayer.Width + 2;
            gProject.Top = gPlayer.Top;
            // The project group takes a quarter of the height below its top, and gGrid starts just
            // under it.
            gProject.Height = (this.Height - gProject.Top) / 4;
            gProject.Width = this.Width - gGrid.Left - 10;

            //gridProject
            gridProject.Left = 2;
            gridProject.Top = 20;
            gridProject.Width = gProject.Width - 5;
            gridProject.Height = gProject.Height - gridProject.Top - 5;

            //gGrid
            gGrid.Left = gPlayer.Left + gPlayer.Width + 2;
            gGrid.Top = gProject.Top + gProject.Height - 2;
            gGrid.Height = this.Height - gGrid.Top - 32;
            gGrid.Width = this.Width - gGrid.Left - 10;

            //gridTexts
            gridTexts.Left = 2;
            gridTexts.Top = 10;
            gridTexts.Width = gGrid.Width - 5;
            gridTexts.Height = gGrid.Height - 13;

            // The label grows by the toolbar's spare width, so the toolbar items fill the strip.
            // It grows from its laid-out width, so repeated resizes do not push it off the strip.
            lblTranslate.Width = lblTranslate.Bounds.Width + toolMain.Width - toolMain.PreferredSize.Width;
        }

        /// <summary>
        /// Playback draws into pPlayer, so Owner is set before Play. The start also resets the
        /// subtitle scan position and clears any pending stop at the end of a row.
        /// </summary>
        private void StartPlayVideo()
        {
            if (VPlayer == null)
                return;
            VPlayer.Owner = pPlayer;
            ArrangeControls();
            VPlayer.Play();
            try
            {
                // DirectX volume is in hundredths of a decibel, where 0 is full and lower values
                // are quieter. The trackbar maps linearly: 10 gives 0, 7 gives -3000 and 0 gives
                // -10000.
                VPlayer.Audio.Volume = ((10 - Volume.Value) * -1000);
            }
            catch (Exception ex)
            {
                
            }
            // These timers drive the time display and the on-movie subtitle, and they run only
            // while playing.
            tmUpdateTime.Enabled = true;
            tmShowSubtitle.Enabled = true;
            cmdPlay.ImageIndex = 1;
            txtSubtitle.BackColor = Color.Black;
            CurrSubLine = 0;
            PauseOnEndOfCurrRow = false;
        }

        /// <summary>
        /// The timers stop even if the movie was already paused. Clearing PauseOnEndOfCurrRow means
        /// a pending stop-at-row-end request does not carry over into the next play.
        /// </summary>
        private void PausePlayVideo()
        {
            if (VPlayer == null)
                return;
            if (VPlayer.State == StateFlags.Running)
                VPlayer.Pause();
            tmUpdateTime.Enabled = false;
            tmShowSubtitle.Enabled = false;
            cmdPlay.ImageIndex = 0;
            PauseOnEndOfCurrRow = false;
        }

        private void Volume_Scroll(object sender, EventArgs e)
        {
            if (VPlayer == null)
                return;
            lblVolume.Text = Volume.Value.ToString();
            // As in StartPlayVideo, a movie without audio throws here, and that is ignored.
            try
            {
                VPlayer.Audio.Volume = ((10 - Volume.Value) * -1000);
            }
            catch (Exception)
            {
            }
        }

        private void tmUpdateTime_Tick(object sender, EventArgs e)
        {
            if (VPlayer == null)
                return;
            // CurrentPosition is in seconds, so it is scaled to milliseconds for the label and the
            // bar.
            lblCurrent.Text = StaticTools.ConvertMS2Str(VPlayer.CurrentPosition * 1000);
            progressTime.Value = (int)(VPlayer.CurrentPosition * 1000);

            // In row-select action 2, once a stop has been requested the movie pauses at the end
            // of the selected row. The end time in column 2 is shifted by the delay. For example,
            // "00:00:05,000" with a delay of 0.5 gives 5500 ms, and playback pauses when DiffTimes
            // between the current time and that time reaches zero or below.
            if (this.RowSelectAction == 2 && PauseOnEndOfCurrRow && gridTexts.CurrentRow != null)
            {
                long rowEndMS = StaticTools.ConvertStr2MS(gridTexts[2, this.gridTexts.CurrentRow.Index].Value.ToString());
                rowEndMS += (int)(float.Parse(lblDelay.Text) * 1000);
                long diff = StaticTools.DiffTimes(lblCurrent.Text, StaticTools.ConvertMS2Str(rowEndMS));
                if (diff <= 0)
                {
                    PausePlayVideo();
                }
            }
        }

        private void cmdPlay_Click(object sender, EventArgs e)
        {
            if (VPlayer == null)
                return;
            // The same button toggles play and pause according to the player's state.
            if (VPlayer.State == StateFlags.Running)
            {
                PausePlayVideo();
                return;
            }
            StartPlayVideo();
        }

        private void cmdBackward_Click(object sender, EventArgs e)
        {
            if (VPlayer == null)
                return;
            // FOR_BACK_JUMP is in the same seconds unit as CurrentPosition, and a jump back is
            // clamped at the movie start.
            if ((VPlayer.CurrentPosition - FOR_BACK_JUMP) >= 0)
                VPlayer.CurrentPosition -= FOR_BACK_JUMP;
            else
                VPlayer.CurrentPosition = 0;
            // While paused the timers do not tick, so they are run once by hand to refresh the
            // time, the bar and the shown subtitle after the jump.
            if (!tmUpdateTime.Enabled)
            {
                tmUpdateTime_Tick(sender, e);
            }
            if (!tmShowSubtitle.Enabled)
            {
                tmShowSubtitle_Tick(sender, e);
            }
        }

        private void cmdForward_Click(object sender, EventArgs e)
        {
            if (VPlayer == null)
                return;
            // A forward jump is clamped at the movie's duration.
            if (VPlayer.CurrentPosition + FOR_BACK_JUMP <= VPlayer.Duration)
                VPlayer.CurrentPosition += FOR_BACK_JUMP;
            else
                VPlayer.CurrentPosition = VPlayer.Duration;
            if (!tmUpdateTime.Enabled)
            {
                tmUpdateTime_Tick(sender, e);
            }
            if (!tmShowSubtitle.Enabled)
            {
                tmShowSubtitle_Tick(sender, e);
            }
        }

        private void progressTime_MouseUp(object sender, MouseEventArgs e)
        {
            if (VPlayer == null)
                return;
            // The click's share of the bar width picks the same share of the movie. For example, x
            // = 150 on a 600-pixel bar of a 2000 s movie seeks to 500 s.
            double x = ((double)e.X / (double)progressTime.Width);
            VPlayer.CurrentPosition = ((x * (VPlayer.Duration * 1000.0)) / 1000);
            int endvalue = (int)(VPlayer.CurrentPosition * 1000);
            // The bar value is capped at Maximum, since setting a value above it would throw.
            if (endvalue > progressTime.Maximum)
            {
                progressTime.Value = progressTime.Maximum;
            }
            else
            {
                progressTime.Value = endvalue;
            }

            if (!tmUpdateTime.Enabled)
            {
                tmUpdateTime_Tick(sender, new EventArgs());
            }
            if (!tmShowSubtitle.Enabled)
            {
                tmShowSubtitle_Tick(sender, new EventArgs());
            }
        }

        private void itmNewProject_Click(object sender, EventArgs e)
        {
            // frmInput reports the typed name through its Finish event into PName. An empty or
            // null result means the user gave no name, and nothing is created.
            frmInput inp = new frmInput(InputType.Normal, "");
            inp.Text = "نام پروژه";
            inp.Finish += new frmInput.InputGeted(GetPName);
            PName = "";
            inp.ShowDialog(this);
            if (PName == "" || PName == null)
                return;
            CreateNewProject(PName);
            ShowSubtitlesStatus(true);
        }

        private bool CreateNewProject(string ProjectName)
        {
            // Each project has its own folder under the project folder, so an existing folder
            // means the name is taken.
            DirectoryInfo dir = new DirectoryInfo(StaticTools.GetProjectFolderPath() + ProjectName);
            if (dir.Exists)
            {
                MessageBox.Show("نام وارد شده وجود دارد");
                return false;
            }
            dir.Create();
            // The old project is saved before it is replaced.
            if (CurrentProject != null)
            {
                this.CurrentProject.SaveProject();
            }
            // The new project starts with no subtitles and is saved straight away, so it exists on
            // disk before any subtitle is added.
            CurrentProject = new Project();
            CurrentProject.Name = ProjectName;
            CurrentProject.Subtitles.Clear();
            CurrentProject.SaveProject();
            CurrentSubtitle = null;
            CurrentPersian = null;
            CurrentEnglish = null;
            txtText.Text = "";
            txtSubtitle.Text = "";
            // The old project's movie is paused and released, as when a subtitle has no movie.
            if (VPlayer != null)
            {
                if (VPlayer.State == StateFlags.Running)
                    PausePlayVideo();
                VPlayer.Dispose();
            }
            VPlayer = null;
            return true;
        }

        /// <summary>
        /// The name is never left null, which lets callers test only against the empty string.
        /// </summary>
        private void GetPName(string name)
        {
            PName = name;
            if (PName == null)
                PName = "";
        }

        /// <summary>
        /// Needs CurrentProject to be set. The user chooses a Persian file, an English file and a
        /// movie in that order. The project copies of the files are named after the subtitle, and
        /// the new subtitle is added, loaded and saved.
        /// </summary>
        public bool CreateNewSubtitle(string SubtitleName)
        {
            // Subtitle names are unique within a project, and a duplicate name is refused before
            // any file is touched.
            if (CurrentProject.GetSubtitleByName(SubtitleName) != null)
            {
                MessageBox.Show("نام وارد شده وجود دارد");
                return false;
            }
            Subtitle NewSub = new Subtitle();
            NewSub.Name = SubtitleName;
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "زیرنویس فارسی موردنظر را انتخاب کنید";
            file.Filter = "(SubRip Files)|*.srt";
            file.FileName = "";
            if (file.ShowDialog() == DialogResult.OK)
            {
                // Both files are validated with code page 1256 (Arabic/Persian Windows encoding).
                // A failed check aborts creation.
                if (!StaticTools.CheckSubtitleValidated(file.FileName, StaticTools.GetEncoding(ENCOD.Arabic)))
                    return false;
                
                NewSub.PersianName = NewSub.Name + "_Persian.srt";
                // File.Copy does not overwrite, so it throws if a file of that name is already in
                // the project folder.
                System.IO.File.Copy(file.FileName, StaticTools.GetProjectFolderPath() + CurrentProject.Name + "\\" + NewSub.PersianName);
            }
            else
            {
                // Without a Persian file an empty one is created, so the subtitle still has a
                // Persian file to work in.
                NewSub.PersianName = NewSub.Name + "_Persian.srt";
                StreamWriter sw = System.IO.File.CreateText(StaticTools.GetProjectFolderPath() + CurrentProject.Name + "\\" + NewSub.PersianName);
                sw.Close();
            }

            file.Title = "زیرنویس انگلیسی موردنظر را انتخاب کنید";
            file.Filter = "(SubRip Files)|*.srt";
            file.FileName = "";
            if (file.ShowDialog() == DialogResult.OK)
            {
                // The Persian file made above is removed with it, so the name can be used again.
                if (!StaticTools.CheckSubtitleValidated(file.FileName, StaticTools.GetEncoding(ENCOD.Arabic)))
                {
                    System.IO.File.Delete(StaticTools.GetProjectFolderPath() + CurrentProject.Name + "\\" + NewSub.PersianName);
                    return false;
                }
                NewSub.EnglishName = NewSub.Name + "_English.srt";
                System.IO.File.Copy(file.FileName, StaticTools.GetProjectFolderPath() + CurrentProject.Name + "\\" + NewSub.EnglishName);
                // The copied English file is parsed. If it yields no lines it is deleted and the
                // subtitle is kept without English text.
                SubtitleFile EngSF = NewSub.GetEnglish(CurrentProject.Name);
                if (EngSF.Lines == null || EngSF.Lines.Count == 0)
                {
                    System.IO.File.Delete(StaticTools.GetProjectFolderPath() + CurrentProject.Name + "\\" + NewSub.EnglishName);
                    NewSub.EnglishName = "";
                }
            }
            file.Title = "فیلم موردنظر را انتخاب کنید";
            file.Filter = StaticTools.GetMovieFilters();
            file.FileName = "";
            // The movie is optional, and with no movie MoviePath keeps the subtitle's default
            // value.
            if (file.ShowDialog() == DialogResult.OK)
            {
                NewSub.MoviePath = file.FileName;
            }

            CurrentProject.AddNewSubtitle(NewSub);
            LoadCurrentSubtitle();
            CurrentProject.SaveProject();
            return true;
        }

        /// <summary>
        /// Rebuilds the line grid from the current Persian file and then loads or releases the
        /// movie for the current subtitle. With no Persian file it only clears the grid and the
        /// text box.
        /// </summary>
        public void ShowCurrentPersianInGrid()
        {
            gridTexts.Rows.Clear();
            txtText.Text = "";
            if (CurrentPersian == null)
                return;

            List<SubtitleLine> lines = this.CurrentPersian.Lines;
            for (int i = 0; i < lines.Count; i++)
            {
                // addingrow is true only while a row is being added and is cleared before
                // SetColorOfRow runs for that row.
                addingrow = true;
                // Rows are numbered from 1, and the columns are number, start time, end time and
                // text. Column 3 is the one other code reads as the line text.
                gridTexts.Rows.Add((i + 1).ToString(), lines[i].StartTime, lines[i].EndTime, lines[i].Text);
                gridTexts[3, i].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                addingrow = false;
                SetColorOfRow(i);
            }
            LoadSavedWordOfCurrentsub();
            // From here on CurrentSubtitle is used without a null check, so a Persian file is
            // expected only when a subtitle is current.
            if (CurrentSubtitle.MoviePath != "")
            {
                if (System.IO.File.Exists(CurrentSubtitle.MoviePath))
                {
                    LoadMovie(CurrentSubtitle.MoviePath);
                }
                else
                {
                    // A movie path whose file is gone is cleared and saved, so the missing movie
                    // is not looked for again.
                    CurrentSubtitle.MoviePath = "";
                    CurrentProject.SaveProject();
                }
            }
            else
            {
                // A subtitle with no movie releases any open player and blanks the panel, time
                // labels, delay, subtitle box and saved-word list.
                if (VPlayer != null)
                {
                    if (VPlayer.State == StateFlags.Running)
                        PausePlayVideo();
                    VPlayer.Owner = null;
                    VPlayer.Dispose();
                    VPlayer = null;
                    using (Graphics g = pPlayer.CreateGraphics())
                        g.Clear(pPlayer.BackColor);
                    pPlayer.Refresh();

                    this.progressTime.Value = 0;
                    this.lblCurrent.Text = "00:00:00,000";
                    this.lblDuration.Text = "00:00:00,000";
                    this.CurrSubLine = 0;
                    this.lblDelay.Text = "0";
                    this.txtSubtitle.Text = "";
                    this.btnSavedWord.DropDownItems.Clear();
                }
            }
            this.pControlPlay.Enabled = true;
            // The last worked line of the subtitle is reselected, and the player then jumps to it.
            // Mono enters the first added row before its cells hold values and does not enter it
            // again when it is selected, so the current cell is cleared first to fill the edit box.
            gridTexts.CurrentCell = null;
            SelectRowOfGridText(this.CurrentSubtitle.LastNum);
            itmJump2CurrLine_Click(this, new EventArgs());

        }

        /// <summary>
        /// Rebuilds the saved-word drop-down with one item per saved entry, in list order. With no
        /// current subtitle the list is left empty.
        /// </summary>
        public void LoadSavedWordOfCurrentsub()
        {
            btnSavedWord.DropDownItems.Clear();
            if (this.CurrentSubtitle == null)
                return;
            for (int i = 0; i < this.CurrentSubtitle.SavedWord.Count; i++)
            {
                btnSavedWord.DropDownItems.Add(this.CurrentSubtitle.SavedWord[i].word);
            }
        }

        /// <summary>
        /// This helper and the two below do nothing when no subtitle is current, and otherwise pass
        /// the work to the subtitle.
        /// </summary>
        private void SetSavedWordOfCurrentsub(Subtitle.clsSavedWord word)
        {
            if (this.CurrentSubtitle == null)
                return;
            this.CurrentSubtitle.AddSavedWord(word);
        }

        private void AddRateToSavedWordOfCurrentsub(string word)
        {
            if (this.CurrentSubtitle == null)
                return;
            this.CurrentSubtitle.AddRateToSavedWord(word);
        }

        private void ClearSavedWordOfCurrentsub()
        {
            if (this.CurrentSubtitle == null)
                return;
            this.CurrentSubtitle.SavedWord.Clear();
        }

        /// <summary>
        /// Rebuilds the project grid with one row per subtitle. The default subtitle's row is
        /// highlighted and scrolled into view, and the line grid is refilled only when
        /// ShowPersianSub is true.
        /// </summary>
        public void ShowSubtitlesStatus(bool ShowPersianSub)
        {
            int deffrow = -1;
            if (CurrentProject == null)
            {
                this.gProject.Text = "پروژه جاری:";
            }
            else
            {
                this.gProject.Text = "پروژه جاری: " + CurrentProject.Name;
            }
            gridProject.Rows.Clear();
            if (CurrentProject == null) return;
            List<Subtitle> subs = CurrentProject.Subtitles;
            double Percent = 0;
            for (int i = 0; i < subs.Count; i++)
            {
                // The progress column holds a fraction from 0 to 1, for example 30 translated of
                // 120 lines gives 0.25. A subtitle with no lines shows 0 and avoids dividing by
                // zero.
                if (subs[i].LineCount > 0)
                    Percent = ((double)subs[i].TransCount / (double)subs[i].LineCount);
                else
                    Percent = 0;
                gridProject.Rows.Add(subs[i].Name, subs[i].TransCount.ToString() + "/" + subs[i].LineCount.ToString(), Percent, subs[i].Encod.ToString());
                // The default subtitle's row gets a light green background in every column.
                if (subs[i].Name == CurrentProject.DefaultSub)
                {
                    for (int r = 0; r < gridProject.Columns.Count; r++)
                    {
                        gridProject[r, i].Style.BackColor = Color.LightGreen;
                    }
                    deffrow = i;
                }
            }
            if (deffrow >= 0)
            {
                gridProject.CurrentCell = gridProject.Rows[deffrow].Cells[0];
                gridProject.Rows[deffrow].Selected = true;
                gridProject.FirstDisplayedScrollingRowIndex = deffrow;
            }

            if (ShowPersianSub)
                ShowCurrentPersianInGrid();

            // With no subtitles there is nothing to play, so the playback controls are disabled.
            if (subs.Count == 0)
            {
                pControlPlay.Enabled = false;
            }
        }

        private void itmNewSubtitle_Click(object sender, EventArgs e)
        {
            // A subtitle can only be added to an open project, since CreateNewSubtitle uses
            // CurrentProject without a check.
            if (CurrentProject == null)
            {
                MessageBox.Show("ابتدا باید یک پروژه جدید ایجاد کنید");
                return;
            }
            frmInput inp = new frmInput(InputType.Normal, "");
            inp.Text = "نام زیرنویس";
            inp.Finish += new frmInput.InputGeted(GetPName);
            PName = "";
            inp.ShowDialog(this);
            if (PName == "" || PName == null)
                return;
            CreateNewSubtitle(PName);
            ShowSubtitlesStatus(true);
        }

        private void gridProject_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            // Double-clicking a row header switches the current subtitle. The project and the
            // current Persian text are saved first, the chosen subtitle becomes the default and is
            // loaded, and the scan position is reset.
            if (e.ColumnIndex == -1)
            {
                string newSub = gridProject[0, e.RowIndex].Value.ToString();
                if (CurrentSubtitle != null && newSub == CurrentSubtitle.Name)
                    return;
                CurrentProject.SaveProject();
                if (CurrentSubtitle != null)
                    this.CurrentProject.SavePersianSubtitle(CurrentSubtitle.Name, CurrentPersian);
                CurrentProject.SetDefaultSub(newSub);
                LoadCurrentSubtitle();
                ShowSubtitlesStatus(true);
                CurrSubLine = 0;
                return;
            }
            // Double-clicking any column except the last jumps to the first untranslated line, but
            // only on the current subtitle's row.
            if (e.ColumnIndex < gridProject.Columns.Count - 1)
            {
                string subtitle = gridProject[0, e.RowIndex].Value.ToString();
                if (subtitle == CurrentProject.GetDefaultSub().Name)
                {
                    int res = FindFirstUntranslatedLine(-1);
                    if (res != -1)
                        SelectRowOfGridText(res);
                }
            }
            else if(gridProject.Columns[e.ColumnIndex].CellType.Name == "DataGridViewComboBoxCell")
            {
                string subtitle = gridProject[0, e.RowIndex].Value.ToString();
                DataGridViewComboBoxCell c = (DataGridViewComboBoxCell)(gridProject.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                // The encoding cell toggles between UTF8 and Arabic. The project is saved only if
                // ChangeEncod reports success.
                ENCOD encod = (ENCOD)Enum.Parse(typeof(ENCOD), c.Value.ToString());
                switch (encod)
                {
                    case ENCOD.UTF8:
                        c.Value = ENCOD.Arabic.ToString();
                        if (CurrentProject.ChangeEncod(subtitle, ENCOD.Arabic))
                        {
                            CurrentProject.SaveProject();
                        }
                        break;
                    case ENCOD.Arabic:
                        c.Value = ENCOD.UTF8.ToString();
                        if (CurrentProject.ChangeEncod(subtitle, ENCOD.UTF8))
                        {
                            CurrentProject.SaveProject();
                        }
                        break;
                }
                // If the changed subtitle is the current one, its Persian file is read again in
                // the new encoding and the grid is redrawn.
                if (CurrentProject.DefaultSub == subtitle)
                {
                    CurrentPersian = CurrentSubtitle.GetPersian(CurrentProject.Name);
                    ShowCurrentPersianInGrid();
                }
            }
        }

        /// <summary>
        /// Scans from start + 1, so -1 starts at the first line. It returns the index of the first
        /// line not marked Translate, or -1 if there is none. The Persian lines and
        /// CurrentSubtitle.Lines are expected to be the same length.
        /// </summary>
        private int FindFirstUntranslatedLine(int start)
        {
            for (int i = start + 1; i < CurrentPersian.Lines.Count; i++)
            {
                if (!CurrentSubtitle.Lines[i].Translate)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Saves the project file and then each subtitle file that is loaded, under the current
        /// subtitle's name.
        /// </summary>
        private void itmSaveProject_Click(object sender, EventArgs e)
        {
            if (CurrentProject == null)
                return;
            CurrentProject.SaveProject();
            if (CurrentPersian != null)
            {
                CurrentProject.SavePersianSubtitle(CurrentSubtitle.Name, CurrentPersian);
            }
            if (CurrentEnglish != null)
            {
                CurrentProject.SaveEnglishSubtitle(CurrentSubtitle.Name, CurrentEnglish);
            }
        }

        private void itmOpenProject_Click(object sender, EventArgs e)
        {
            // The open project is saved before the dialog, so nothing is lost if the user cancels.
            if (CurrentProject != null)
                this.CurrentProject.SaveProject();
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "پروژه موردنظر را برای بارگذاری انتخاب کنید";
            file.Filter = "(GardaVio Project)|*.MBTAP";
            if (file.ShowDialog() == DialogResult.OK)
            {
                // The project is loaded into a separate object, so a failed load leaves the
                // current project untouched.
                Project tempProj = new Project();
                if (tempProj.LoadProject(file.FileName))
                {
                    if (this.CurrentProject != null)
                        this.CurrentProject.SaveProject();
                    // The old project's Persian text is saved before the switch, since
                    // CurrentPersian still belongs to it here.
                    if (this.CurrentPersian != null)
                    {
                        this.CurrentProject.SavePersianSubtitle(this.CurrentSubtitle.Name, this.CurrentPersian);
                    }
                    this.CurrentProject = tempProj;
                    LoadCurrentSubtitle();
                    ShowSubtitlesStatus(true);
                }
            }
        }
    }
}
