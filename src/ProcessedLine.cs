/*
 * Holds one line of English text split into words, the matching Persian equivalents, a count per
 * line and a separator kind.
 */
using System.Collections.Generic;

namespace GardaVio
{
    public struct ProcessedLine
    {
        public List<string> EnglishLine;
        public List<string> PersianEqual;
        public List<int> EqualFounded4EachLine;
        public SeperateType SepType;
        public int LineNumInCurrSub;
        /// <summary>
        /// Creates the three lists empty so callers can add to them at once; a default
        /// ProcessedLine leaves them null.
        /// </summary>
        public ProcessedLine(int a)
        {
            this.EnglishLine = new List<string>();
            this.PersianEqual = new List<string>();
            this.EqualFounded4EachLine = new List<int>();
            this.SepType = SeperateType.NONE;
            this.LineNumInCurrSub = 0;
        }
    }
}
