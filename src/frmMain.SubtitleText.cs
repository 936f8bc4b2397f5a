using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using System.Collections;

namespace GardaVio
{
    /// <summary>
    /// Enum Declerations
    /// </summary>
    public enum Tags
    {
        FC,
        B,
        I,
        U,
        AN7,
        AN8,
        ANEmpty,
    };

    /// <summary>
    /// Class type of Tags
    /// Shows, what will be done on certian range
    /// </summary>
    public class TagStyles
    {
        //Holds affected string's first position
        public int StartPos;
        //Holds affected string's last position
        public int EndPos;
        //Holds how it will be affected
        public Tags TagType;
        //Holds if the "Font" tag has been used, what's the color
        public Color TColor;
    };

    /// <summary>
    /// => Most of the works has been done here
    /// 
    /// => This is the Main Class, Implementing Main Window Interface
    /// => Other functions has been moved to other Classes
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// This Enhanced (Select Decode String Of Tags) Function Will Convert a Special Encoded String To 
        /// A special String List which holds how to format a [not encoded] normal string
        /// </summary>
        /// <param name="strEnc">Input Encoded String</param>
        /// <param name="strDec">Output Decoded String</param>
        /// <returns>String List Containing how to format normal string</returns>
        private List<TagStyles> DecodeString(string strEnc, out string strDec)
        {
            //Temp Variable
            int nStartX = 0, nEndX = 0;
            //This Array Will Holds Tag Positions And Styles
            List<TagStyles> Styles = new List<TagStyles>();
            //This Will Holds Tags Defination
            List<TagStyles> TagList = new List<TagStyles>();
            //Temp Variables
            TagStyles TagStruct;
            string strHex = "0123456789ABCDEF";
            int i = 0, k = -1;
            int nStartTag = 0, nEndTag = 0;
            string strTag = "";
            bool EndTag = false;
            
            // Each pass finds the first "<" and the first ">" after it in what is left, then
            // removes that whole tag, so every position recorded below is an offset into the text
            // with all earlier tags already removed. The loop stops when no "<" or no ">" after it
            // is left. Unknown tags are removed too, but they add no style.
            while(true)
            {
                #region GET BETWEEN <>
                // Get (Start Of) Tag
                nStartTag = strEnc.IndexOf("<");
                if (nStartTag < 0)
                    break;

                // Get (End Of) Tag
                nEndTag = strEnc.IndexOf(">", nStartTag);
                if (nEndTag < 0)
                    break;

                // Get Only What's Between "<" And ">"
                strTag = strEnc.Substring(nStartTag + 1, nEndTag - nStartTag - 1);

                // Reset K Counter
                k = -1;
                #endregion

                #region IT LINE_TAG STRUCT OR STYLES
                // <i>  /
                // <b>   |
                // <u>    > <Tags Defination> (Add To The TagList)
                // <font   |
                // <an7>  /
                if (strTag.ToLower() == "i")
                {
                    EndTag = false;
                    TagStruct = new TagStyles();
                    // This works out to nStartTag. For example, with "<b>" at 4: nStartTag=4,
                    // nEndTag=6, so (6+1)-((6-4)+1)=4. Once the tag is removed, that is where the
                    // styled text begins. EndPos stays equal to it until the closing tag is found.
                    TagStruct.StartPos = TagStruct.EndPos = ((nEndTag + 1) - ((nEndTag - nStartTag) + 1));
                    TagStruct.TagType = Tags.I;
                    TagList.Add(TagStruct);
                }
                else if (strTag.ToLower() == "b")
                {
                    EndTag = false;
                    TagStruct = new TagStyles();
                    TagStruct.StartPos = TagStruct.EndPos = ((nEndTag + 1) - ((nEndTag - nStartTag) + 1));
                    TagStruct.TagType = Tags.B;
                    TagList.Add(TagStruct);
                }
                else if (strTag.ToLower() == "u")
                {
                    EndTag = false;
                    TagStruct = new TagStyles();
                    TagStruct.StartPos = TagStruct.EndPos = ((nEndTag + 1) - ((nEndTag - nStartTag) + 1));
                    TagStruct.TagType = Tags.U;
                    TagList.Add(TagStruct);
                }
                else if (strTag.ToLower().IndexOf("font color") >= 0)
                {
                    EndTag = false;
                    i = strTag.IndexOf("#");
                    if (i < 0)
                        i = strTag.IndexOf("\"");
                    if (i < 0)
                        i = strTag.IndexOf("=");
                    if (i >= 0)
                    {
                        // Skip ahead to the first hex digit after "#", a quote or "=". The checks
                        // are tried in that order, so "#" wins when it is present.
                        while (i < strTag.Length && (strHex.IndexOf(strTag[i].ToString().ToUpper()) < 0))
                            i++;

                        if (i < strTag.Length)
                        {
                            try
                            {
                                // Substring throws when fewer than six characters follow. The
                                // catch then drops the colour, but the tag is still removed from
                                // the text further down.
                                string rs = strTag.Substring(i, 6);

                                TagStruct = new TagStyles();
                                TagStruct.StartPos = TagStruct.EndPos = ((nEndTag + 1) - ((nEndTag - nStartTag) + 1));
                                TagStruct.TagType = Tags.FC;
                                TagStruct.TColor = StaticTools.ConvertStringToColor(rs);
                                TagList.Add(TagStruct);
                            }
                            catch (Exception) { }
                        }
                    }
                }
                #endregion

                #region << /IT LINE_TAG STRUCT OR STYLES
                // </i>  /
                // </b>   |
                // </u>    > <Tags Defination Done,Start Pos And End Pos Will Be Defined Shortly>
                // </ font>|
                // </an7>  /
                else if (strTag.ToLower() == "/i")
                {
                    EndTag = true;
                    // A closing tag pairs with the most recent open tag of the same type, so
                    // nested tags close innermost first. When nothing matches, k stays -1 and the
                    // closing tag is just removed.
                    for (i = TagList.Count - 1; i >= 0; i--)
                    {
                        if (TagList[i].TagType == Tags.I)
                        {
                            k = i;
                            break;
                        }
                    }
                }
                else if (strTag.ToLower() == "/b")
                {
                    EndTag = true;
                    for (i = TagList.Count - 1; i >= 0; i--)
                    {
                        if (TagList[i].TagType == Tags.B)
                        {
                            k = i;
                            break;
                        }
                    }
                }
                else if (strTag.ToLower() == "/u")
                {
                    EndTag = true;
                    for (i = TagList.Count - 1; i >= 0; i--)
                    {
                        if (TagList[i].TagType == Tags.U)
                        {
                            k = i;
                            break;
                        }
                    }
                }
                else if (strTag.ToLower() == "/font")
                {
                    EndTag = true;
                    for (i = TagList.Count - 1; i >= 0; i--)
                    {
                        if (TagList[i].TagType == Tags.FC)
                        {
                            k = i;
                            break;
                        }
                    }
                }
                #endregion

                #region CLEAN CURRENT STRING FROM TAGS
                // Remove Last formatted part (IT Is Not Formatted Anymore) from input string
                strEnc = strEnc.Remove(nStartTag, (nEndTag - nStartTag) + 1);
                #endregion

                #region END TAG DEFINATION
                // If the tag cleaned is the end tag
                // defines where the tags will affect
                if (EndTag)
                {
                    if (k > -1)
                    {
                        // nStartTag is where the closing tag began, so the styled text ends on the
                        // character before it, in the stripped text.
                        TagList[k].EndPos = nStartTag - 1;

                        // Styles are widened to whole lines. The start moves back to the line
                        // start and the end forward to the next "\n" or the end of the text. This
                        // matches ConvertNormal2Reverse, which reads styles back one line at a
                        // time. The "\n" is looked for with the tags still ahead stripped, so it
                        // is where it will be in the decoded text.
                        nStartX = strEnc.LastIndexOf("\n", TagList[k].StartPos);
                        if (nStartX < 0)
                            TagList[k].StartPos = 0;
                        else
                            TagList[k].StartPos = nStartX + 2;

                        nEndX = StaticTools.RemoveTagsFromString(strEnc).IndexOf("\n", TagList[k].EndPos);
                        if (nEndX > 0)
                            TagList[k].EndPos = nEndX;
                        else
                            TagList[k].EndPos = strEnc.Length;

                        Styles.Add(TagList[k]);
                        TagList.RemoveAt(k);
                    }
                }
                #endregion

            }

            #region LAST TAG DEFINATION
            // after all tags are removed, there is one tag which its start pos is defined.
            // but didn't found its ending position
            while (TagList.Count > 0)
            {
                // last un-closed tag stored in TagList,, its begining position defined but not his end position
                k = TagList.Count - 1;
                // define the end of Last Tag
                TagList[k].EndPos = strEnc.Length;

                // Same whole-line widening as for closed tags.
                nStartX = strEnc.LastIndexOf("\n", TagList[k].StartPos);
                if (nStartX < 0)
                    TagList[k].StartPos = 0;
                else
                    TagList[k].StartPos = nStartX + 2;

                nEndX = strEnc.IndexOf("\n", TagList[k].EndPos);
                if (nEndX > 0)
                    TagList[k].EndPos = nEndX;
                else
                    TagList[k].EndPos = strEnc.Length;

                Styles.Add(TagList[k]);
                TagList.RemoveAt(k);
            }
            #endregion
            
            // Move input (cleaned) string to output string
            strDec = strEnc;

            // return formatting list
            return Styles;
        }

