/*
 * Keeps the project data for one subtitle: file names, movie path, encoding, delay, a
 * translated/checked flag pair per entry, and a short list of saved words ranked by use.
 * GetSaveString writes this as CRLF-separated text, and SetSaveString reads back the same layout
 * by fixed position. ReadSubtitle parses numbered SRT-style files into a SubtitleFile. When it
 * reads the Persian file it also resizes Lines to the number of entries found, so the flags follow
 * the file. AddLine, RemoveLine and the LineCount setter change Lines and LineNum together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace GardaVio
{
    public class Subtitle
    {
        /// <summary>
        /// Trimming in AddSavedWord keeps indexes 0 to MAXSAVEDWORD, so at most 16 words stay.
        /// </summary>
        private const int MAXSAVEDWORD = 15;
        
        public string Name;
        public string PersianName;
        public string EnglishName;
        public string MoviePath;
        /// <summary>
        /// One entry per subtitle line; the LineCount setter, AddLine and RemoveLine change LineNum
        /// whenever they change this array's length.
        /// </summary>
        public TranslateOrCheck[] Lines;
        public int LastNum;
        public int TranslateCount;
        public int LineNum;
        public ENCOD Encod;
        public float Delay;

        public List<clsSavedWord> SavedWord;


        

        /// <summary>
        /// Lines stays null until LineCount is set or UpdateTransCount or AddLine replaces it with
        /// an array.
        /// </summary>
        public Subtitle()
        {
            this.Name = "";
            this.MoviePath = "";
            this.PersianName = "";
            this.EnglishName = "";
            this.Encod = ENCOD.Arabic;
            this.LastNum = 0;
            this.Lines = null;
            this.TranslateCount = 0;
            this.Delay = 0;            
            this.SavedWord = new List<clsSavedWord>();
        }

        /// <summary>
        /// Recounts on every read, so the value matches the current flags even after AddLine or
        /// RemoveLine.
        /// </summary>
        public int TransCount
        {
            get
            {
                this.UpdateTransCount();
                return this.TranslateCount;
            }
        }

        /// <summary>
        /// Counts entries whose Translate flag is set and stores the count in TranslateCount; a
        /// null Lines becomes an empty array, giving 0.
        /// </summary>
        public void UpdateTransCount()
        {
            int Translated = 0;

            

            if (this.Lines == null)
                this.Lines = new TranslateOrCheck[0];

            for (int i = 0; i < this.Lines.Length; i++)
            {
                if (this.Lines[i].Translate == true)
                {
                    Translated++;
                }
            }

            this.TranslateCount = Translated;
        }
        /// <summary>
        /// Writes the entries renumbered from 1, each as a number line, a "start --&gt; end" timing
        /// line and the text passed through AddEndLine.
        /// </summary>
        public void SavePersianSubtitle(string ProjName,SubtitleFile sf)
        {
            // The Persian file is written with the encoding for Encod, the one GetPersian reads it
            // back with.
            StreamWriter ss = new StreamWriter(File.Open(StaticTools.GetProjectFolderPath() + ProjName + "\\" + this.PersianName, FileMode.Create), StaticTools.GetEncoding(this.Encod));
            for (int i = 0; i < sf.Lines.Count; i++)
            {
                ss.WriteLine((i + 1));
                ss.WriteLine(sf.Lines[i].StartTime + " --> " + sf.Lines[i].EndTime);
                // The last entry uses Write instead of WriteLine, so no line break follows the
                // file's final text.
                if (i == sf.Lines.Count - 1)
                    ss.Write(StaticTools.AddEndLine(sf.Lines[i].Text));
                else
                    ss.WriteLine(StaticTools.AddEndLine(sf.Lines[i].Text));
            }
            ss.Close();
        }
        /// <summary>
        /// Same layout as SavePersianSubtitle, but in Encoding.Default, the encoding GetEnglish
        /// reads with.
        /// </summary>
        public void SaveEnglishSubtitle(string ProjName, SubtitleFile sf)
        {
            StreamWriter ss = new StreamWriter(File.Open(StaticTools.GetProjectFolderPath() + ProjName + "\\" + this.EnglishName, FileMode.Create), Encoding.Default);
            for (int i = 0; i < sf.Lines.Count; i++)
            {
                ss.WriteLine((i + 1));
                ss.WriteLine(sf.Lines[i].StartTime + " --> " + sf.Lines[i].EndTime);
                if (i == sf.Lines.Count - 1)
                    ss.Write(StaticTools.AddEndLine(sf.Lines[i].Text));
                else
                    ss.WriteLine(StaticTools.AddEndLine(sf.Lines[i].Text));
            }
            ss.Close();
        }
        /// <summary>
        /// Setting this resizes Lines and keeps the flags of the first entries; setting it while
        /// Lines is null only allocates.
        /// </summary>
        public int LineCount
        {
            get
            {
                return LineNum;
            }
            set
            {
                if (this.Lines == null)
                {
                    this.LineNum = value;
                    this.Lines = new TranslateOrCheck[this.LineNum];
                }
                else
                {
                    TranslateOrCheck[] temp = this.Lines;
                    this.Lines = new TranslateOrCheck[value];
                    // The old LineNum, not temp.Length, limits the copy; going from 5 to 3 keeps
                    // entries 0 to 2, and from 3 to 5 leaves entries 3 and 4 at default flags.
                    int size = Math.Min(this.LineNum, value);
                    this.LineNum = value;
                    for (int i = 0; i < size; i++)
                        this.Lines[i] = temp[i];
                }
            }
        }
        /// <summary>
        /// The block starts with [SubtitleStart] and ends with [SubtitleEnd]; SetSaveString expects
        /// its input to start at the Name line instead.
        /// </summary>
        public string GetSaveString()
        {
            string Ret = "[SubtitleStart]\r\n";
            Ret += this.Name + "\r\n";
            Ret += this.PersianName + "\r\n";
            // SetSaveString splits with RemoveEmptyEntries, so an empty line would drop out and
            // shift every later index; !EXIST keeps this line non-empty and is turned back into
            // "".
            Ret += ((this.EnglishName != "") ? this.EnglishName : "!EXIST") + "\r\n";
            Ret += ((this.MoviePath != "") ? this.MoviePath : "!EXIST") + "\r\n";
            Ret += this.LastNum + "\r\n";
            Ret += this.LineNum + "\r\n";

            // The enum name is written so Enum.Parse can read it back, and Delay uses
            // float.ToString and float.Parse, both in the current culture.
            Ret += this.Encod.ToString() + "\r\n";
            Ret += this.Delay.ToString() + "\r\n";
            if (Lines != null)
            {
                for (int i = 0; i < this.LineNum; i++)
                {
                    // Two digits per entry, Translate then Check; SetSaveString parses them as an
                    // int, so true/false gives "10", read back as 10.
                    Ret += ((this.Lines[i].Translate == true) ? "1" : "0") + ((this.Lines[i].Check == true) ? "1" : "0") + "\r\n";
                }
            }
            // The word count goes first so SetSaveString knows how many lines follow the flags.
            Ret += this.SavedWord.Count + "\r\n";
            for (int i = 0; i < this.SavedWord.Count; i++)
                Ret += StaticTools.ReplaceEndLineWithSharp(SavedWord[i].word) +"\r\n";

            Ret += "[SubtitleEnd]";

            return Ret;
        }
        /// <summary>
        /// Reads the fields by fixed position: 0 to 7 are the header values, then LineNum flag
        /// lines, then the saved-word count and the words.
        /// </summary>
        public void SetSaveString(string str)
        {
            string[] TempArray = (str).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            this.Name = TempArray[0];
            this.PersianName = TempArray[1];
            this.EnglishName = TempArray[2];
            if (this.EnglishName == "!EXIST")
                this.EnglishName = "";

            this.MoviePath = TempArray[3];
            if (this.MoviePath == "!EXIST")
                this.MoviePath = "";

            this.LastNum = int.Parse(TempArray[4]);
            // Going through LineCount resizes Lines to the stored count, so the flag loop below
            // has a slot for each entry.
            this.LineCount = int.Parse(TempArray[5]);
            this.Encod = (ENCOD)Enum.Parse(typeof(ENCOD), TempArray[6]);
            this.Delay = float.Parse(TempArray[7]);

            if (TempArray.Length < 8)
                return;

            int Flags = 0;
            for (int i = 0; i < this.LineNum; i++)
            {
                Flags = int.Parse(TempArray[i+8]);
                // Leading zeros vanish in int.Parse, so "00" and "01" arrive as 0 and 1; any other
                // value leaves that entry's flags unchanged.
                switch (Flags)
                {
                    case 0:
                        this.Lines[i].Translate=false;
                        this.Lines[i].Check=false;
                        break;
                    case 1:
                        this.Lines[i].Translate=false;
                        this.Lines[i].Check = true;
                        break;
                    case 10:
                        this.TranslateCount++;
                        this.Lines[i].Translate=true;
                        this.Lines[i].Check=false;
                        break;
                    case 11:
                        this.TranslateCount++;
                        this.Lines[i].Translate = true;
                        this.Lines[i].Check = true;
                        break;
                }
            }
            // The count sits right after the LineNum flag lines, at index LineNum + 8.
            int SavedWordCount = int.Parse(TempArray[this.LineNum + 8]);

            for (int i = 1; i <=  SavedWordCount; i++)
            {
                // Loaded words start with count 1 and are added in file order without sorting.
                this.SavedWord.Add(new clsSavedWord(1,StaticTools.ReplaceSharpWithEndLine(TempArray[this.LineNum + 8 + i])));
            }
        }
        public SubtitleFile GetPersian(string ProjectName)
        {
            return ReadSubtitle(StaticTools.GetProjectFolderPath() + ProjectName+"\\" + this.PersianName, StaticTools.GetEncoding(Encod), false);
        }
        /// <summary>
        /// Parses entries by their timing lines; eng is false for the Persian file, which also
        /// resizes Lines to the entry count.
        /// </summary>
        public SubtitleFile ReadSubtitle(string SubPath, Encoding enc, bool eng)
        {
            // A missing file gives null, not an empty SubtitleFile.
            if (!File.Exists(SubPath))
                return null;

            StreamReader ss = new StreamReader(SubPath, enc);

            List<string> AllLines=new List<string>();
            
            string ReadLine="";

            while (!ss.EndOfStream)
            {                 
                ReadLine=ss.ReadLine();
                AllLines.Add(ReadLine);
            }
            ss.Close();

            string timing = "";
            string  LineText="";
            int start=0;
            int number=1;
            int TextEnd = 0;
            int SepPos = 0;
            int num = 0;
            bool NextFound = false;

            SubtitleFile Ret = new SubtitleFile();
            Ret.Lines.Clear();

            // An empty file gives a SubtitleFile with no lines, and LineCount is left as it was.
            if (AllLines.Count == 0)
                return Ret;

            // Each pass reads one entry. For "1", "00:01 --> 00:02", "Hi", "", "2", "00:03 -->
            // 00:04", "Bye", the first pass finds the timing line at 1 and stops the text at 4.
            // That gives "Hi" and sets start to 4; the second pass gives "Bye" and sets start to
            // 7.
            while (start < AllLines.Count)
            {
                int oldStart = start;
                try
                {
                    for (int i = start; i < AllLines.Count; i++)
                    {
                        bool Found = false;
                        string FoundSep = "";
                        // "-->" is tested first because any line containing it also contains "->".
                        if (AllLines[i].IndexOf("-->") >= 0)
                        {
                            Found = true;
                            FoundSep = "-->";
                        }
                        else if (AllLines[i].IndexOf("->") >= 0)
                        {
                            Found = true;
                            FoundSep = "->";
                        }
                        
                        if (Found)
                        {
                            timing = AllLines[i];

                            SubtitleLine TempSubtitleLine = new SubtitleLine();
                            TempSubtitleLine.LineNumber = number++;
                            SepPos = timing.IndexOf(FoundSep);
                            // Everything before the separator, trimmed of the space in "00:01 --> 00:02".
                            TempSubtitleLine.StartTime = timing.Substring(0,SepPos).Trim();
                            TempSubtitleLine.EndTime = timing.Substring(SepPos + FoundSep.Length, timing.Length - SepPos - FoundSep.Length).Trim();
                            LineText = "";
                            NextFound = false;
                            for (int j = i + 1; j < AllLines.Count; j++)
                            {
                                // The next entry's start is found by the next line holding the
                                // same separator.
                                if(AllLines[j].IndexOf(FoundSep)>=0)
                                {
                                    NextFound=true;
                                    // A whole number just above the next timing line is taken as
                                    // that entry's number and kept out of this entry's text.
                                    if(int.TryParse(AllLines[j-1],out num))
                                        TextEnd=j-1;
                                    else
                                        TextEnd=j;
                                    for (int k = i + 1; k < TextEnd; k++)
                                    {
                                        if (LineText != "")
                                            LineText += "\r\n";
                                        LineText += AllLines[k].Trim();
                                    }
                                    start = TextEnd;
                                    break;
                                }
                            }
                            // The last entry has no following timing line, so its text runs to the
                            // end of the file.
                            if (!NextFound)
                            {
                                for (int k = i + 1; k < AllLines.Count; k++)
                                {
                                    if (LineText != "")
                                        LineText += "\r\n";
                                    LineText += AllLines[k].Trim();
                                }
                                start = AllLines.Count;
                            }
                            // Each Replace pass turns runs of empty lines into single breaks, so
                            // blank lines inside the text disappear; the limit of 1000 passes
                            // bounds the loop.
                            for (int j = 0; (LineText.IndexOf("\r\n\r\n")>=0 && j < 1000); j++)
                            {
                                LineText = LineText.Replace("\r\n\r\n", "\r\n");
                            }

                            // One trailing break left from the blank separator line is cut off.
                            if (LineText.Length >= 2 && LineText.Substring(LineText.Length - 2, 2) == "\r\n")
                            {
                                LineText = LineText.Substring(0, LineText.Length - 2);
                            }

                            TempSubtitleLine.Text = LineText;
                            Ret.Lines.Add(TempSubtitleLine);

                            // Leaves the for loop so the while loop starts a new pass from the
                            // updated start.
                            break;
                        }
                    }
                }
                catch(Exception)
                {
                    // On any exception, shows a message naming entries number-1 and number, copies
                    // the file path to the clipboard and returns null.
                    MessageBox.Show(" مشکلی در فایل ورودی وجود دارد. به آدرس داده شده رفته و مشکل را در یکی از خطوط "+ (number-1).ToString() +" یا "+ number.ToString()+" حل کنید ");
                    Clipboard.SetText(SubPath);
                    MessageBox.Show("آدرس فایل مربوطه در کلیپ بورد شما قرار گرفت. در مکان موردنظر آن را  paste  کنید ");
                    return null;
                }

                // start stays unchanged only when a pass found no timing line, which ends the
                // parse.
                if (start == oldStart)
                    break;
            }

            // number counts the entries read plus one; two entries give number 3, so LineCount
            // becomes 2 if it differed.
            if (((number - 1) != LineCount) && !eng)
                LineCount = number - 1;

            return Ret;
        }
        public SubtitleFile GetEnglish(string ProjectName)
        {
            return ReadSubtitle(StaticTools.GetProjectFolderPath() + ProjectName + "\\" + this.EnglishName, Encoding.Default,true);
        }
        /// <summary>
        /// Out-of-range or null calls do nothing; otherwise the entry is removed and later entries
        /// shift down one place.
        /// </summary>
        public void RemoveLine(int index)
        {
            if (this.Lines == null || index >= this.Lines.Length || index < 0)
                return;

            TranslateOrCheck[] temp = new TranslateOrCheck[this.Lines.Length - 1];
            for (int i = 0; i < index; i++)
                temp[i] = this.Lines[i];
            for (int i = index + 1; i < this.Lines.Length; i++)
                temp[i - 1] = this.Lines[i];
            this.Lines = temp;
            this.LineNum--;
        }
        /// <summary>
        /// Returns false when the index is rejected; otherwise Lines grows by one and LineNum goes
        /// up.
        /// </summary>
        public bool AddLine(int index, bool before, TranslateOrCheck toc)
        {
            if (this.Lines == null)
                this.Lines = new TranslateOrCheck[0];

            // An empty array allows only index 0, which lets the first line be inserted. Before
            // also takes index Lines.Length, which appends.
            if (this.Lines == null || index < 0 || (this.Lines.Length > 0 && index >= this.Lines.Length + (before ? 1 : 0)))
                return false;

            TranslateOrCheck[] temp = new TranslateOrCheck[this.Lines.Length + 1];


            // before inserts at index; otherwise toc goes at index+1, after the existing line. The
            // first line of an empty array goes in at 0 either way.
            if (before || this.Lines.Length == 0)
            {
                for (int i = 0; i < index; i++)
                    temp[i] = this.Lines[i];
                temp[index] = toc;
                for (int i = index + 1; i <= this.Lines.Length; i++)
                    temp[i] = this.Lines[i - 1];
            }
            else
            {
                // With three entries, index 1 and before false, entries 0 and 1 are copied, toc
                // goes to 2 and old entry 2 moves to 3.
                for (int i = 0; i <= index; i++)
                    temp[i] = this.Lines[i];
                temp[index+1] = toc;
                for (int i = index + 2; i <= this.Lines.Length; i++)
                    temp[i] = this.Lines[i-1];
            }
            this.Lines = temp;
            this.LineNum++;
            return true;


        }
        /// <summary>
        /// New words rank above all others, and a repeated word keeps its stored entry with its
        /// count raised by one.
        /// </summary>
        public void AddSavedWord(clsSavedWord word)
        {
            word.word = word.word.Trim();
            int i = isWordSavedBefore(word.word);
            if(i>=0)
            {
                // The stored instance replaces the argument, so a repeated word keeps its own
                // casing and count.
                word = SavedWord[i];
                word.count++;
                SavedWord.RemoveAt(i);
            }
            else if (SavedWord.Count > 0)
                word.count = SavedWord[0].count+1;

            SavedWord.Add(word);
            SavedWord.Sort(new clsSaveWordComparer());

            // Removes from the end down to index MAXSAVEDWORD + 1, dropping the lowest counts
            // after the sort.
            for (int j = SavedWord.Count - 1; j > MAXSAVEDWORD; j--)
                SavedWord.RemoveAt(j);
        }

        /// <summary>
        /// Raises the count of a word already in the list and re-sorts it; unknown words are
        /// ignored.
        /// </summary>
        public void AddRateToSavedWord(string word)
        {
            word = word.Trim();
            int index = isWordSavedBefore(word);
            if (index >= 0)
            {
                clsSavedWord t = SavedWord[index];
                t.count++;
                SavedWord.Sort(new clsSaveWordComparer());
            }

        }
        /// <summary>
        /// Returns the index of the first word equal under string.CompareTo, a culture-sensitive
        /// comparison, or -1.
        /// </summary>
        int isWordSavedBefore(string word)
        {
            for (int i = 0; i < SavedWord.Count; i++)
            {
                if(SavedWord[i].word.CompareTo(word)==0)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The list holds references, so changing count on an instance taken from it changes the
        /// stored entry directly.
        /// </summary>
        public class clsSavedWord
        {
            public int count;
            public string word="";
            public clsSavedWord(int c, string str)
            {
                this.count = c;
                this.word = str;
            }
        }
        private class clsSaveWordComparer : IComparer<clsSavedWord>
        {
            public int Compare(clsSavedWord x, clsSavedWord y)
            {
                // Gives descending order: Compare(x with 3, y with 5) returns 2, so y comes first.
                return y.count - x.count;
            }
        }
    }
}
