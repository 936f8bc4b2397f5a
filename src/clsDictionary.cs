using System;
using System.Collections;
using System.Windows.Forms;


namespace GardaVio
{
partial class clsDictionary
	{
		private string[] englishs;
		private string[] persians;
		private int[] enindex;

		public string SearchPersianWord(int index)
		{
			return persians[index];
		}

		public ArrayList SearchEnglishWord(string word)
		{
			if(word.Length == 0)
				return null;

			word = word.ToLower();

			// Maps 'a'..'z' to 0..25; e.g. "cat" gives 2. Any first character outside that span is
			// rejected below.
			int wi = word[0]-97;
			if(wi < 0 || wi >= this.enindex.Length)
				return null;

			int maxe = this.englishs.Length;
			// The bucket ends where the next letter's starts; the last letter runs to the end of
			// englishs.
			if(wi+1 < this.enindex.Length)
				maxe = this.enindex[wi+1];

			wi = this.enindex[wi];

			ArrayList list = new ArrayList();

			for(int ai=wi; ai<maxe; ai++)
			{
				// The length check keeps Substring from throwing on entries shorter than the typed
				// text.
				if(this.englishs[ai].Length >= word.Length && this.englishs[ai].Substring(0,word.Length) == word)
					list.Add(new clsWord(this.englishs[ai], ai));
			}

			return list;
		}
	}
}
