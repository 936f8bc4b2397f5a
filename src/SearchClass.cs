/*
 * Finds subtitle lines containing SearchStr, either one match at a time in Sub or all matches
 * across the current project's subtitles, which are shown in a frmSearchOtherSub window.
 * LastResultIndex is the only state kept between GetNextFoundLine calls, so repeated calls walk
 * forward through the file and wrap after the last match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GardaVio
{
    public class SearchClass
    {
        private int LastResultIndex;
        public string SearchStr;
        public SearchType SearchT;
        public SearchRange SearchR;
        public SubtitleFile Sub;
        private frmSearchOtherSub frmSOS;
        private frmMain frmMainRef;
        public SearchClass(frmMain frmM)
        {
            LastResultIndex = -1;
            SearchStr = "";
            SearchT = SearchType.Persian;
            SearchR = SearchRange.CurrentSub;
            Sub = null;
            frmMainRef = frmM;
        }

        public int GetNextFoundLine()
        {
            if (SearchStr == "" || Sub == null)
            {
                LastResultIndex = -1;
                return LastResultIndex;
            }
            // Restarts from the top when the remembered index lies past the end of the current
            // Sub.
            if (LastResultIndex >= Sub.Lines.Count)
            {
                LastResultIndex = -1;
            }
            int saveResult = LastResultIndex;
            for (int i = LastResultIndex + 1; i < Sub.Lines.Count; i++)
            {
                // The match ignores case and is also tried after turning Arabic yeh in the line
                // into Persian yeh, so either spelling in the text matches a Persian-yeh query.
                if (Sub.Lines[i].Text.ToLower().IndexOf(SearchStr.ToLower()) >= 0 || Sub.Lines[i].Text.ToLower().Replace('ي','ی').IndexOf(SearchStr.ToLower()) >= 0)
                {
                    LastResultIndex = i;
                    break;
                }
            }
            if (LastResultIndex == saveResult)
                LastResultIndex = -1;
            return LastResultIndex;
        }
        public void SearchOtherSub(Form frmParent)
        {
            List<SubtitleFile> sfArray = new List<SubtitleFile>();
            SubtitleFile sf;
            bool PersianSub = false;
            if (SearchT == SearchType.Persian) PersianSub = true;
			Project proj = frmMainRef.CurrentProject;
			// sfArray stays index-aligned with proj.Subtitles so names are read by i below.
			// Subtitles that lack a file in the chosen language are skipped.
			frmSOS = new frmSearchOtherSub(frmMainRef);
            frmSOS.SFArray = new List<SubtitleFileWithName>();
            foreach (Subtitle s in proj.Subtitles)
            {
                if (PersianSub)
                    sf = s.GetPersian(proj.Name);
                else
                    sf = s.GetEnglish(proj.Name);
                sfArray.Add(sf);
            }
            SubtitleFileWithName sfwn;
            for (int i = 0;i<sfArray.Count;i++)
            {
                if (sfArray[i] != null)
                {
                    sf = new SubtitleFile();
                    foreach (SubtitleLine s in sfArray[i].Lines)
                    {
                        if (s.Text.ToLower().IndexOf(SearchStr.ToLower()) >= 0 || s.Text.ToLower().Replace('ي', 'ی').IndexOf(SearchStr.ToLower()) >= 0)
                        {
                            // Adds the same SubtitleLine object, not a copy.
                            sf.Lines.Add(s);
                        }
                    }
                    sfwn = new SubtitleFileWithName();
                    sfwn.name = proj.Subtitles[i].Name;
                    sfwn.SF = sf;
                    frmSOS.SFArray.Add(sfwn);
                }
            }
            frmSOS.Show(frmParent);
        }
    }
}