        /// <summary>
        /// This function Converts English Normal String to Edit Box String Which Has [I/U/B/Font] 
        /// formattings on it
        /// Used to Convert Normal English String To User Edit Box String
        /// </summary>
        /// <param name="strNormal">English Normal String</param>
        /// <returns>Converted String</returns>
        private string ConvertNormal2Reverse(string strNormal)
        {
            // Builds one subtitle row per edit-box line, with that line's formatting turned back
            // into tags.
            string strInp = strNormal;
            string[] strRows;
            string strTempNormal = "", strTempReverse = "";
            
            // Row j is matched with edit-box line j by GetFirstCharIndexFromLine(j); empty rows
            // are skipped, so they give no output row but keep the count of lines.
            strRows = strInp.Split(new string[] { "\n" }, StringSplitOptions.None);
            
            for (int j = 0; j < strRows.Length; j++)
            {
                if (strRows[j].Length == 0)
                    continue;
                strTempReverse = "";
                strTempReverse = ConvertToLTRString(strRows[j]);
                // The style of a whole row is taken from the row's first character only.
                // Formatting that starts later in the line is not seen.
                txtText.Select(txtText.GetFirstCharIndexFromLine(j), 1);

                // The wrapping order puts bold innermost, then underline, italic, and font
                // outermost. For example: <font color="#..."><i><u><b>text</b></u></i></font>.
                if ((txtText.SelectionFont.Style & FontStyle.Bold) == FontStyle.Bold)
                    strTempReverse = "<b>" + strTempReverse + "</b>";
                if ((txtText.SelectionFont.Style & FontStyle.Underline) == FontStyle.Underline)
                    strTempReverse = "<u>" + strTempReverse + "</u>";
                if ((txtText.SelectionFont.Style & FontStyle.Italic) == FontStyle.Italic)
                    strTempReverse = "<i>" + strTempReverse + "</i>";
                // Black is taken as "no colour", so black text never gets a font tag.
                if (txtText.SelectionColor.ToArgb() != Color.Black.ToArgb())
                    strTempReverse = "<font color=\"#" + StaticTools.ConvertColorToString(txtText.SelectionColor) + "\">" + strTempReverse + "</font>";

                txtText.DeselectAll();
                // Every row, including the last, ends with "\r\n".
                strTempNormal += strTempReverse + "\r\n";
            }
            return strTempNormal;
        }

        /// <summary>
        /// Converts Sub String To Normal English String
        /// </summary>
        /// <param name="strReverse">SubString</param>
        /// <returns>Normal English String</returns>
        private string ConvertReverse2Normal(string strReverse)
        {
            // Splits on "\n", converts each line on its own and joins them with "\n". There is no
            // trailing newline, and empty lines are dropped.
            string strInp = strReverse;
            string[] strRows;
            string strTemp = "";
            int j, rowsLen;

            strRows = strInp.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

            for (j = 0, rowsLen = strRows.Length; j < rowsLen; j++)
            {
                if (j < (rowsLen - 1))
                    strTemp = strTemp + ConvertToRTLString(strRows[j]) + "\n";
                else
                    strTemp += ConvertToRTLString(strRows[j]);
            }
            
            return strTemp;
        }

