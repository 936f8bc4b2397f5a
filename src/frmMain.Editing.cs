/*
 * Editing commands of the main form: importing a subtitle into the open project, whole-line
 * styling and keyboard shortcuts in the txtText editor, moving between lines while setting their
 * translated flag, bookmarks and their export, clipboard and saved-word helpers, and renaming and
 * removing projects and subtitles. The handlers share CurrentProject, CurrentSubtitle (the Check
 * and Translate flags of each line, LastNum, Delay), CurrentPersian (line text and its undo list),
 * the gridTexts grid whose column 3 holds the Persian text, and the editor. A line change follows
 * one path: GetSubtitleFromRichTextBox reads the editor text, which is written to grid column 3
 * and to the Persian line; then flags are set, the row is recolored, and the project and then the
 * Persian subtitle are saved. Flag and text changes are also pushed to CurrentPersian.clsUndoRedo.
 */
namespace GardaVio
{
    public partial class frmMain
    {
        private void cmnuSaveAsSubtitle_Click(object sender, System.EventArgs e)
        {
            this.itmSaveAsSubtitle_Click(sender,e);
        }

        /// <summary>
        /// Imports a subtitle description file into the current project. The file must begin with
        /// the exact line [SubtitleStart]. Every later line up to [SubtitleEnd] or end of file is
        /// kept with "\r\n" added, so lines "A" and "B" give "A\r\nB\r\n" for SetSaveString. The
        /// Persian text file, and the English one when a name is set, must sit in the folder of the
        /// chosen file. They are copied into the project folder only after the project accepts the
        /// subtitle; then the views are refreshed and the project is saved.
        /// </summary>
        private void itmOpenSubtitle_Click(object sender, System.EventArgs e)
        {
            // Without a project there is no folder to copy into, so the import stops with a
            // message.
            if (this.CurrentProject == null)
            {
                System.Windows.Forms.MessageBox.Show("ابتدا باید یک پروژه جدید ایجاد کنید");
                return;
            }
            System.Windows.Forms.OpenFileDialog OpenSubtitle = new System.Windows.Forms.OpenFileDialog();
            OpenSubtitle.Title = "زیرنویس موردنظر را برای بارگذاری انتخاب کنید";
            OpenSubtitle.Filter = "(GardaVio Subtitle)|*.MBTAS";
            if (OpenSubtitle.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                GardaVio.Subtitle NewSub = new GardaVio.Subtitle();
                System.IO.StreamReader sr = new System.IO.StreamReader(OpenSubtitle.FileName);
                string data = "", temp = "";
                data = sr.ReadLine();
                // Any other first line is refused with a message after the reader is closed; this
                // includes an empty file, where ReadLine gives null.
                if (data == "[SubtitleStart]")
                {
                    temp = "";
                    data = sr.ReadLine();
                    while (data != null && data != "[SubtitleEnd]")
                    {
                        temp += data + "\r\n";
                        data = sr.ReadLine();
                    }
                    sr.Close();
                }
                else
                {
                    sr.Close();
                    System.Windows.Forms.MessageBox.Show("ساختار زیرنویس موردنظر صحیح نمی باشد");
                    return;
                }
                // SetSaveString fills NewSub from the collected text, and the names used below
                // (Name, PersianName, EnglishName) are read from it.
                NewSub.SetSaveString(temp);
                // The folder is everything before the last backslash or slash, so
                // "D:\subs\a.MBTAS" gives "D:\subs"; file names are then joined to it with a
                // backslash.
                string fileSubPath = OpenSubtitle.FileName.Substring(0, OpenSubtitle.FileName.LastIndexOfAny(new char[] { '\\', '/' }));
                if (!System.IO.File.Exists(fileSubPath + "\\" + NewSub.PersianName))
                {
                    System.Windows.Forms.MessageBox.Show("فایل زیرنویس فارسی موردنظر در کنار پروژه قرار ندارد");
                    return;
                }
                // An empty EnglishName means the subtitle has no English file, so it is neither
                // checked nor copied.
                if (NewSub.EnglishName != "" && !System.IO.File.Exists(fileSubPath + "\\" + NewSub.EnglishName))
                {
                    System.Windows.Forms.MessageBox.Show("فایل زیرنویس انگلیسی موردنظر در کنار پروژه قرار ندارد");
                    return;
                }
                // File.Copy below does not overwrite, so a new subtitle whose file name is already
                // taken in the project folder is refused here, before the project takes it.
                string projectPath = GardaVio.StaticTools.GetProjectFolderPath() + this.CurrentProject.Name + "\\";
                // Either target clashing is enough to refuse: the Persian file, or the English
                // file when one is named.
                if (this.CurrentProject.GetSubtitleByName(NewSub.Name) == null && (System.IO.File.Exists(projectPath + NewSub.PersianName) || (NewSub.EnglishName != "" && System.IO.File.Exists(projectPath + NewSub.EnglishName))))
                {
                    System.Windows.Forms.MessageBox.Show("فایلی همنام با فایل های این زیرنویس در پوشه پروژه وجود دارد");
                    return;
                }
                // The project gets the first say, and nothing is copied when it refuses the
                // subtitle. Both copy sources were checked above.
                if (!this.CurrentProject.AddNewSubtitle(NewSub))
                    return;
                System.IO.File.Copy(fileSubPath + "\\" + NewSub.PersianName, projectPath + NewSub.PersianName);
                if (NewSub.EnglishName != "")
                    System.IO.File.Copy(fileSubPath + "\\" + NewSub.EnglishName, projectPath + NewSub.EnglishName);
                // The views are reloaded first; SaveProject then writes the project with the new
                // subtitle in it.
                this.LoadCurrentSubtitle();
                this.ShowSubtitlesStatus(true);
                this.CurrentProject.SaveProject();
            }
        }

        /// <summary>
        /// Opens a new subtitle-structure note window, not modal, on each click.
        /// </summary>
        private void itmSSNotes_Click(object sender, System.EventArgs e)
        {
            frmSubtitleStructureNote frm = new frmSubtitleStructureNote();
            frm.Show();
        }

