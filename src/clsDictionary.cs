/*
 * Loads a tab-separated English-Persian word list into two parallel arrays sorted by English, then
 * records where each letter a to z begins. SearchEnglishWord scans one letter's range for prefix
 * matches and returns clsWord entries holding the array position, which SearchPersianWord takes to
 * fetch the translation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace GardaVio
{
partial class clsDictionary
	{
		private string[] englishs;
		private string[] persians;
		private int[] enindex;

		/// <summary>
		/// Loads Dictionary.txt beside GardaVio.exe: one "english<TAB>persian" pair a line.
		/// </summary>
		public clsDictionary()
		{
			List<string[]> pairs = new List<string[]>();
			foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dictionary.txt"), Encoding.UTF8))
			{
				string[] pair = line.Split('\t');
				// Lines without exactly one tab, or with a blank English side, are skipped.
				if (pair.Length == 2 && pair[0].Trim().Length > 0)
					pairs.Add(new string[] { pair[0].Trim().ToLower(), pair[1].Trim() });
			}
			// Ordinal order keeps each first letter's words together, as SearchEnglishWord expects.
			pairs.Sort((a, b) => string.CompareOrdinal(a[0], b[0]));
			this.englishs = new string[pairs.Count];
			this.persians = new string[pairs.Count];
			for (int i = 0; i < pairs.Count; i++)
			{
				this.englishs[i] = pairs[i][0];
				this.persians[i] = pairs[i][1];
			}
			// enindex[c] is the first word whose first letter is not before 'a'+c.
			this.enindex = new int[26];
			// With only "apple" and "bat", enindex is 0 for a, 1 for b and 2 for every later
			// letter.
			for (int c = 0, ai = 0; c < 26; c++)
			{
				while (ai < this.englishs.Length && this.englishs[ai][0] < 'a' + c)
					ai++;
				this.enindex[c] = ai;
			}
		}

		public string SearchPersianWord(int index)
		{
			return persians[index];
		}

		public ArrayList SearchEnglishWord(string word)
		{
			if(word.Length == 0)
				return null;

			word = word.ToLower();

			// Only a to z map to a range; any other first character returns null, while no match
			// gives an empty list.
			int wi = word[0]-97;
			if(wi < 0 || wi >= this.enindex.Length)
				return null;

			int maxe = this.englishs.Length;
			// For z the range runs to the array end.
			if(wi+1 < this.enindex.Length)
				maxe = this.enindex[wi+1];

			wi = this.enindex[wi];

			ArrayList list = new ArrayList();

			for(int ai=wi; ai<maxe; ai++)
			{
				// Prefix match, so "ba" finds both "bat" and "bath".
				if(this.englishs[ai].Length >= word.Length && this.englishs[ai].Substring(0,word.Length) == word)
					list.Add(new clsWord(this.englishs[ai], ai));
			}

			return list;
		}
	}
}