        private char GetReverseChars(char chrNorm)
        {
            // Mirrors brackets and guillemets so they face the right way once the text direction
            // flips. "|" and every other character come back unchanged.
            switch (chrNorm)
            {
                case '(':
                    return ')';
                case ')':
                    return '(';
                case '[':
                    return ']';
                case ']':
                    return '[';
                case '{':
                    return '}';
                case '}':
                    return '{';
                case '»':
                    return '«';
                case '«':
                    return '»';
                case '|':
                    return '|';
            }
            return chrNorm;
        }

        /// <summary>
        /// Moves the runs of neutral or Latin characters at both ends of a line to the opposite
        /// ends. For example, "!سلام" becomes "سلام!". Runs of Latin letters, with the punctuation
        /// that directly follows them, keep their own order instead of being mirrored.
        /// </summary>
        private string ConvertSubReverse2Normal(string strReverse)
        {
            // {}\/[],،«»:"<>!@#$%^&*()_+-. abc...
            string strTempNonEng = "{}\\/[],،«»:\"<>!@#$%^&*()_+-. abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string strTempSpecialChars = "\\/[],:\"<>!@#$%^&*()_+-.";
            string strTempEngChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            
            // First In
            Stack<char> stStart = new Stack<char>();
            // Last In
            Stack<char> stEnd = new Stack<char>();
            // Result
            string strResult = "";
            int i = 0;
            bool isSpecChar = false;
            bool isFullRev = false;
            
            // Get the First Non-English chars
            while (i < strReverse.Length)
            {
                // The leading run is pushed onto stStart. This list also holds Latin letters, so a
                // line that starts with English is treated as a movable edge.
                if (strTempNonEng.IndexOf(strReverse[i]) >= 0)
                    stStart.Push(strReverse[i]);
                else
                    break;
                i++;
            }
            
            // Get the Last Non-English chars
            i = strReverse.Length - 1;
            while (i >= 0)
            {
                // The trailing run is pushed onto stEnd, scanning from the last character.
                if (strTempNonEng.IndexOf(strReverse[i]) >= 0)
                    stEnd.Push(strReverse[i]);
                else
                    break;
                i--;                
            }

            // All String is non-english symbol
            if (stStart.Count > 0 && stStart.Count == stEnd.Count && stEnd.Count == strReverse.Length)
            {
                stStart.Clear();
                isFullRev = true;
            }

            // Get try to Reverse-en the String in between
            strResult = strReverse.Substring(stStart.Count, strReverse.Length - stStart.Count - stEnd.Count);
            
            string chrA = "";
            string preChrsToken = "";
            // Last In First Out (Start)
            while (stStart.Count > 0)
            {
                // Get Current Char
                char chrT = stStart.Pop();
                chrA = chrT.ToString();
                // if Current char is english or (specialchar AND specialchar after english)
                if (strTempEngChars.IndexOf(chrA) >= 0 ||
                    (strTempSpecialChars.IndexOf(chrA) >= 0 && isSpecChar != false))
                {
                    preChrsToken = chrA + preChrsToken;
                    isSpecChar = true;
                }
                else
                {
                    isSpecChar = false;
                    if (preChrsToken != "")
                    {
                        strResult += preChrsToken;
                        preChrsToken = "";
                    }
                    // A pending Latin token is flushed before this character, so the token keeps
                    // its place relative to the mirrored symbols.
                    strResult += (GetReverseChars(chrA[0])).ToString();
                }
            }
            if (preChrsToken != "")
            {
                strResult += preChrsToken;
                preChrsToken = "";
            }

            // Reset so that a special character left over from the leading run does not join the
            // trailing run.
            isSpecChar = false;
            // First In First out (End)
            while (stEnd.Count > 0)
            {
                // Get Current Char
                char chrT = stEnd.Pop();
                chrA = chrT.ToString();
                // if Current char is english or (specialchar AND specialchar after english)
                if (strTempEngChars.IndexOf(chrA) >= 0 ||
                    (strTempSpecialChars.IndexOf(chrA) >= 0 && isSpecChar != false))
                {
                    // Tokens from the trailing run are built left to right, and strResult grows at
                    // the front.
                    preChrsToken = preChrsToken + chrA;
                    isSpecChar = true;
                }
                else
                {
                    isSpecChar = false;
                    if (preChrsToken != "")
                    {
                        strResult = preChrsToken + strResult;
                        preChrsToken = "";
                    }
                    strResult = (GetReverseChars(chrA[0])).ToString() + strResult;
                }
            }
            if (preChrsToken != "")
            {
                strResult = preChrsToken + strResult;
                preChrsToken = "";
            }

            if (isFullRev == true)
                strResult = ReverseStr(strResult);

            return strResult;
        }

        /// <summary>
        /// Reverses the order of the characters in the list and keeps every other run in its
        /// original order. For example, "ab cd" becomes "cd ab".
        /// </summary>
        private string ReverseStr(string str)
        {
            // list of Non-English and neutral chars
            string strTempNonEng = "{}\\/[],،«»:\"<>!@#$%^&*()_+-. ";
            string res = "";
            string tmpEng = "";

            // Start From Last
            for (int j = str.Length - 1; j >= 0; j--)
            {
                // If its Space or Non-English
                // hold its location
                if (strTempNonEng.IndexOf(str[j]) >= 0)
                {
                    if (tmpEng != "")
                    {
                        res += tmpEng;
                        tmpEng = "";
                    }
                    res += str[j];
                }
                // English (add to temporary(tmpEng) startin from beginning)
                else
                {
                    tmpEng = str[j] + tmpEng;
                }
            }
            if (tmpEng != "")
                res += tmpEng;
            return res;
        }