        private void btnBold_Click(object sender, System.EventArgs e)
        {
            this.ApplyStyleToTextBox(Tags.B);
        }

        private void btnItalic_Click(object sender, System.EventArgs e)
        {
            this.ApplyStyleToTextBox(Tags.I);
        }

        /// <summary>
        /// Toggles a style, or sets the text color, on whole lines of txtText. Each line from the
        /// line of SelectionStart to the line of the selection's end is selected completely and
        /// changed on its own, so a partial selection inside one line styles the whole line. Each
        /// line's own current font decides which way the toggle goes: a selection over a bold line
        /// and a plain line makes the first plain and the second bold. Afterwards the selection is
        /// dropped and the caret is put back, but the selection length is not restored.
        /// </summary>
        private void ApplyStyleToTextBox(Tags tag)
        {
            // The caret position is saved first because each line selection below moves it.
            int OldCurrCharPos = this.txtText.SelectionStart;
            if (this.CurrentProject != null && this.txtText.Text != "")
            {
                int startLine = this.txtText.GetLineFromCharIndex(this.txtText.SelectionStart);
                // The end index is SelectionStart plus SelectionLength. With nothing selected,
                // both indexes point to the caret's line, so only that line changes.
                int endLine = this.txtText.GetLineFromCharIndex(this.txtText.SelectionStart + this.txtText.SelectionLength);
                int Charposstart = 0;
                // Each mask keeps the other two styles. ANDing the current style with removeBold
                // clears Bold and leaves Italic and Underline, so Bold|Italic gives Italic.
                System.Drawing.FontStyle removeBold = System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline,
                removeItalic = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline,
                removeUnderLine = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic;
                for (int i = startLine; i <= endLine; i++)
                {
                    Charposstart = this.txtText.GetFirstCharIndexFromLine(i);
                    // Lines[i].Length does not count the line break, so the break keeps its old
                    // formatting.
                    this.txtText.Select(Charposstart, this.txtText.Lines[i].Length);
                    switch (tag)
                    {
                        case Tags.B:
                            if (this.txtText.SelectionFont.Bold)
                                this.txtText.SelectionFont = new System.Drawing.Font(this.txtText.SelectionFont, this.txtText.SelectionFont.Style & removeBold);
                            else
                                this.txtText.SelectionFont = new System.Drawing.Font(this.txtText.SelectionFont, this.txtText.SelectionFont.Style | System.Drawing.FontStyle.Bold);
                            break;
                        case Tags.I:
                            if (this.txtText.SelectionFont.Italic)
                                this.txtText.SelectionFont = new System.Drawing.Font(this.txtText.SelectionFont, this.txtText.SelectionFont.Style & removeItalic);
                            else
                                this.txtText.SelectionFont = new System.Drawing.Font(this.txtText.SelectionFont, this.txtText.SelectionFont.Style | System.Drawing.FontStyle.Italic);
                            break;
                        case Tags.U:
                            if (this.txtText.SelectionFont.Underline)
                                this.txtText.SelectionFont = new System.Drawing.Font(this.txtText.SelectionFont, this.txtText.SelectionFont.Style & removeUnderLine);
                            else
                                this.txtText.SelectionFont = new System.Drawing.Font(this.txtText.SelectionFont, this.txtText.SelectionFont.Style | System.Drawing.FontStyle.Underline);
                            break;
                        // FC does not look at the current color; it sets the color held in
                        // btnTextColor.BackColor.
                        case Tags.FC:
                            this.txtText.SelectionColor = this.btnTextColor.BackColor;
                            break;
                        default:
                            break;
                    }
                }
            }
            // This also runs when no project is loaded or the text is empty, so any selection is
            // still cleared and the caret reset.
            this.txtText.DeselectAll();
            this.txtText.SelectionStart = OldCurrCharPos;
        }

        private void btnUnderline_Click(object sender, System.EventArgs e)
        {
            this.ApplyStyleToTextBox(Tags.U);
        }

        /// <summary>
        /// Applies the color already shown on btnTextColor; picking a new color is a separate step
        /// in btnTextColor_Click.
        /// </summary>
        private void btnColor_Click(object sender, System.EventArgs e)
        {
            this.ApplyStyleToTextBox(Tags.FC);
        }

        /// <summary>
        /// The button's BackColor stores the color that btnColor applies. The dialog opens at that
        /// color, and only an OK result changes it.
        /// </summary>
        private void btnTextColor_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ColorDialog SelectColor = new System.Windows.Forms.ColorDialog();
            SelectColor.Color = this.btnTextColor.BackColor;
            SelectColor.AllowFullOpen = true;
            if (SelectColor.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.btnTextColor.BackColor = SelectColor.Color;
            }
        }

