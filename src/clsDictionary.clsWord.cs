/*
 * Pairs a word with an integer index. ToString returns only the word, so anything that formats the
 * object as text shows just the word.
 */
using System;

namespace GardaVio
{
    partial class clsDictionary
    {
        public class clsWord
        {
            public string word;
            public Int32 index;

            public clsWord(string word, Int32 index)
            {
                this.word = word;
                this.index = index;
            }

            public override string ToString()
            {
                return this.word;
            }
        }
    }
}