        /// <summary>
        /// Returns true when the text contains only separator characters. An empty string also
        /// returns true.
        /// </summary>
        private bool IsFullEngRevChar(string str)
        {
            string strCheck = "][/,=-_|@#$%^&*: ";
            for (int i = 0; i < str.Length; i++)
                if (strCheck.IndexOf(str[i]) < 0)
                    return false;
            return true;
        }

        /// <summary>
        /// Converts Non-English Right To Left Subtitle Formatted String To LTR String
        /// 
        /// FARDA -> راردا
        /// => Left To Right => اردا
        /// </summary>
        /// <param name="RTLStr">Subtitle String</param>
        /// <returns>LTR String</returns>
        private string ConvertToRTLString(string RTLStr)
        {
            // Converts an RTL line that mixes Persian and Latin text. Lines with no Latin letters
            // only get their edges moved. Lines with no Persian letters come back unchanged.
            string strTempEng = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string strTempNotEng = "چجحخهعغفقثصضگکمنتالبیسشوئدذرزطظةيژؤإأءـةۀآ";
            bool EngFound = false, NotEngFound = false;

            // Define is English in between
            // Is Non-English Found ?
            for (int i = 0; i < RTLStr.Length; i++)
            {
                if (strTempEng.IndexOf(RTLStr[i]) >= 0)
                    EngFound = true;
                else if (strTempNotEng.IndexOf(RTLStr[i]) >= 0)
                    NotEngFound = true;
            }
            // No Latin letters, so only the edge handling is needed.
            if (EngFound == false)
                return ConvertSubReverse2Normal(RTLStr);
            if (NotEngFound == false)
                return RTLStr;

            // Reverse 'em
            // Normal: اردا
            // Left To Right => راردا		a=a,r=r,d=d,a=a(ردا is reverse of اردا)
            Stack<Phrase> mainStack = new Stack<Phrase>();
            // The line is cut into phrases. A new phrase starts each time the text switches
            // between Latin letters and anything else. The Eng flag records the phrase type.
            Phrase currTP = new Phrase();
            bool lastEng = false, engRevChar = false;
            for (int i = 0; i < RTLStr.Length; i++)
            {
                Phrase poppedTP = new Phrase();

                engRevChar = false;
                if (strTempEng.IndexOf(RTLStr[i]) >= 0)
                {
                    if (lastEng == false && currTP.str != "")
                    {
                        poppedTP = new Phrase();
                        // Separators lying between two Latin phrases are joined back into the
                        // earlier Latin phrase together with the next letter. For example, "a-b"
                        // stays one phrase.
                        if (IsFullEngRevChar(currTP.str))
                        {
                            if (mainStack.Count > 0)
                            {
                                poppedTP = mainStack.Pop();
                                if (poppedTP.Eng == true)
                                {
                                    engRevChar = true;
                                    lastEng = true;
                                    currTP.str = poppedTP.str + currTP.str + RTLStr[i];
                                }
                            }
                        }
                        if (engRevChar == false)
                        {
                            currTP.Eng = lastEng;
                            mainStack.Push(currTP);
                            currTP = new Phrase();
                        }                        
                    }
                    if (engRevChar == false)
                    {
                        lastEng = true;
                        // Latin letters pass through GetReverseChars here. That only changes
                        // bracket characters, so letters stay the same.
                        currTP.str = currTP.str + GetReverseChars(RTLStr[i]);
                    }
                }
                else
                {
                    if (lastEng == true && currTP.str != "")
                    {
                        currTP.Eng = lastEng;
                        mainStack.Push(currTP);
                        currTP = new Phrase();
                    }
                    lastEng = false;
                    currTP.str = currTP.str + RTLStr[i];
                }
            }

            if (currTP.str != "")
                mainStack.Push(currTP);
            
            // Normal: اردا
            // Left to Right => a=a,d=d,r=r,a=a(ردا اردا)
            Phrase outTP = new Phrase();
            string outStr = "";
            string engInv = "";
            // Popping the stack reverses the phrase order. Consecutive all-English phrases are
            // gathered in engInv and written out in their original order.
            while (mainStack.Count > 0)
            {
                outTP.str = ConvertSubReverse2Normal(mainStack.Pop().str);

                if (StaticTools.IsFullEnglishPhrase(outTP.str))
                {
                    engInv = outTP.str + engInv;
                }
                else
                {
                    if (engInv != "")
                    {
                        outStr += engInv;
                        engInv = "";
                    }
                    outStr += outTP.str;
                }
            }

            if (engInv != "")
            {
                outStr += engInv;
            }

            return outStr;
        }

        /// <summary>
        /// Converts Edit Box Reverse SubString To Normal Subtitle Formatted String,
        /// with its Sub Formats
        /// </summary>
        /// <param name="RTLStr">Normal Subtitle String that with Its English Sub Formatting</param>
        /// <returns>Normal Subtitle String</returns>
        private string ConvertToLTRString(string RTLStr)
        {
            // Same as ConvertToRTLString, except that Latin characters are copied as they are,
            // without GetReverseChars.
            string strTempEng = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string strTempNotEng = "چجحخهعغفقثصضگکمنتالبیسشوئدذرزطظةيژؤإأءـةۀآ";
            bool EngFound = false, NotEngFound = false;

            // Define is English in between
            // Is Non-English Found ?
            for (int i = 0; i < RTLStr.Length; i++)
            {
                if (strTempEng.IndexOf(RTLStr[i]) >= 0)
                    EngFound = true;
                else if (strTempNotEng.IndexOf(RTLStr[i]) >= 0)
                    NotEngFound = true;
            }
            if (EngFound == false)
                return ConvertSubReverse2Normal(RTLStr);
            if (NotEngFound == false)
                return RTLStr;

            // Reverse 'em
            // Normal: اردا
            // Left To Right => راردا		a=a,r=r,d=d,a=a(ردا is reverse of اردا)
            Stack<Phrase> mainStack = new Stack<Phrase>();
            Phrase currTP = new Phrase();
            bool lastEng = false, engRevChar = false;
            for (int i = 0; i < RTLStr.Length; i++)
            {
                Phrase poppedTP = new Phrase();

                engRevChar = false;
                if (strTempEng.IndexOf(RTLStr[i]) >= 0)
                {
                    if (lastEng == false && currTP.str != "")
                    {
                        poppedTP = new Phrase();
                        if (IsFullEngRevChar(currTP.str))
                        {
                            if (mainStack.Count > 0)
                            {
                                poppedTP = mainStack.Pop();
                                if (poppedTP.Eng == true)
                                {
                                    engRevChar = true;
                                    lastEng = true;
                                    currTP.str = poppedTP.str + currTP.str + RTLStr[i];
                                }
                            }
                        }
                        if (engRevChar == false)
                        {
                            currTP.Eng = lastEng;
                            mainStack.Push(currTP);
                            currTP = new Phrase();
                        }
                    }
                    if (engRevChar == false)
                    {
                        lastEng = true;
                        currTP.str = currTP.str + RTLStr[i];
                    }
                }
                else
                {
                    if (lastEng == true && currTP.str != "")
                    {
                        currTP.Eng = lastEng;
                        mainStack.Push(currTP);
                        currTP = new Phrase();
                    }
                    lastEng = false;
                    currTP.str = currTP.str + RTLStr[i];
                }
            }

            if (currTP.str != "")
                mainStack.Push(currTP);

            // Normal: اردا
            // Left to Right => a=a,d=d,r=r,a=a(ردا اردا)
            Phrase outTP = new Phrase();
            string outStr = "";
            string engInv = "";
            while (mainStack.Count > 0)
            {
                outTP.str = ConvertSubReverse2Normal(mainStack.Pop().str);

                if (StaticTools.IsFullEnglishPhrase(outTP.str))
                {
                    engInv = outTP.str + engInv;
                }
                else
                {
                    if (engInv != "")
                    {
                        outStr += engInv;
                        engInv = "";
                    }
                    outStr += outTP.str;
                }
            }

            if (engInv != "")
            {
                outStr += engInv;
            }

            return outStr;
        }