        /// <summary>
        /// Puts the clicked saved word in place of the selection or at the caret, raises that
        /// word's rate and rebuilds the drop-down from the stored words.
        /// </summary>
        private void btnSavedWord_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            this.txtText.SelectedText = e.ClickedItem.Text;
            this.AddRateToSavedWordOfCurrentsub(e.ClickedItem.Text);
            this.LoadSavedWordOfCurrentsub();
        }

        /// <summary>
        /// Keyboard handling for the editor; nothing happens when no project is open. An undo
        /// snapshot is taken before keys that end or replace text: Enter, Space, Delete, Backspace,
        /// and any non-arrow key while more than one character is selected. Ctrl combinations run
        /// commands: M opens the menu, W the saved words, X cuts, C copies and looks the word up, V
        /// pastes plain text, Enter and Backspace move to the next or previous line, and P is
        /// swallowed.
        /// </summary>
        private void txtText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.CurrentProject == null)
                return;
            // This runs before the Ctrl check, so Ctrl+Enter also records a text snapshot before
            // moving to the next line.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Enter)
                this.GetTextboxUndo();
            if (e.Control)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.M)
                {
                    e.Handled = true;
                    // The menu opens at the editor's place inside gEdit: the Left and Top of both
                    // controls are added.
                    this.txtText.ContextMenuStrip.Show(this.gEdit.Left + this.txtText.Left, this.gEdit.Top + this.txtText.Top);
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.W)
                {
                    e.Handled = true;
                    this.btnSavedWord.ShowDropDown();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.X)
                {
                    e.Handled = true;
                    // Clipboard access can throw while another process holds the clipboard. The
                    // text is then left in place, so nothing is lost.
                    try
                    {
                        System.Windows.Forms.Clipboard.SetText(this.txtText.SelectedText);
                    }
                    catch (System.Exception)
                    {
                        return;
                    }
                    // The selected text is removed only once the clipboard has taken it, and
                    // btnCut_Click runs after that.
                    this.txtText.SelectedText = "";
                    this.btnCut_Click(sender, new System.EventArgs());
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    e.Handled = true;
                    try
                    {
                        System.Windows.Forms.Clipboard.SetText(this.txtText.SelectedText);
                        // Besides copying, Ctrl+C looks up the cleaned word. Selecting "(Walked!"
                        // puts "Walke" into the word box; RemovePluralAndPastPart removes the
                        // final "d".
                        string str = this.FixWordForTranslate(this.txtText.SelectedText);
                        if (str.Length > 0)
                        {
                            this.cmbWord.Text = str;
                            this.cmbWord_KeyUp(this, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.A));
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.V)
                {
                    e.Handled = true;
                    // Clipboard.GetText returns plain text only, so no formatting is pasted. An
                    // empty clipboard gives an empty string, which deletes the selection.
                    this.txtText.SelectedText = System.Windows.Forms.Clipboard.GetText();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The key press is suppressed too: Mono would otherwise type the Enter over the
                    // next line's text, which is selected by then.
                    e.SuppressKeyPress = true;
                    // Ctrl+Alt+Enter moves on without touching the line's translated flag, while
                    // Ctrl+Enter marks the line translated.
                    if (e.Alt)
                        this.JumpToNextPersianSubLine(Boolean3.NoChange, true);
                    else
                        this.JumpToNextPersianSubLine(Boolean3.True, true);
                    // After the forward move, the input language is set to Persian and the
                    // language button is updated to match, ready for typing the next line.
                    System.Windows.Forms.InputLanguage.CurrentInputLanguage = GardaVio.StaticTools.GetPersianLang();
                    this.btnLanguage.Text = "فارسی";
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Back)
                {
                    e.SuppressKeyPress = true;
                    // The same pairing as Enter: with Alt the flag is left alone, otherwise the
                    // line is marked translated before moving back.
                    if (e.Alt)
                        this.JumpToPreviousPersianSubLine(Boolean3.NoChange, true);
                    else
                        this.JumpToPreviousPersianSubLine(Boolean3.True, true);
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.P)
                {
                    // Ctrl+P is marked handled and nothing else runs, so the editor does not act
                    // on it.
                    e.Handled = true;
                }
            }
            else
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    e.Handled = true;
                    // Escape sends focus back to the line grid; Enter in gridTexts_KeyDown brings
                    // it back to the editor.
                    this.gridTexts.Focus();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Space || e.KeyCode == System.Windows.Forms.Keys.Delete || e.KeyCode == System.Windows.Forms.Keys.Back ||
                (this.txtText.SelectionLength > 1 && e.KeyCode != System.Windows.Forms.Keys.Left && e.KeyCode != System.Windows.Forms.Keys.Right && e.KeyCode != System.Windows.Forms.Keys.Up && e.KeyCode != System.Windows.Forms.Keys.Down))
                {
                    // The snapshot holds the text from before this key changes it. Handled stays
                    // false, so the key is still typed.
                    this.GetTextboxUndo();
                    e.Handled = false;
                }
            }
        }
        
        /// <summary>
        /// Cleans a selection down to one word for lookup. Punctuation and spaces are cut from the
        /// end and then the start. Every listed Persian-script letter or mark is deleted wherever
        /// it appears, and the rest is split at punctuation. The first piece longer than one
        /// character goes through RemovePluralAndPastPart, so "cats/dogs" gives "cat". If no piece
        /// is that long, the whole cleaned string is used, so "a.b" stays "a.b". Empty or
        /// all-punctuation input returns "".
        /// </summary>
        private string FixWordForTranslate(string str)
        {
            str = str.Trim();
            // The string loses one character from the end on each pass while i goes down by one,
            // so str[i] is the current last character. The loop stops at the first character not
            // in the set.
            for (int i = str.Length - 1; i >= 0; i--)
            {
                if (" ،؛{}؟./;\\@#$%^&*()-+:=!~|?,'".IndexOf(str[i]) >= 0)
                    str = str.Substring(0, str.Length - 1);
                else
                    break;
            }
            // A while loop here also stops once the string has become empty.
            while (str.Length > 0 && " ،؛{}؟./;\\@#:$%^&*()-+=!~|?,'".IndexOf(str[0]) >= 0)
                str = str.Substring(1, str.Length - 1);
            for (int i = str.Length - 1; i >= 0; i--)
            {
                // Deleting at i leaves the characters before i in place, so walking from the end
                // keeps the index valid.
                if ("ضصثقفغعهخحجچشسیبلاتنمکگظطزرذدئوةيژؤإأءَُِّۀآـ«»:ًٌٍ،؛".IndexOf(str[i]) >= 0)
                    str = str.Remove(i, 1);
            }
            // Space and apostrophe are not split characters, so "two words" stays one piece.
            string[] strarray = str.Split("،؛{}؟./;\\:@#$%^&*()-+=!~|?,".ToCharArray());
            for (int i = 0; i < strarray.Length; i++)
            {
                if (strarray[i].Length > 1)
                    return RemovePluralAndPastPart(strarray[i]); ;
            }
            return RemovePluralAndPastPart(str);
        }

        /// <summary>
        /// Removes a final 's', 'd' or comma from the last non-space character, then a final 'e' or
        /// comma now at that place. "cats" gives "cat", "walked" gives "walk" and "moved" gives
        /// "mov". Any other last non-space character returns the word unchanged. An empty or
        /// all-space word is also returned as is, because the loop ends with i at -1.
        /// </summary>
        private string RemovePluralAndPastPart(string word)
        {
            // The comma in this string is matched as a character too, like 's' and 'd'.
            string endNolimitChar = "s,d";
            int i = word.Length - 1;
            for (; i >= 0; i--)
            {
                if (word[i] != ' ')
                {
                    if (endNolimitChar.IndexOf(word[i]) >= 0) // اگر حرف x,s ,d,... وجود داشت آنرا حذف میکند تا جمع به مفرد و یا گذشته به حال تبدیل شود
                    {
                        break;
                    }
                    // Only the last non-space character is examined; any other ending returns at
                    // once.
                    return word;
                }
            }
            if (i >= 0)
            {
                // Cuts out character i and keeps what followed it, which can only be spaces, so
                // "cats  " becomes "cat  ".
                word = word.Substring(0, i) + (i < word.Length - 1 ? word.Substring(i + 1, word.Length - i - 1) : "");
                // Removing the last character leaves i past the end. It is pulled back to the new
                // last character, so for "moved" the check looks at the 'e'; "s" alone leaves no
                // character to check.
                if (i >= word.Length)
                    i = word.Length - 1;
                string nolimitChar = "e,e";
                // For "cats  ", i stays 3, which now holds a space, so nothing more is removed.
                if (i >= 0 && nolimitChar.IndexOf(word[i]) >= 0)
                    word = word.Substring(0, i) + (i < word.Length - 1 ? word.Substring(i + 1, word.Length - i - 1) : "");
            }
            return word;
        }

        private void JumpToNextPersianSubLine(Boolean3 translate, bool CheckUndo)
        {
            this.gridTexts[3, this.gridTexts.CurrentRow.Index].Value = this.GetSubtitleFromRichTextBox();
            this.CurrentPersian.Lines[this.gridTexts.CurrentRow.Index].Text = this.gridTexts[3, this.gridTexts.CurrentRow.Index].Value.ToString();
            // A negative LastNum is raised to 0, so the first line gets the flag.
            if (this.CurrentSubtitle.LastNum < 0)
                this.CurrentSubtitle.LastNum = 0;
            if (this.CurrentSubtitle.LastNum < this.CurrentSubtitle.LineCount)
            {
                switch (translate)
                {
                    case Boolean3.False:
                        this.CurrentSubtitle.Lines[this.CurrentSubtitle.LastNum].Translate = false;
                        break;
                    case Boolean3.True:
                        this.CurrentSubtitle.Lines[this.CurrentSubtitle.LastNum].Translate = true;
                        break;
                }
                // A move that leaves the flag as it is records nothing: undoing it would flip the
                // flag.
                if(CheckUndo && translate != Boolean3.NoChange)
                {
                    GardaVio.UndoRedo clsUndoRedo = new GardaVio.UndoRedo();
                    clsUndoRedo.LineNum = this.CurrentSubtitle.LastNum;
                    // The recorded value is the flag after the change, read back from the line.
                    clsUndoRedo.Translate = this.CurrentSubtitle.Lines[this.CurrentSubtitle.LastNum].Translate;
                    clsUndoRedo.Actions = GardaVio.ActionType.Check4Translate;
                    clsUndoRedo.Text = "";

                    this.CurrentPersian.clsUndoRedo.AddAction(clsUndoRedo, true);
                }
                
                // The row recolored is the grid's current row, not the row at LastNum.
                this.SetColorOfRow(this.gridTexts.CurrentRow.Index);
                this.CurrentSubtitle.LastNum++;
                // On each move the project file is saved before the Persian text.
                this.CurrentProject.SaveProject();
                this.CurrentProject.SavePersianSubtitle(this.CurrentSubtitle.Name, this.CurrentPersian);
                this.ShowSubtitlesStatus(false);
                // The next row is selected only while in range, and SelectRowOfGridText also
                // selects all the editor text.
                if (this.CurrentSubtitle.LastNum < this.CurrentSubtitle.LineCount)
                    this.SelectRowOfGridText(this.CurrentSubtitle.LastNum);
            }
            else
            {
                this.CurrentProject.SaveProject();
                this.CurrentProject.SavePersianSubtitle(this.CurrentSubtitle.Name, this.CurrentPersian);
            }
        }

        private void JumpToPreviousPersianSubLine(Boolean3 translate, bool CheckUndo)
        {
            this.gridTexts[3, this.gridTexts.CurrentRow.Index].Value = this.GetSubtitleFromRichTextBox();
            this.CurrentPersian.Lines[this.gridTexts.CurrentRow.Index].Text = this.gridTexts[3, this.gridTexts.CurrentRow.Index].Value.ToString();
            // Brings back a LastNum past the end, which the forward move leaves after the last
            // line.
            if (this.CurrentSubtitle.LastNum >= this.CurrentSubtitle.LineCount)
                this.CurrentSubtitle.LastNum = this.CurrentSubtitle.LineCount - 1;
            // A negative LastNum is treated as 0, as in the forward move.
            if (this.CurrentSubtitle.LastNum < 0)
                this.CurrentSubtitle.LastNum = 0;
            switch (translate)
            {
                case Boolean3.False:
                    this.CurrentSubtitle.Lines[this.CurrentSubtitle.LastNum].Translate = false;
                    break;
                case Boolean3.True:
                    this.CurrentSubtitle.Lines[this.CurrentSubtitle.LastNum].Translate = true;
                    break;
            }

            if (CheckUndo && translate != Boolean3.NoChange)
            {
                GardaVio.UndoRedo clsUndoRedo = new GardaVio.UndoRedo();
                clsUndoRedo.LineNum = this.CurrentSubtitle.LastNum;
                clsUndoRedo.Translate = this.CurrentSubtitle.Lines[this.CurrentSubtitle.LastNum].Translate;
                clsUndoRedo.Actions = GardaVio.ActionType.Check4Translate;
                clsUndoRedo.Text = "";

                this.CurrentPersian.clsUndoRedo.AddAction(clsUndoRedo, true);
            }
            this.SetColorOfRow(this.gridTexts.CurrentRow.Index);
            // LastNum does not go below 0 here, so at the first line the selection stays where it
            // is.
            if (this.CurrentSubtitle.LastNum > 0)
                this.CurrentSubtitle.LastNum--;
            this.CurrentProject.SaveProject();
            this.CurrentProject.SavePersianSubtitle(this.CurrentSubtitle.Name, this.CurrentPersian);
            this.ShowSubtitlesStatus(false);
            this.SelectRowOfGridText(this.CurrentSubtitle.LastNum);
        }

        /// <summary>
        /// Moves the grid to a row and selects all the editor text, so the next keystroke replaces
        /// it. A negative row or an empty subtitle is ignored, and a row past the end is clamped,
        /// so row 15 of 10 lines selects row 9. Errors from the grid are swallowed, and SelectAll
        /// still runs.
        /// </summary>
        public void SelectRowOfGridText(int row)
        {
            if(row < 0 || this.CurrentSubtitle.LineCount <= 0)
                return;
            if (row >= this.CurrentSubtitle.LineCount)
                row = this.CurrentSubtitle.LineCount - 1;
            try
            {
                // Setting CurrentCell to column 0 moves gridTexts.CurrentRow, which the other
                // handlers read.
                this.gridTexts.CurrentCell = this.gridTexts.Rows[row].Cells[0];
                this.gridTexts.Rows[row].Selected = true;
            }
            catch (System.Exception)
            {
            }
            this.txtText.SelectAll();
        }

        /// <summary>
        /// Opens the bookmark window modally with the current subtitle, its Persian text and this
        /// form. Nothing happens without a subtitle.
        /// </summary>
        public void itmSubtitleBookmarks_Click(object sender, System.EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            frmBookmark frm = new frmBookmark(this.CurrentSubtitle,this.CurrentPersian,this);
            frm.ShowDialog(this);
            
        }

        /// <summary>
        /// Flips the bookmark (Check) flag of the grid's current line, then records the new value
        /// as a Check4Check undo action for that line. The flag is changed and saved first, so the
        /// record holds the state after the toggle.
        /// </summary>
        private void itmAddRemoveBookmark_Click(object sender, System.EventArgs e)
        {
            if (this.gridTexts.CurrentRow == null || this.gridTexts.CurrentRow.Index < 0)
                return;
            this.CheckUNCheckBookmark(this.gridTexts.CurrentRow.Index, !this.CurrentSubtitle.Lines[this.gridTexts.CurrentRow.Index].Check);
            GardaVio.UndoRedo clsUndoRedo = new GardaVio.UndoRedo();
            clsUndoRedo.Actions = GardaVio.ActionType.Check4Check;
            clsUndoRedo.Check = this.CurrentSubtitle.Lines[this.gridTexts.CurrentRow.Index].Check;
            clsUndoRedo.Text = "";
            clsUndoRedo.LineNum = this.gridTexts.CurrentRow.Index;

            this.CurrentPersian.clsUndoRedo.AddAction(clsUndoRedo, true);
        }

        /// <summary>
        /// Sets one line's Check flag, recolors its row and saves the project; the Persian text is
        /// not saved here.
        /// </summary>
        private void CheckUNCheckBookmark(int index, bool value)
        {
            this.CurrentSubtitle.Lines[index].Check = value;
            this.SetColorOfRow(index);            
            this.CurrentProject.SaveProject();
        }


        /// <summary>
        /// Colors every cell of a grid row by the line's flags: checked and translated is
        /// GreenYellow, only checked is Yellow, only translated is LightGreen, and neither is
        /// White. An index at or past Lines.Length is ignored.
        /// </summary>
        private void SetColorOfRow(int index)
        {
            if (index >= this.CurrentSubtitle.Lines.Length)
                return;
            if (this.CurrentSubtitle.Lines[index].Check && this.CurrentSubtitle.Lines[index].Translate)
            {
                for (int i = 0; i < this.gridTexts.Columns.Count; i++)
                {
                    this.gridTexts[i, index].Style.BackColor = System.Drawing.Color.GreenYellow;
                }
            }
            else if (this.CurrentSubtitle.Lines[index].Check)
            {
                for (int i = 0; i < this.gridTexts.Columns.Count; i++)
                {
                    this.gridTexts[i, index].Style.BackColor = System.Drawing.Color.Yellow;
                }
            }
            else if (this.CurrentSubtitle.Lines[index].Translate)
            {
                for (int i = 0; i < this.gridTexts.Columns.Count; i++)
                {
                    this.gridTexts[i, index].Style.BackColor = System.Drawing.Color.LightGreen;
                }
            }
            else
            {
                for (int i = 0; i < this.gridTexts.Columns.Count; i++)
                {
                    this.gridTexts[i, index].Style.BackColor = System.Drawing.Color.White;
                }
            }
        }

        /// <summary>
        /// Puts the raw selection into the word box; Ctrl+C puts a cleaned word there instead. It
        /// copies the selection to the clipboard after ConvertNormal2Reverse and starts the lookup
        /// through cmbWord_KeyUp with a made-up A key. An exception skips the rest, and focus goes
        /// back to the editor either way.
        /// </summary>
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.cmbWord.Text = this.txtText.SelectedText;
                System.Windows.Forms.Clipboard.SetText(this.ConvertNormal2Reverse(this.txtText.SelectedText));
                this.cmbWord_KeyUp(this, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.A));
            }
            catch (System.Exception)
            {
            }
            this.txtText.Focus();
        }

        /// <summary>
        /// Clipboard text passes through ConvertRNTON, then DecodeString into str, then
        /// ConvertReverse2Normal, in that order, before it replaces the selection.
        /// </summary>
        private void btnPaste_Click(object sender, System.EventArgs e)
        {
            string str = "";
            string str2 = "";
            str2 = GardaVio.StaticTools.ConvertRNTON(System.Windows.Forms.Clipboard.GetText());
            this.DecodeString(str2, out str);
            str = this.ConvertReverse2Normal(str);
            this.txtText.SelectedText = str;
        }

        /// <summary>
        /// Adds 0.5 to the subtitle's Delay and shows it. cmdResyncSooner subtracts the same step,
        /// so two clicks here and one there leave +0.5.
        /// </summary>
        private void cmdResyncLater_Click(object sender, System.EventArgs e)
        {
            this.CurrentSubtitle.Delay += 0.5f;
            this.lblDelay.Text = this.CurrentSubtitle.Delay.ToString();
        }

        /// <summary>
        /// Searches upward from the row above the current one and selects the first bookmarked
        /// line. If there is none, nothing changes; from row 0 the loop starts at -1 and does not
        /// run.
        /// </summary>
        private void itmJumpToPreBookmark_Click(object sender, System.EventArgs e)
        {
            if(this.gridTexts.CurrentRow == null)
                return;
            int LastPos = this.gridTexts.CurrentRow.Index - 1;
            for (int i = LastPos; i >= 0; i--)
            {
                if (this.CurrentSubtitle.Lines[i].Check)
                {
                    this.SelectRowOfGridText(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Searches downward from the row below the current one to the last line and selects the
        /// first bookmarked line.
        /// </summary>
        private void itmJumpToNextBookmark_Click(object sender, System.EventArgs e)
        {
            if(this.gridTexts.CurrentRow == null)
                return;
            int LastPos = this.gridTexts.CurrentRow.Index + 1;
            for(int i = LastPos; i < this.CurrentSubtitle.Lines.Length; i++)
            {
                if (this.CurrentSubtitle.Lines[i].Check)
                {
                    this.SelectRowOfGridText(i);
                    return;
                }
            }
        }

        private void itmExportBookmarks_Click(object sender, System.EventArgs e)
        {
            if (this.gridTexts.CurrentRow == null)
                return;
            System.Windows.Forms.SaveFileDialog ExportBookmark = new System.Windows.Forms.SaveFileDialog();
            ExportBookmark.Filter = "(SubRip files)|*.srt";
            ExportBookmark.FileName = this.CurrentSubtitle.Name + "_CheckBookmarks";
            if (ExportBookmark.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.File.Open(ExportBookmark.FileName, System.IO.FileMode.Create),
                    GardaVio.StaticTools.GetEncoding(this.CurrentSubtitle.Encod));
                for (int i = 0; i < this.CurrentSubtitle.Lines.Length; i++)
                {
                    if (this.CurrentSubtitle.Lines[i].Check)
                    {
                        sw.WriteLine(i + 1);
                        sw.WriteLine(this.CurrentPersian.Lines[i].StartTime + " --> " + this.CurrentPersian.Lines[i].EndTime);
                        if (i == this.CurrentPersian.Lines.Count - 1) //اگر آخرین سطر باشیم نباید خالی بگذاریم
                            sw.Write(GardaVio.StaticTools.AddEndLine(this.CurrentPersian.Lines[i].Text));
                        else
                            sw.WriteLine(GardaVio.StaticTools.AddEndLine(this.CurrentPersian.Lines[i].Text));
                    }
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Adds the trimmed selection as a saved word of the current subtitle with a starting value
        /// of 1 and rebuilds the drop-down. An empty or all-space selection adds nothing.
        /// </summary>
        private void btnAddToSavedWord_Click(object sender, System.EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            string strAdd = this.txtText.SelectedText.Trim();
            if (strAdd == "")
                return;
            this.SetSavedWordOfCurrentsub(new GardaVio.Subtitle.clsSavedWord(1,strAdd));
            this.LoadSavedWordOfCurrentsub();
        }

        /// <summary>
        /// Shows the length of the caret's line against the 48-character limit, so a 52-character
        /// line shows "48/52" and starts tmLineisTooLong. At 48 or fewer the timer stops and the
        /// label turns black again. Errors while reading the line are swallowed. Empty text resets
        /// the counters and the warning instead.
        /// </summary>
        private void txtText_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtText.Text.Length > 0)
            {
                int CharIndex = this.txtText.GetFirstCharIndexOfCurrentLine();
                int LineIndex = this.txtText.GetLineFromCharIndex(CharIndex);
                try
                {
                    this.lblCharacterInLine.Text = "48/" + this.txtText.Lines[LineIndex].Length.ToString();
                    if (this.txtText.Lines[LineIndex].Length > 48)
                        this.tmLineisTooLong.Enabled = true;
                    else
                    {
                        this.tmLineisTooLong.Enabled = false;
                        this.lblCharacterInLine.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch (System.Exception)
                {
                }
            }
            else
            {
                this.lblCurrCharPos.Text = "0";
                this.tmLineisTooLong.Enabled = false;
                this.lblCharacterInLine.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// The button gets the first label when the lowercased layout name of the current input
        /// language appears inside "farsi persian", as "Persian" does; any other name gets the
        /// second label.
        /// </summary>
        private void ShowLanguage()
        {
            if ("farsi persian".IndexOf(System.Windows.Forms.InputLanguage.CurrentInputLanguage.LayoutName.ToLower()) >= 0)
                this.btnLanguage.Text = "فارسی";
            else
                this.btnLanguage.Text = "انگلیسی";
        }

        /// <summary>
        /// The same length check as txtText_TextChanged, but it takes the line of SelectionStart,
        /// so moving the caret without typing also updates it. The index is clamped to the last
        /// line. The language button is refreshed afterwards, since the key may have switched the
        /// layout. Nothing runs without a subtitle.
        /// </summary>
        private void txtText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            if (this.txtText.Text.Length > 0)
            {
                int LineIndex = this.txtText.GetLineFromCharIndex(this.txtText.SelectionStart);
                if (LineIndex >= this.txtText.Lines.Length)
                    LineIndex = this.txtText.Lines.Length - 1;
                try
                {
                    this.lblCharacterInLine.Text = "48/" + this.txtText.Lines[LineIndex].Length.ToString();
                    if (this.txtText.Lines[LineIndex].Length > 48)
                        this.tmLineisTooLong.Enabled = true;
                    else
                    {
                        this.tmLineisTooLong.Enabled = false;
                        this.lblCharacterInLine.ForeColor = System.Drawing.Color.Black;
                    }

                }
                catch (System.Exception)
                {
                }
            }
            this.ShowLanguage();
        }

        /// <summary>
        /// Reads the editor's subtitle text and then restores the saved caret and selection length,
        /// so reading leaves the user's selection as it was.
        /// </summary>
        private string GetSubFromTextboxWithSelection()
        {
            int OldCurrCharPos = this.txtText.SelectionStart;
            int OldSelectionLength = this.txtText.SelectionLength;
            string strSub = this.GetSubtitleFromRichTextBox();
            this.txtText.SelectionStart = OldCurrCharPos;
            this.txtText.SelectionLength = OldSelectionLength;
            return strSub;
        }

        /// <summary>
        /// Records the editor text as a TextChange undo action for the grid's current row and
        /// stores the same text in grid column 3 and in the Persian line. The selection is saved
        /// and restored around the read, as in GetSubFromTextboxWithSelection. A current grid row
        /// must exist.
        /// </summary>
        private void GetTextboxUndo()//برای ثبت فقط موراد تغییر یافته
        {
            GardaVio.UndoRedo Savetext = new GardaVio.UndoRedo();// هر بار تغییر در متن اعمال کردیم از این مورد استفاده میکنیم
            Savetext.Actions = GardaVio.ActionType.TextChange;
            int OldCurrCharPos = this.txtText.SelectionStart;
            int OldSelectionLength = this.txtText.SelectionLength;
            Savetext.Text = this.GetSubtitleFromRichTextBox();
            this.txtText.SelectionStart = OldCurrCharPos;
            this.txtText.SelectionLength = OldSelectionLength;
            Savetext.LineNum = this.gridTexts.CurrentRow.Index;
            this.CurrentPersian.clsUndoRedo.AddAction(Savetext, true);
            this.gridTexts[3, this.gridTexts.CurrentRow.Index].Value = Savetext.Text;
            this.CurrentPersian.Lines[this.gridTexts.CurrentRow.Index].Text = Savetext.Text;
        }
        private void itmExportBookmarksSubtitle_Click(object sender, System.EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            this.itmExportBookmarks_Click(sender, e);
        }

        /// <summary>
        /// Opens the line-check window in ENGLISHWORD mode, not modal, with this form as owner.
        /// </summary>
        public void itmCheckUnTranslatedWords_Click(object sender, System.EventArgs e)
        {
            if (this.CurrentSubtitle == null)
                return;
            frmCheckSubLines frm = new frmCheckSubLines(this,frmCheckSubLines.eCheckType.ENGLISHWORD);
            frm.Show(this);
        }

        /// <summary>
        /// After confirmation, removes the project, clears CurrentProject, and reloads the
        /// subtitle, status and grid views so they show no project.
        /// </summary>
        private void itmRemoveProject_Click(object sender, System.EventArgs e)
        {
            if(this.CurrentProject == null)
                return;
            if (System.Windows.Forms.MessageBox.Show("آیا مطمئن هستید؟", "حذف پروژه",
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                this.CurrentProject.RemoveProject();
                this.CurrentProject = null;
                this.LoadCurrentSubtitle();
                this.ShowSubtitlesStatus(true);
                this.ShowCurrentPersianInGrid();
            }
        }

        /// <summary>
        /// Renames the project by moving its folder. PName is cleared before the input dialog and
        /// set through the Finish event, so a dialog closed without a name stops here. A name whose
        /// folder already exists is refused. The folder moves while CurrentProject.Name still holds
        /// the old name, and the old .MBTAP file is deleted if present. Only then is the name
        /// changed and the project saved.
        /// </summary>
        private void itmRenameProject_Click(object sender, System.EventArgs e)
        {
            if(this.CurrentProject == null)
                return;
            GardaVio.frmInput frm = new GardaVio.frmInput(GardaVio.InputType.Normal,this.CurrentProject.Name);
            frm.Text = "تغییر نام پروژه";
            frm.Finish += new GardaVio.frmInput.InputGeted(GetPName);
            this.PName = "";
            frm.ShowDialog(this);
            if (this.PName == "" || this.PName == null)
                return;
            System.IO.DirectoryInfo diOld = new System.IO.DirectoryInfo(GardaVio.StaticTools.GetProjectFolderPath() + this.CurrentProject.Name);// دایرکتوری با نام قدیمی به آن مربوط است
            System.IO.DirectoryInfo diNew = new System.IO.DirectoryInfo(GardaVio.StaticTools.GetProjectFolderPath() + this.PName);
            if (diNew.Exists)
            {
                System.Windows.Forms.MessageBox.Show("نام وارد شده هم اکنون وجود دارد. دوباره تلاش کنید");
                return;
            }
            diOld.MoveTo(GardaVio.StaticTools.GetProjectFolderPath() + this.PName);//تغییر نام پوشه جاری
            // The old project file carries the old name, so it is removed before Name changes.
            if (System.IO.File.Exists(GardaVio.StaticTools.GetProjectFolderPath() + this.CurrentProject.Name + ".MBTAP"))
                System.IO.File.Delete(GardaVio.StaticTools.GetProjectFolderPath() + this.CurrentProject.Name + ".MBTAP");
            this.CurrentProject.Name = this.PName;
            this.gProject.Text = "پروژه جاری: "  + this.CurrentProject.Name;
            this.CurrentProject.SaveProject();
        }

        /// <summary>
        /// Renames the subtitle picked in gridProject, whose column 0 holds the name. It uses the
        /// same input dialog and PName field as the project rename. The project is saved and the
        /// views reloaded only when RenameSubtitle returns true.
        /// </summary>
        private void cmnuRenameSubtitle_Click(object sender, System.EventArgs e)
        {
            if (this.CurrentProject == null || this.CurrentSubtitle == null)
                return;
            if(this.gridProject.CurrentRow == null || this.gridProject.CurrentRow.Index < 0)
                return;
            string OldNameSub = this.gridProject[0, this.gridProject.CurrentRow.Index].Value.ToString(), strNewName = "";
            GardaVio.frmInput frm = new GardaVio.frmInput(GardaVio.InputType.Normal, OldNameSub);
            frm.Text = "تغییر نام زیرنویس";
            frm.Finish += new GardaVio.frmInput.InputGeted(GetPName);
            this.PName = "";
            frm.ShowDialog(this);
            if (this.PName == "" || this.PName == null)
                return;
            strNewName = this.PName;
            if (this.CurrentProject.RenameSubtitle(OldNameSub, strNewName))
            {
                this.CurrentProject.SaveProject();
                this.LoadCurrentSubtitle();
                this.ShowSubtitlesStatus(false);
            }
        }

        /// <summary>
        /// Opens the properties dialog for the subtitle named in the selected gridProject row. When
        /// it closes, the project is saved and the views reloaded whatever the dialog did.
        /// </summary>
        private void itmPropertiesCurrSubtitle_Click(object sender, System.EventArgs e)
        {
            if (this.gridProject.CurrentRow == null || this.gridProject.CurrentRow.Index < 0)
                return;
            string OldNameSub = this.gridProject[0, this.gridProject.CurrentRow.Index].Value.ToString();
            frmSubtitleProperties frm = new frmSubtitleProperties(this.CurrentProject, this.CurrentProject.GetSubtitleByName(OldNameSub));
            frm.ShowDialog(this);
            this.CurrentProject.SaveProject();
            this.LoadCurrentSubtitle();
            this.ShowSubtitlesStatus(true);
        }

        /// <summary>
        /// Saves a copy of the project to a chosen .MBTAP path; the success message shows only when
        /// SaveProjectAS returns true.
        /// </summary>
        private void itmSaveAsProject_Click(object sender, System.EventArgs e)
        {
            if (this.CurrentProject == null)
                return;
            System.Windows.Forms.SaveFileDialog SaveAS = new System.Windows.Forms.SaveFileDialog();
            SaveAS.Title = "مسیر موردنظر را برای ذخیره پروژه انتخاب کنید";
            SaveAS.Filter = "(GardaVio Project)|*.MBTAP";
            SaveAS.FileName = this.CurrentProject.Name;
            if (SaveAS.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (this.CurrentProject.SaveProjectAS(SaveAS.FileName))
                    System.Windows.Forms.MessageBox.Show("ذخیره سازی با موفقیت انجام شد");
            }
        }

        /// <summary>
        /// After confirmation, empties both the drop-down items and the stored saved-word list of
        /// the current subtitle.
        /// </summary>
        private void btnClearSavedWord_Click(object sender, System.EventArgs e)
        {
            if(this.CurrentSubtitle == null)
                return;
            if (System.Windows.Forms.MessageBox.Show("آیا مطمئن هستید؟", "پاک سازی لیست ذخیره ها",
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                this.btnSavedWord.DropDownItems.Clear();
                this.ClearSavedWordOfCurrentsub();
            }
        }

        private void cmdResyncSooner_Click(object sender, System.EventArgs e)
        {
            this.CurrentSubtitle.Delay -= 0.5f;
            this.lblDelay.Text = this.CurrentSubtitle.Delay.ToString();
        }

        private void itmBeginSiteTitle_Click(object sender, System.EventArgs e)
        {
            // Each title item stores its text in Tag. A Tag with no text (null, the bare object
            // LoadDefaultValues sets, or "") means nothing is set and the click does nothing.
            string str = this.itmBeginSiteTitle.Tag as string;
            if (string.IsNullOrEmpty(str))
                return;
            // ConvertRNTON runs on the stored text before it is shown in the editor, the same step
            // the paste button uses on clipboard text.
            str = GardaVio.StaticTools.ConvertRNTON(str);
            this.ShowSubtitleInRichTextBox(str);
        }

        private void itmEndSiteTitle_Click(object sender, System.EventArgs e)
        {
            string str = this.itmEndSiteTitle.Tag as string;
            if (string.IsNullOrEmpty(str))
                return;
            str = GardaVio.StaticTools.ConvertRNTON(str);
            this.ShowSubtitleInRichTextBox(str);
        }

        private void itmRenameSubtitle_Click(object sender, System.EventArgs e)
        {
            this.cmnuRenameSubtitle_Click(sender, e);
        }

        private void itmRemoveSubtitle_Click(object sender, System.EventArgs e)
        {
            this.cmnuRemoveSubtitle_Click(sender, e);
        }

        /// <summary>
        /// Without Ctrl, Enter moves editing to txtText with all its text selected, and Delete
        /// removes the current line through RemoveCurrLine(true). Keys pressed with Ctrl are left
        /// to the grid.
        /// </summary>
        private void gridTexts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.gridTexts.CurrentRow == null)
                return;
            if (!e.Control)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.Return:
                        e.Handled = true;
                        this.txtText.Focus();
                        this.txtText.SelectAll();
                        break;
                    case System.Windows.Forms.Keys.Delete:
                        this.RemoveCurrLine(true);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the export window, not modal, for the current Persian text; it needs both a
        /// project and a subtitle.
        /// </summary>
        private void itmExportSubtitle_Click(object sender, System.EventArgs e)
        {
            if(this.CurrentProject == null || this.CurrentSubtitle == null)
                return;
            GardaVio.frmExportSubtitle frm = new GardaVio.frmExportSubtitle(this.CurrentPersian,this);
            frm.Show(this);
        }

        private void itmSettingsTool_Click(object sender, System.EventArgs e)
        {
            GardaVio.frmSettings frm = new frmSettings(this);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Shows the text held in this item's Tag in the editor, handled the same way as
        /// itmBeginSiteTitle.
        /// </summary>
        private void itmBeginTransTitle_Click(object sender, System.EventArgs e)
        {
            string str = this.itmBeginTransTitle.Tag as string;
            if (string.IsNullOrEmpty(str))
                return;
            str = GardaVio.StaticTools.ConvertRNTON(str);
            this.ShowSubtitleInRichTextBox(str);
        }

        private void itmEndTransTitle_Click(object sender, System.EventArgs e)
        {
            string str = this.itmEndTransTitle.Tag as string;
            if (string.IsNullOrEmpty(str))
                return;
            str = GardaVio.StaticTools.ConvertRNTON(str);
            this.ShowSubtitleInRichTextBox(str);
        }
        
    }
}
