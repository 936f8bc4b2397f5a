using System;

namespace GardaVio
{
    /// <summary>Encoding of a subtitle file; a positive value is its code page (StaticTools.GetEncoding).</summary>
    public enum ENCOD { Arabic = 1256, UTF8 = 0 }

    /// <summary>Which subtitle is shown on the movie; kept as a number in Settings.txt.</summary>
    public enum SubOnMovie { ShowEnglish = 0, ShowPersian = 1 }

    public enum Boolean3 { True, False, NoChange }

    public enum SubFormat { SRT, SSA }

    public enum SearchType { Persian, English }

    public enum SearchRange { CurrentSub, OtherSub }

    public enum SeperateType { NONE, DOT, LINE, SPACE }

    public enum ActionType { TextChange, Check4Check, Check4Translate, RemoveLine, AddLine, EditTime }

    /// <summary>The translated and checked flags of one line.</summary>
    public struct TranslateOrCheck
    {
        public bool Translate;
        public bool Check;

        public TranslateOrCheck(bool translate, bool check)
        {
            this.Translate = translate;
            this.Check = check;
        }
    }

    /// <summary>One entry of the undo / redo list.</summary>
    public class UndoRedo
    {
        public ActionType Actions;
        public int LineNum;
        public string Text;
        public bool Translate, Check;
        public string TimeStart, TimeEnd, TimeStart_Bef, TimeEnd_Bef;
    }

    /// <summary>A subtitle's lines with its name, as a search over several subtitles returns them.</summary>
    public class SubtitleFileWithName
    {
        public string name;
        public SubtitleFile SF;
    }
}
