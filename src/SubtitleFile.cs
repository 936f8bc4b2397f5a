/*
 * Holds the lines of one subtitle track with its undo/redo list and writes them out as SRT or SSA
 * text in a chosen encoding. Both writers can pass each cue's text through
 * AddRTLMarkToNumbericText, which uses IsPersianCharExist to limit right-to-left marks to lines
 * containing letters from its fixed Arabic-script set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace GardaVio
{
    public class SubtitleFile
    {
        public List<SubtitleLine> Lines;
        public UndoRedoList clsUndoRedo;
        public SubtitleFile()
        {
            Lines = new List<SubtitleLine>();
            clsUndoRedo = new UndoRedoList();
        }
        /// <summary>
        /// Formats other than SRT and SSA fall through the switch and write no file.
        /// </summary>
        public void SaveAs(string path, Encoding enc, SubFormat sf, bool addRTLMark)
        {
            switch (sf)
            {
                case SubFormat.SRT:
                    SaveAsSrt(path, enc, addRTLMark);
                    break;
                case SubFormat.SSA:
                    SaveAsSsa(path, enc, addRTLMark);
                    break;
            }
        }

        private void SaveAsSrt(string path, Encoding enc, bool addRTLMark)
        {
            // FileMode.Create truncates any existing file at path.
            StreamWriter wr = new StreamWriter(File.Open(path, FileMode.Create), enc);
            for (int i = 0; i < Lines.Count; i++)
            {
                // SRT cue numbers count from 1 regardless of LineNumber.
                wr.WriteLine(i + 1);
                wr.WriteLine(Lines[i].StartTime + " --> " + Lines[i].EndTime);
                string s = StaticTools.AddEndLine(Lines[i].Text);
                if (addRTLMark) s = AddRTLMarkToNumbericText(s);
                
                // The last cue's text is written without a trailing line break.
                if (i == Lines.Count - 1)
                    wr.Write(s);
                else
                    wr.WriteLine(s);
            }
            wr.Close();
        }

        private void SaveAsSsa(string path, Encoding enc, bool addRTLMark)
        {
            // Writes a fixed header with a single Default style, which every Dialogue line below
            // refers to.
            StreamWriter wr = new StreamWriter(File.Open(path, FileMode.Create), enc);
            wr.WriteLine("[Script Info]");
            wr.WriteLine("Title: subtitles.example");
            wr.WriteLine("Original Script: <unknown>");
            wr.WriteLine("ScriptType: v4.00");
            wr.WriteLine("");
            wr.WriteLine("[V4 Styles]");
            wr.WriteLine("Format: Name, Fontname, Fontsize, PrimaryColour, SecondaryColour, TertiaryColour, BackColour, Bold, Italic, BorderStyle, Outline, Shadow, Alignment, MarginL, MarginR, MarginV, AlphaLevel, Encoding");
            wr.WriteLine("Style: Default,Tahoma,14,16777215,16777215,16777215,12632256,-1,0,1,1,1,6,30,30,415,0,0");
            wr.WriteLine("");
            wr.WriteLine("[Events]");
            wr.WriteLine("Format: Marked, Start, End, Style, Name, MarginL, MarginR, MarginV, Effect, Text");

            
            for (int i = 0; i < Lines.Count; i++)
            {
                wr.Write("Dialogue: Marked=0,");
                wr.Write(StaticTools.ConvertToSSAStyle(Lines[i].StartTime) + ",");
                wr.Write(StaticTools.ConvertToSSAStyle(Lines[i].EndTime) + ",");
                wr.Write("Default,NTP,0000,0000,0000,!Effect,");
                string s = StaticTools.AddSSAEndLine(Lines[i].Text);
                if (addRTLMark) s = AddRTLMarkToNumbericText(s);
                wr.WriteLine(s);
            }

            wr.Close();
        }

        /// <summary>
        /// For each \r\n-separated line that contains Persian letters, inserts U+200F before each
        /// run of digits, so each run gets one mark. Runs that start within six characters after a
        /// quote character followed by # are left unmarked. ignorIndex starts at -7 so that a digit
        /// at index 0 still passes the &gt; 6 test. Text without such letters is returned
        /// unchanged.
        /// </summary>
        public static string AddRTLMarkToNumbericText(string text)
        {
            if (!IsPersianCharExist(text))
                return text;
            string NumberStr = "1234567890";
            string[] lines = text.Split(new string[1] { "\r\n" }, StringSplitOptions.None);
            string newText = "";
            for (int j = 0; j < lines.Length; j++)
            {
                if (IsPersianCharExist(lines[j]))
                {
                    int len = lines[j].Length;
                    int ignorIndex = -7;
                    for (int i = 0; i < len; i++)
                    {
                        if (lines[j][i] == '#' && i > 0 && lines[j][i - 1] == '"')
                        {
                            ignorIndex = i;
                        }
                        else if (NumberStr.IndexOf(lines[j][i]) >= 0)
                        {
                            if (i - ignorIndex > 6)
                            {
                                // Example: in a line where the digits 12 start at index 3, the
                                // mark goes in at 3, i moves to the 1, and the loop below advances
                                // i past both digits.
                                lines[j] = lines[j].Insert(i, "\u200F");
                                len++;
                                i++;
                            }

                            // Advances i to the first non-digit, and the outer loop's increment
                            // then steps past that character too.
                            for (int k = i; k < len; k++)
                            {
                                if (NumberStr.IndexOf(lines[j][k]) < 0)
                                {
                                    break;
                                }
                                else i++;
                            }
                        }
                    }
                }
                // Rejoins with \r\n between lines only, keeping the original line count.
                newText += lines[j] + (j < lines.Length - 1 ? "\r\n" : "");
            }
            return newText;
        }

        public static bool IsPersianCharExist(string text)
        {
            string PersianChar = "پچجحخهعغفقثصضگکمنتالبیسشوئدذرزطظءأإؤژيةآۀ";
            for (int j = 0; j < text.Length; j++)
            {
                if (PersianChar.IndexOf(text[j]) >= 0) return true;
            }
            return false;
        }
    }
}
