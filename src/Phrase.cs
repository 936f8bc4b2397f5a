/*
 * Pairs a text string with the Boolean flag Eng, starting as empty and false.
 */
using System;

namespace GardaVio
{
    public class Phrase
    {
        public string str;
        public Boolean Eng;

        public Phrase()
        {
            this.str = "";
            this.Eng = false;
        }
    }
}
