/*
 * Gathers static helpers for a subtitle editor. They convert between "hh:mm:ss,mmm" time strings
 * and milliseconds, between line-ending styles and a one-line marker form, and between hex strings
 * and colors, and they strip formatting tags from text. Time strings all go through ConvertStr2MS,
 * which DiffTimes and GetRowByTime rely on, and ConvertMS2Str builds the reverse form.
 * CheckSubtitleValidated reads a subtitle file into lines and pairs each line holding a time arrow
 * with the text after it, showing an error dialog if parsing throws. The methods keep no fields,
 * so they share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace GardaVio
{
    static class StaticTools
    {
        /// <summary>
        /// Returns time2 minus time1 in milliseconds, so the result is negative when time2 is
        /// earlier; "00:00:01,000" and "00:00:02,500" give 1500.
        /// </summary>
        public static int DiffTimes(string time1, string time2)
        {
            int MS1, MS2;
            MS1 = ConvertStr2MS(time1);
            MS2 = ConvertStr2MS(time2);
            return MS2 - MS1;
        }

        public static string GetCurrentVersion()
        {
            return "10.5.0";
        }

        /// <summary>
        /// Turns CRLF into LF, then strips every trailing LF or CR, so "a\r\n\r\n" becomes "a". A
        /// null argument passes the empty check and throws at IndexOf.
        /// </summary>
        public static string ConvertRNTON(string strRN)
        {
            if (strRN == "")
                return strRN;
            // Repeating the Replace matters: "\r\r\n" becomes "\r\n" on the first pass and "\n" on
            // the second.
            while (strRN.IndexOf("\r\n") >= 0)
                strRN = strRN.Replace("\r\n", "\n");
            while ((strRN.Length > 0 && strRN[strRN.Length - 1] == '\n')
                   || (strRN.Length > 0 && strRN[strRN.Length - 1] == '\r'))
            {
                strRN = strRN.Substring(0, strRN.Length - 1);
            }
            return strRN;
        }

        /// <summary>
        /// Every LF gains a CR before it, including one already preceded by CR, so input is
        /// expected in the bare-LF form ConvertRNTON gives.
        /// </summary>
        public static string ConvertNTORN(string strN)
        {
            string res;
            res = strN.Replace("\n", "\r\n");
            return res;
        }

        public static InputLanguage GetPersianLang()
        {
            foreach (InputLanguage inp in InputLanguage.InstalledInputLanguages)
            {
                // Matches when the layout name, lower-cased, is a substring of "farsi persian",
                // such as "persian" or "farsi".
                if ("farsi persian".IndexOf(inp.LayoutName.ToLower()) >= 0)
                    return inp;
            }
            // With no such layout the default one is given, as Windows takes a null layout; Mono
            // throws on null.
            return InputLanguage.DefaultInputLanguage;
        }

        /// <summary>
        /// Matches only a layout named exactly "us", ignoring case; unlike GetPersianLang, it
        /// returns null when none is installed.
        /// </summary>
        public static InputLanguage GetUSLang()
        {
            foreach (InputLanguage inp in InputLanguage.InstalledInputLanguages)
            {
                if ((inp.LayoutName.ToLower()) == "us")
                    return inp;
            }
            return null;
        }

        /// <summary>
        /// Flattens text to one line: "a\r\nb\nc" becomes "a##|##b##|##c", and lone CRs are
        /// dropped. ReplaceSharpWithEndLine restores the breaks as LF only.
        /// </summary>
        public static string ReplaceEndLineWithSharp(string str)
        {
            str = str.Replace("\r\n", "##|##");
            str = str.Replace("\n", "##|##");
            str = str.Replace("\r", "");
            return str;
        }

        public static string ReplaceSharpWithEndLine(string str)
        {
            return str.Replace("##|##", "\n");
        }

        /// <summary>
        /// Tags i, b, u and the closing font tag are removed only in all-lower or all-upper case.
        /// Opening font tags are found in any case, through a lower-cased copy.
        /// </summary>
        public static string RemoveTagsFromString(string strin)
        {
            string st = strin;
            st = st.Replace("<i>", "");
            st = st.Replace("</i>", "");
            st = st.Replace("<I>", "");
            st = st.Replace("</I>", "");
            st = st.Replace("<b>", "");
            st = st.Replace("</b>", "");
            st = st.Replace("<B>", "");
            st = st.Replace("</B>", "");
            st = st.Replace("<u>", "");
            st = st.Replace("</u>", "");
            st = st.Replace("<U>", "");
            st = st.Replace("</U>", "");
            try
            {
                // Each pass cuts one opening font tag, from "<font color" through the next '>'.
                // The '>' search starts at index1 + 11, just past those 11 characters, so "<font
                // color=red>Hi" gives "Hi".
                while (st.ToLower().IndexOf("<font color") >= 0)
                {
                    int index1, index2;
                    index1 = st.ToLower().IndexOf("<font color");
                    index2 = st.ToLower().IndexOf('>', index1 + 11);
                    st = st.Remove(index1, index2 - index1 + 1);
                }
            }
            catch (Exception e)
            {
            }
            st = st.Replace("</font>", "");
            st = st.Replace("</FONT>", "");

            return st;
        }

        /// <summary>
        /// Collapses blank lines and then appends a CRLF unless the text already ends in one. The
        /// test uses tmp, a copy without closing tags, so "Hi\r\n&lt;/i&gt;" counts as ending with
        /// a break. The returned string keeps its tags.
        /// </summary>
        public static string AddEndLine(string strRN)
        {
            string tmp = strRN;
            tmp = tmp.Replace("</b>", "");
            tmp = tmp.Replace("</i>", "");
            tmp = tmp.Replace("</u>", "");
            tmp = tmp.Replace("</font>", "");
            tmp = tmp.Replace("</B>", "");
            tmp = tmp.Replace("</I>", "");
            tmp = tmp.Replace("</U>", "");
            tmp = tmp.Replace("</FONT>", "");
            int c;
            // Each pass halves every run of empty lines. The cap of 100 passes bounds the loop.
            for (c = 0; (strRN.IndexOf("\r\n\r\n") >= 0) && c < 100; c++)
            {
                strRN = strRN.Replace("\r\n\r\n", "\r\n");
            }
            if (tmp.LastIndexOf("\r\n") < 0 || tmp.LastIndexOf("\r\n") < tmp.Length - 2)
                strRN += "\r\n";
            return strRN;
        }

        /// <summary>
        /// Collapses blank lines as AddEndLine does, then writes each CRLF as backslash-N, the SSA
        /// dialogue line break; "a\r\n\r\nb" becomes "a\Nb".
        /// </summary>
        public static string AddSSAEndLine(string strRN)
        {
            int c;
            for (c = 0; (strRN.IndexOf("\r\n\r\n") >= 0) && c < 100; c++)
            {
                strRN = strRN.Replace("\r\n\r\n", "\r\n");
            }
            strRN = strRN.Replace("\r\n", "\\N");
            return strRN;
        }

        /// <summary>
        /// Reads fixed positions and does not check the separators. "01:02:03,456" gives (3600 +
        /// 120 + 3) * 1000 + 456 = 3723456. Shorter strings or non-digits make Substring or
        /// int.Parse throw.
        /// </summary>
        public static int ConvertStr2MS(string time)
        {
            int hour, min, sec, ms;
            hour = int.Parse(time.Substring(0, 2));
            min = int.Parse(time.Substring(3, 2));
            sec = int.Parse(time.Substring(6, 2));
            ms = int.Parse(time.Substring(9, 3));
            return (hour * 3600 + min * 60 + sec) * 1000 + ms;
        }

        /// <summary>
        /// Reads the first six characters as RRGGBB hex and ignores the rest; "FF8000" gives (255,
        /// 128, 0). Short input or a pair that is not hex gives black.
        /// </summary>
        public static Color ConvertStringToColor(string strC)
        {
            if (strC.Length < 6)
                return Color.Black;
            string strr, strg, strb;
            strr = strC.Substring(0, 2);
            strg = strC.Substring(2, 2);
            strb = strC.Substring(4, 2);
            try
            {
                return Color.FromArgb(Convert.ToInt32(strr, 16), Convert.ToInt32(strg, 16), Convert.ToInt32(strb, 16));
            }
            catch (Exception ex)
            {
                return Color.Black;
            }
        }

        /// <summary>
        /// Writes R, G and B as two-digit lower-case hex, padded with a leading zero and ignoring
        /// alpha; (255, 8, 0) gives "ff0800".
        /// </summary>
        public static string ConvertColorToString(Color c)
        {
            string r, g, b;
            string strr, strg, strb;
            r = Convert.ToString(c.R, 16);
            g = Convert.ToString(c.G, 16);
            b = Convert.ToString(c.B, 16);
            strr = (r.Length < 2 ? "0" + r : r);
            strg = (g.Length < 2 ? "0" + g : g);
            strb = (b.Length < 2 ? "0" + b : b);

            return strr + strg + strb;
        }

        /// <summary>
        /// Swaps the comma for a dot and drops the first and last characters, so "00:01:02,345"
        /// becomes "0:01:02.34", the one-digit-hour, centisecond SSA form.
        /// </summary>
        public static string ConvertToSSAStyle(string strTime)
        {
            strTime = strTime.Replace(',', '.');
            strTime = strTime.Substring(1, strTime.Length - 1);
            strTime = strTime.Substring(0, strTime.Length - 1);
            return strTime;
        }

        /// <summary>
        /// Reverses ConvertStr2MS: 3723456 gives "01:02:03,456". Fractional milliseconds are cut
        /// off by the casts, and hours above 99 keep all their digits.
        /// </summary>
        public static string ConvertMS2Str(double time)
        {
            int ms, hour, min, sec;
            // Milliseconds are taken before the division. After it, time holds seconds with a
            // fraction, which the int casts drop.
            ms = (int)(time % 1000);
            time /= 1000;
            hour = (int)(time / 3600);
            min = ((int)(time % 3600) / 60);
            sec = ((int)(time % 3600)) % 60;
            string time2 = (hour > 9 ? hour.ToString() : "0" + hour.ToString()) + ":" + (min > 9 ? min.ToString() : "0" + min.ToString()) + ":" + (sec > 9 ? sec.ToString() : "0" + sec.ToString()) + ",";
            if (ms > 99)
                time2 += ms.ToString();
            else if (ms > 9)
                time2 += "0" + ms.ToString();
            else
                time2 += "00" + ms.ToString();
            return time2;
        }

        public static string GetProjectFolderPath()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Appends a fixed subfolder under the user's documents folder. Its backslashes become
            // the platform separator, so the same literal works under Unix.
            path += "\\ZennoRia_Assistant\\Project\\".Replace('\\', Path.DirectorySeparatorChar);
            return path;
        }

        /// <summary>
        /// Opens a file in its own program: under Mono through the desktop opener xdg-open.
        /// </summary>
        public static void OpenFileInItsProgram(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + path.Replace('\\', Path.DirectorySeparatorChar) + "\"");
            else
                System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// A positive enum value is used as a code page number for Encoding.GetEncoding. Zero or
        /// negative values, UTF8 included, give UTF-8.
        /// </summary>
        public static Encoding GetEncoding(ENCOD en)
        {
            Encoding enc2;
            enc2 = Encoding.UTF8;
            int ien = (int)en;
            if (ien > 0)
                enc2 = Encoding.GetEncoding(ien);
            else if (en == ENCOD.UTF8)
                enc2 = Encoding.UTF8;
            return enc2;
        }

        public static string GetMovieFilters()
        {
            return "Supported format(*.avi,*.mpg,*.mp4,*.wmv,*.flv,*.dat,*.mkv,*.m2ts)|*.avi;*.mpg;*.mp4;*.wmv;*.flv;*.dat;*.mkv;*.m2ts";
        }

        // Check for subtitle validation.
        public static bool CheckSubtitleValidated(string subPath, Encoding enc)
        {
            string strT;
            // A missing file counts as invalid, and an empty file counts as valid.
            if (!File.Exists(subPath))
                return false;
            string str;
            StreamReader sr = new StreamReader(subPath, enc);
            List<string> lst = new List<string>();
            str = "";
            while (!sr.EndOfStream)
            {
                str = sr.ReadLine();
                lst.Add(str);
            }
            sr.Close();
            string strStartEnd = "";
            string strText = "";
            int cnt = 0;
            int ltc = 1;
            int rowSharp = 0;
            int tmpint = 0;
            bool isThereSharp = false;

            List<SubtitleLine> sublines = new List<SubtitleLine>();
            if (lst.Count == 0)
                return true;
            try
            {

                // Each pass finds the next line holding "-->", or else "->", splits the times
                // around the arrow, and takes the lines up to the next arrow line as text. If the
                // line before that arrow parses as an integer cue number, it is left out. For "1",
                // "00:00:01,000 --> 00:00:02,000", "Hi", "2", "00:00:03,000 --> ...", the first
                // cue's text is "Hi" and cnt becomes 3.
                while (cnt < lst.Count)
                {
                    bool isFoundAny = false;
                    for (int i = cnt; i < lst.Count; i++)
                    {
                        bool isFoundLine = false;
                        string sepStr = "";
                        if (lst[i].IndexOf("-->") >= 0)
                        {
                            isFoundLine = true;
                            sepStr = "-->";
                        }
                        else if (lst[i].IndexOf("->") >= 0)
                        {
                            isFoundLine = true;
                            sepStr = "->";
                        }
                        if (isFoundLine)
                        {
                            strStartEnd = lst[i];
                            SubtitleLine tmpSub = new SubtitleLine();
                            tmpSub.LineNumber = ltc++;
                            tmpint = strStartEnd.IndexOf(sepStr);
                            // tmpint - 1 drops the character just before the arrow, normally a
                            // space. An arrow at position 0 gives length -1, which throws and
                            // leads to the error dialog.
                            tmpSub.StartTime = strStartEnd.Substring(0, tmpint - 1).Trim();
                            tmpSub.EndTime = strStartEnd.Substring(tmpint + sepStr.Length, strStartEnd.Length - tmpint - sepStr.Length).Trim();
                            strText = "";
                            isThereSharp = false;
                            for (int d = i + 1; d < lst.Count; d++)
                            {
                                if (lst[d].IndexOf(sepStr) >= 0)
                                {
                                    isThereSharp = true;
                                    // tmpint is only the out target here; all that matters is
                                    // whether the line is a number.
                                    if (int.TryParse(lst[d - 1], out tmpint))
                                        rowSharp = d - 1;
                                    else
                                        rowSharp = d;

                                    for (int j = i + 1; j < rowSharp; j++)
                                    {
                                        if (strText != "")
                                            strText += "\r\n";
                                        strText += lst[j].Trim();
                                    }
                                    cnt = rowSharp;
                                    break;
                                }
                            }
                            // With no later arrow, every remaining line, blank ones included,
                            // becomes the last cue's text, and cnt ends the outer loop.
                            if (!isThereSharp)
                            {
                                for (int c = i + 1; c < lst.Count; c++)
                                {
                                    if (strText != "")
                                        strText += "\r\n";
                                    strText += lst[c].Trim();
                                }
                                cnt = lst.Count;
                            }
                            tmpSub.Text = strText;
                            sublines.Add(tmpSub);
                            isFoundAny = true;
                            break;
                        }
                    }
                    // No arrow remains from cnt onward, so parsing stops.
                    if (!isFoundAny)
                        cnt = lst.Count;
                }
            }
            catch (Exception)
            {
                // The dialog shows the time range of the last cue parsed, or a fixed phrase if
                // none was parsed. It names cues ltc - 1 and ltc, because ltc is one past the last
                // cue number handed out.
                strT = "";
                if (sublines.Count > 0)
                {
                    strT = sublines[sublines.Count - 1].StartTime + " --> " + sublines[sublines.Count - 1].EndTime;
                }
                else
                    strT = "خط اول";

                new frmSubError(" مشکلی غیرقابل حل توسط نرم افزار، در فایل زیرنویس وجود دارد. مشکل را در یکی از خطوط " + (ltc - 1).ToString() + " یا " + ltc.ToString() + " یافته و حل کنید و دوباره تلاش کنید (در صورتی که شماره گذاری فایل مرتب باشد، خطوط ذکر شده معتبر می باشند.)", strT).ShowDialog();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike GetProjectFolderPath, this path keeps backslash separators, and it ends with a
        /// trailing separator.
        /// </summary>
        public static string GetStylePath()
        {
            return Application.StartupPath + "\\Styles\\";
        }
                
        /// <summary>
        /// True only when every character is an ASCII letter or digit. Spaces or punctuation give
        /// false, and an empty string gives true.
        /// </summary>
        public static bool IsFullEnglishPhrase(string str)
        {
            string strLo = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            int i;
            for (i = 0; i < str.Length; i++)
            {
                if (strLo.IndexOf(str[i]) < 0)
                    return false;
            }
            return true;
        }

        public static int GetRowByTime(string strStart, string strEnd, ref SubtitleFile CurrSub)
        {
            int msStart, msEnd;
            int comStart, comEnd;
            msStart = ConvertStr2MS(strStart);
            msEnd = ConvertStr2MS(strEnd);
            int c = 0;
            for (c = 0; c < CurrSub.Lines.Count; c++)
            {
                comStart = ConvertStr2MS(CurrSub.Lines[c].StartTime);
                comEnd = ConvertStr2MS(CurrSub.Lines[c].EndTime);

                if (msStart >= comStart && msStart < comEnd && msEnd > comStart && msEnd <= comEnd)
                    return c;

            }
            for (c = CurrSub.Lines.Count - 1; c >= 0; c--)
            {
                comStart = ConvertStr2MS(CurrSub.Lines[c].StartTime);
                comEnd = ConvertStr2MS(CurrSub.Lines[c].EndTime);

                if ((msStart >= comStart && msStart < comEnd) || (msEnd > comStart && msEnd <= comEnd))
                    return c;
            }
            return -1;
        }
    }
}