        /// <summary>
        /// On Entering a Row Of Texts Grid, Show Its Text In Edit Box
        /// And Do The Selected Row Action (Jump / Play)
        /// </summary>
        public void gridTexts_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means no row is selected, so the edit box is cleared.
            if (e.RowIndex < 0)
            {
                txtText.Text = "";
                return;
            }

            // While a row is being added, LastNum is left alone so that the row being added does
            // not overwrite it.
            if (addingrow == false)
                CurrentSubtitle.LastNum = e.RowIndex;

            try
            {
                // Column 3 holds the Persian text. Any failure here leaves the edit box as it was.
                string strText = gridTexts[3, e.RowIndex].Value.ToString();
                ShowSubtitleInRichTextBox(strText);
            }
            catch (Exception) { }

            try
            {
                // 0 only shows the text, 1 also moves the movie to the line, and 2 also starts
                // playback and pauses at the end of the row.
                switch (RowSelectAction)
                {
                    case 1:
                        JumpMovieToSubLine(e.RowIndex);
                        break;
                    case 2:
                        JumpMovieToSubLine(e.RowIndex);
                        if (CurrentSubtitle.MoviePath != "" && VPlayer != null && VPlayer.State != StateFlags.Running)
                            StartPlayVideo();
                        PauseOnEndOfCurrRow = true;
                        break;
                    case 0:
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Gets The Edit Box Text As Subtitle Formatted String
        /// </summary>
        private string GetSubtitleFromRichTextBox()
        {
            // StaticTools.AddEndLine is applied after every row has already had "\r\n" added.
            string strSub = ConvertNormal2Reverse(txtText.Text);
            return StaticTools.AddEndLine(strSub);
        }

        /// <summary>
        /// Shows Subtitle Formatted String In Edit Box, With Its Formats
        /// </summary>
        /// <param name="strText">Subtitle Formatted String</param>
        private void ShowSubtitleInRichTextBox(string strText)
        {
            string strDec = "";
            // Line breaks are normalised before decoding, so DecodeString searches only for "\n".
            strText = StaticTools.ConvertRNTON(strText);
            List<TagStyles> Styles = DecodeString(strText, out strDec);
            strDec = ConvertReverse2Normal(strDec);

            // Reset Edit Box Formats
            txtText.SelectAll();
            txtText.SelectionColor = Color.Black;
            txtText.SelectionFont = new Font(txtText.Font, FontStyle.Regular);
            txtText.Text = strDec;

            // Apply Formats
            for (int j = 0; j < Styles.Count; j++)
            {
                TagStyles TagStruct = Styles[j];
                // DecodeString puts line starts two characters past the "\n". Taking one off lands
                // on the first character of the line in the edit box. For example, in "ab\ncd" the
                // "\n" is at 2, StartPos is 4, and 3 is the start of "cd".
                if (TagStruct.StartPos > 0)
                    TagStruct.StartPos = TagStruct.StartPos - 1;
                // The selection stops before the line's "\n"; Mono would carry the style over
                // it into the next line.
                txtText.Select(TagStruct.StartPos, TagStruct.EndPos - TagStruct.StartPos);

                switch (TagStruct.TagType)
                {
                    case Tags.FC:
                        txtText.SelectionColor = TagStruct.TColor;
                        break;
                    case Tags.B:
                        // The size always comes from the box font, and the new style is OR'd with
                        // the current one, so nested tags add up without changing the size.
                        txtText.SelectionFont = new Font(txtText.SelectionFont.Name, txtText.Font.Size, txtText.SelectionFont.Style | FontStyle.Bold);
                        break;
                    case Tags.I:
                        txtText.SelectionFont = new Font(txtText.SelectionFont.Name, txtText.Font.Size, txtText.SelectionFont.Style | FontStyle.Italic);
                        break;
                    case Tags.U:
                        txtText.SelectionFont = new Font(txtText.SelectionFont.Name, txtText.Font.Size, txtText.SelectionFont.Style | FontStyle.Underline);
                        break;
                }
            }
            txtText.DeselectAll();
        }

        /// <summary>
        /// Remove Selected Subtitle From Project
        /// </summary>
        private void cmnuRemoveSubtitle_Click(object sender, EventArgs e)
        {
            string SubName = "";
            if (gridProject.CurrentRow == null || gridProject.CurrentRow.Index < 0)
                return;

            // Column 0 of the project grid holds the subtitle name, which is used as its key.
            SubName = gridProject[0, gridProject.CurrentRow.Index].Value.ToString();
            if (MessageBox.Show("آیا مطمئن هستید؟", SubName + " حذف زیرنویس ", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                CurrentProject.RemoveSubtitle(SubName);
                CurrentProject.SaveProject();
                LoadCurrentSubtitle();
                ShowSubtitlesStatus(true);
            }
        }

        /// <summary>
        /// Returns false only when the default subtitle has no Persian file. Having no project or
        /// no default subtitle still returns true, with everything cleared.
        /// </summary>
        public bool LoadCurrentSubtitle()
        {
            if (CurrentProject == null)
            {
                CurrentSubtitle = null;
                CurrentPersian = null;
                CurrentEnglish = null;
                // Clear Text Boxes
                txtSubtitle.Text = "";
                return true;
            }

            // Get Default Subtitle Of Project
            CurrentSubtitle = CurrentProject.GetDefaultSub();

            if (CurrentSubtitle != null)
            {
                // Get Persian Subtitle From Project
                CurrentPersian = CurrentSubtitle.GetPersian(CurrentProject.Name);
                if (CurrentPersian == null)
                {
                    return false;
                }

                // Insert First Row For First Translation, For Just Adding Another Row
                if (CurrentPersian.Lines == null || CurrentPersian.Lines.Count == 0)
                {
                    // A new translation gets one placeholder line, from 0 to 5 seconds, so there
                    // is always a row to add after.
                    CurrentPersian.Lines = new List<SubtitleLine>();

                    // Create First Line Of Sub In New Project (Never Delete It)
                    CurrentSubtitle.AddLine(0, true, new TranslateOrCheck(false, false));
                    SubtitleLine SL = new SubtitleLine();
                    SL.LineNumber = 1;
                    SL.Text = "";
                    SL.StartTime = "00:00:00,000";
                    SL.EndTime = "00:00:05,000";
                    CurrentPersian.Lines.Insert(0, SL);
                }
                // Update Sub Line
                CurrentSubtitle.LineNum = CurrentPersian.Lines.Count;
                // new Undo / Redo List
                CurrentPersian.clsUndoRedo = new UndoRedoList();

                // Get English Subtitle From Project
                CurrentEnglish = CurrentSubtitle.GetEnglish(CurrentProject.Name);
            }
            else
            {
                CurrentPersian = null;
                CurrentEnglish = null;
                // Clear Text Boxes
                txtSubtitle.Text = "";
            }
            return true;
        }

        private void itmExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Subtitle Properties
        /// </summary>
        private void cmnuPropetiesSubtitle_Click(object sender, EventArgs e)
        {
            string SubName = "";
            if (gridProject.CurrentRow == null || gridProject.CurrentRow.Index < 0)
            {
                return;
            }

            SubName = gridProject[0, gridProject.CurrentRow.Index].Value.ToString();
            using (frmSubtitleProperties frm = new frmSubtitleProperties(CurrentProject, CurrentProject.GetSubtitleByName(SubName)))
                frm.ShowDialog(this);
            CurrentProject.SaveProject();

            LoadCurrentSubtitle();
            ShowSubtitlesStatus(true);
        }

        /// <summary>
        /// Closing Form
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CurrentSubtitle != null)
            {
                #region Dosent Change Background
                // RowSelectAction is set to 0 for the duration, so the row change below does not
                // move or play the movie.
                int TempRowSelectAction = RowSelectAction;
                RowSelectAction = 0;
                #endregion

                // Check If There IS No Row Selected
                if (gridTexts.CurrentRow != null)
                {
                    #region Change Row, so its stable now.
                    // Moving to the next row commits the current edit before saving.
                    JumpToNextPersianSubLine(Boolean3.NoChange, false);
                    #endregion

                    // Be Sure To Set LastSub Persian To Default
                    CurrentSubtitle.LastNum = CurrentSubtitle.LastNum - 1;
                }

                #region Restore Row Move Behavior
                RowSelectAction = TempRowSelectAction;
                #endregion
            }

            SaveUISettings();
            // preventive save (Dont Manipulate With Program Array, [Project Object] IMPORTANT !!!)
            itmSaveProject_Click(sender, new EventArgs());
            return;
        }

        #region Subtitle Operations

        /// <summary>
        /// Show English Subtitle, Timed With Movie, Or Not Timed With Movie As User Interface Background
        /// </summary>
        private void tmShowSubtitle_Tick(object sender, EventArgs e)
        {
            if (CurrShowSub == SubOnMovie.ShowEnglish)
            {
                // If English Sub Isnt Loaded
                if (CurrentEnglish == null)
                {
                    // Show No Subtitle In Subtitle TextBox
                    txtSubtitle.Text = "";
                    return;
                }
                // CurrentPosition is in seconds, and FindAndReturnSub expects milliseconds.
                ShowEngSubtitle(FindAndReturnSub(VPlayer.CurrentPosition * 1000.0f, CurrentEnglish));
            }
            else
            {
                // If Persian Sub Isnt Loaded
                if (CurrentPersian == null)
                {
                    // Show No Subtitle In Subtitle TextBox
                    txtSubtitle.Text = "";
                    return;
                }
                ShowEngSubtitle(FindAndReturnSub(VPlayer.CurrentPosition * 1000.0f, CurrentPersian));
            }
        }

        private string FindAndReturnSub(double Time, SubtitleFile ShownSub)
        {
            // The match is made 5 ms ahead, so a line shows slightly before its start time.
            int nTime = (int) Time + 5;

            string res = "";
            bool FindTime = false;
            // The delay label is in seconds. For example, "1.5" gives 1500 ms.
            float nDelay = float.Parse(lblDelay.Text) * 1000.0F;
            // Lines are taken as sorted by start time. All overlapping lines are joined, and the
            // last one sets CurrSubLine.
            foreach (SubtitleLine SL in ShownSub.Lines)
            {
                // Also Show When Current Position Is 5MS (About) Sooner Than Sub Begining
                // 5MS: to un-subtitled way shown same as real subtitled way
                if (nTime >= (SL.StartMS + nDelay) && nTime <= (SL.StartMS + SL.Duration + nDelay))
                {
                    CurrSubLine = SL.LineNumber;
                    res = res + SL.Text + "\r\n";
                    FindTime = true;
                }
                else if (nTime < ( SL.StartMS + SL.Duration + nDelay))
                {
                    if (FindTime)
                        break;
                    else
                    {
                        // The position is before this line, so CurrSubLine points at the line
                        // before it. This is 0 before the first line.
                        CurrSubLine = SL.LineNumber - 1;
                        break;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Jumps To Subtitle Line, of English sub, Checks if Movie Exist and Synchronize it with movie
        /// </summary>
        private void JumpToEngSubtitleLine()
        {
            if (CurrentEnglish == null || CurrentEnglish.Lines.Count < 1)
                return;

            // CurrSubLine is 1-based, and 0 is clamped to the first line.
            if (CurrSubLine < 1)
                CurrSubLine = 1;
            // StartMS is in ms and the delay is in seconds. The result is the player position in
            // seconds, clamped at 0.
            double MPos = CurrentEnglish.Lines[CurrSubLine - 1].StartMS / 1000.0 + float.Parse(lblDelay.Text);
            if (MPos < 0)
                MPos = 0;
            VPlayer.CurrentPosition = MPos;

            ShowEngSubtitle(CurrentEnglish.Lines[CurrSubLine - 1].Text);

            // Show the Text When SubTitle Line Is Active, even if movie is not playing
            if (tmUpdateTime.Enabled == false)
                tmUpdateTime_Tick(this, new EventArgs());
        }

        /// <summary>
        /// Jumps To Subtitle Line, of English sub, Checks if Movie Exist and Synchronize it with movie
        /// </summary>
        private void JumpToCustomEngSubtitleLine(int line)
        {
            if (CurrentEnglish == null || CurrentEnglish.Lines.Count < 1)
                return;

            if (line < 0)
                line = 0;
            // line is the 0-based list index, used directly, not line - 1 as in JumpToEngSubtitleLine.
            double MPos = CurrentEnglish.Lines[line].StartMS / 1000.0 + float.Parse(lblDelay.Text);
            if (MPos < 0)
                MPos = 0;
            if (VPlayer != null)
                VPlayer.CurrentPosition = MPos;

            ShowEngSubtitle(CurrentEnglish.Lines[line].Text);

            // Show the Text When SubTitle Line Is Active, even if movie is not playing
            if (tmUpdateTime.Enabled == false)
                tmUpdateTime_Tick(this, new EventArgs());
        }

        private void ShowEngSubtitle(string strSubtitle)
        {
            if (strSubtitle != "")
            {
                // Tags are removed before display, because txtSubtitle is plain text.
                string strEng = StaticTools.RemoveTagsFromString(strSubtitle);
                txtSubtitle.Text = strEng;
                return;
            }
            else
            {
                txtSubtitle.Text = "";
            }
        }

        /// <summary>
        /// Jump To Previous Line In Both English SubTitle And Movie If Possible
        /// </summary>
        private void cmdPreT_Click(object sender, EventArgs e)
        {
            if (CurrentSubtitle == null)
                return;
            if (CurrentSubtitle.MoviePath == "" || VPlayer == null)
            {
                if (CurrentEnglish == null)
                    return;
            }

            // The show timer is paused while CurrSubLine changes, so a tick cannot overwrite it
            // halfway.
            bool isPaused = tmShowSubtitle.Enabled;
            if( isPaused )
                tmShowSubtitle.Enabled = false;

            if (CurrSubLine == 0)
            {
                CurrSubLine = 1;
            }
            else
            {
                // Going back from 1 gives 0. JumpToEngSubtitleLine then clamps it to 1.
                CurrSubLine--;
                if (CurrSubLine < 0)
                    CurrSubLine = 1;
            }

            if (isPaused)
                tmShowSubtitle.Enabled = true;

            // Without a movie, the line found at its start time is shown straight away.
            if (CurrentSubtitle.MoviePath == "" || VPlayer == null)
            {
                if (CurrSubLine > 0 && CurrSubLine <= CurrentEnglish.Lines.Count)
                {
                    ShowEngSubtitle(FindAndReturnSub(StaticTools.ConvertStr2MS(CurrentEnglish.Lines[CurrSubLine - 1].StartTime), CurrentEnglish));
                }
            }
            else
            {
                JumpToEngSubtitleLine();
            }
        }

        /// <summary>
        /// Jump To Next Line In Both English SubTitle And Movie If Possible
        /// </summary>
        private void cmdNextT_Click(object sender, EventArgs e)
        {
            if (CurrentSubtitle == null)
                return;
            if (CurrentSubtitle.MoviePath == "" || VPlayer == null)
            {
                if (CurrentEnglish == null)
                    return;
            }

            bool isPaused = tmShowSubtitle.Enabled;
            if (isPaused)
                tmShowSubtitle.Enabled = false;

            if (CurrSubLine == 0)
            {
                CurrSubLine = 1;
            }
            else
            {
                CurrSubLine++;
                // Limited to the last English line.
                if (CurrentEnglish != null && CurrSubLine > CurrentEnglish.Lines.Count)
                    CurrSubLine = CurrentEnglish.Lines.Count;
            }

            if (CurrentSubtitle.MoviePath == "" || VPlayer == null)
            {
                if (CurrSubLine > 0 && CurrSubLine <= CurrentEnglish.Lines.Count)
                {
                    ShowEngSubtitle(FindAndReturnSub(StaticTools.ConvertStr2MS(CurrentEnglish.Lines[CurrSubLine - 1].StartTime), CurrentEnglish));
                }
            }
            else
            {
                JumpToEngSubtitleLine();
            }

            if (isPaused)
                tmShowSubtitle.Enabled = true;
        }

        #endregion

        #region Undo Redo
        
        private void Undo()
        {
            if (CurrentPersian == null)
                return;

            // Count is never negative, so this is always true. A null result from Undo is what
            // ends the call.
            if (CurrentPersian.clsUndoRedo.GetActionList().Count >= 0)
            {
                UndoRedo DoneAction = CurrentPersian.clsUndoRedo.Undo();
                if (DoneAction == null)
                    return;
                switch (DoneAction.Actions)
                {
                    #region Text Change
                    case ActionType.TextChange:
                        gridTexts[3, DoneAction.LineNum].Value = DoneAction.Text;
                        CurrentPersian.Lines[DoneAction.LineNum].Text = DoneAction.Text;
                        SelectRowOfGridText(DoneAction.LineNum);
                        // Refreshes the edit box from the restored grid text, then puts the caret
                        // near the end.
                        gridTexts_RowEnter(this, new DataGridViewCellEventArgs(3, DoneAction.LineNum));
                        if (txtText.Text.Length > 0)
                            txtText.SelectionStart = txtText.Text.Length - 1;
                        break;
                    #endregion
                        
                    #region Check For Check
                    case ActionType.Check4Check:
                        SelectRowOfGridText(DoneAction.LineNum);
                        // Undo applies the opposite of the recorded check state. Redo applies it
                        // as recorded.
                        CheckUNCheckBookmark(DoneAction.LineNum, !DoneAction.Check);
                        break;
                    #endregion

                    #region Check For Translate
                    case ActionType.Check4Translate:
                        SelectRowOfGridText(DoneAction.LineNum);
                        // Undo sends the opposite translate flag. The row is selected again
                        // because JumpToNextPersianSubLine moves on.
                        if(DoneAction.Translate)
                            JumpToNextPersianSubLine(Boolean3.False, false);
                        else
                            JumpToNextPersianSubLine(Boolean3.True, false);
                        SelectRowOfGridText(DoneAction.LineNum);
                        break;
                    #endregion

                    #region Current Line Remove
                    case ActionType.RemoveLine:
                        // The removed line is restored from the recorded action.
                        AddLineWithUndoRedo(true, false, DoneAction);
                        break;
                    #endregion

                    #region Insert Into Current Line
                    case ActionType.AddLine:
                        SelectRowOfGridText(DoneAction.LineNum);
                        // Undoing an add removes the current line. The false argument presumably
                        // stops a new undo entry from being recorded.
                        RemoveCurrLine(false);
                        break;
                    #endregion

                    #region Undo Redo Time Edit
                    case ActionType.EditTime:
                        RecoverTime(DoneAction, true);
                        break;
                    #endregion
                }
            }
        }

        private void Redo()
        {
            if (CurrentPersian == null)
                return;

            if (CurrentPersian.clsUndoRedo.GetActionList().Count >= 0)
            {
                UndoRedo DoneAction = CurrentPersian.clsUndoRedo.Redo();
                if (DoneAction == null)
                    return;
                switch (DoneAction.Actions)
                {
                    #region Text Change
                    case ActionType.TextChange:
                        gridTexts[3, DoneAction.LineNum].Value = DoneAction.Text;
                        CurrentPersian.Lines[DoneAction.LineNum].Text = DoneAction.Text;
                        SelectRowOfGridText(DoneAction.LineNum);
                        gridTexts_RowEnter(this, new DataGridViewCellEventArgs(3, DoneAction.LineNum));
                        if (txtText.Text.Length > 0)
                            txtText.SelectionStart = txtText.Text.Length - 1;
                        break;
                    #endregion

                    #region Check For Check
                    case ActionType.Check4Check:
                        SelectRowOfGridText(DoneAction.LineNum);
                        CheckUNCheckBookmark(DoneAction.LineNum, DoneAction.Check);
                        break;
                    #endregion

                    #region Check For Translate
                    case ActionType.Check4Translate:
                        SelectRowOfGridText(DoneAction.LineNum);
                        if (DoneAction.Translate)
                            JumpToNextPersianSubLine(Boolean3.True, false);
                        else
                            JumpToNextPersianSubLine(Boolean3.False, false);
                        SelectRowOfGridText(DoneAction.LineNum);
                        break;
                    #endregion

                    #region Insert After Current Line
                    case ActionType.AddLine:
                        SelectRowOfGridText(DoneAction.LineNum);
                        // Redo adds a new line after the selected row, without recorded data.
                        AddLineWithUndoRedo(true, false, null);                        
                        break;
                    #endregion

                    #region Current Line Remove
                    case ActionType.RemoveLine:
                        SelectRowOfGridText(DoneAction.LineNum);
                        RemoveCurrLine(false);
                        break;
                    #endregion

                    #region Undo Redo Time Edit
                    case ActionType.EditTime:
                        RecoverTime(DoneAction, false);
                        break;
                    #endregion
                }
            }
        }

        #endregion

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // No shortcuts work until a project is open.
            if (CurrentProject == null)
                return;

            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    // Ctrl+P toggles playback, and only when the subtitle has a movie and a player
                    // exists.
                    case Keys.P:
                        if (CurrentSubtitle != null && CurrentSubtitle.MoviePath != "" && VPlayer != null)
                        {
                            if (VPlayer.State == StateFlags.Running)
                                PausePlayVideo();
                            else
                                StartPlayVideo();
                        }
                        break;
                    case Keys.T:
                        itmAddRemoveTransLine_Click(sender, new EventArgs());
                        break;
                    case Keys.K:
                        itmAddRemoveBookmark_Click(sender, new EventArgs());
                        break;
                    case Keys.U:
                        itmJump2CurrLine_Click(sender, new EventArgs());
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F1:
                        JumpToPreviousPersianSubLine(Boolean3.NoChange, false);
                        break;
                    case Keys.F2:
                        JumpToNextPersianSubLine(Boolean3.NoChange, false);
                        break;
                    case Keys.F3:
                        cmdBackward_Click(sender, new EventArgs());
                        break;
                    case Keys.F4:
                        cmdForward_Click(sender, new EventArgs());
                        break;
                    case Keys.F5:
                        cmdPreT_Click(sender, new EventArgs());
                        break;
                    case Keys.F6:
                        cmdNextT_Click(sender, new EventArgs());
                        break;
                    case Keys.F7:
                        // F7 flips the check box and then runs its handler by hand.
                        cmdSubNewLineStart.Checked = !cmdSubNewLineStart.Checked;
                        cmdSubNewLineStart_CheckedChanged(this, new EventArgs());
                        break;
                    case Keys.F8:
                        cmdSubNewLineEnd_Click(this, new EventArgs());
                        break;
                }
            }
        }

    }
}
