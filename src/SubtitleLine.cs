/*
 * Holds one subtitle cue whose time setters normalise strings by converting them through
 * milliseconds and keep StartMS and Duration in step. EndTime measures against the current start,
 * so the start should be set first.
 */
using System;

namespace GardaVio
{
    public class SubtitleLine:ICloneable
    {
        private int LineNum;
        private string StartT;
        private string EndT;
        private string text;
        private int duration;
        /// <summary>
        /// Start time in milliseconds, set by the StartTime setter.
        /// </summary>
        public int StartMS;
        public SubtitleLine()
        {
            LineNum = 0;
            StartT = "";
            EndT = "";
            text = "";
            duration = 0;
            StartMS = 0;
        }
        public int LineNumber
        {
            get
            {
                return LineNum;
            }
            set
            {
                LineNum = value;
            }
        }
        public string StartTime
        {
            get
            {
                return StartT;
            }
            set
            {
                // Duration is refreshed only once an end time exists; before that it stays 0.
                StartMS = StaticTools.ConvertStr2MS(value);
                StartT = StaticTools.ConvertMS2Str(StartMS);
                if (EndT != "")
                {
                    duration = StaticTools.DiffTimes(StartT, EndT);
                }
            }
        }
        public string EndTime
        {
            get
            {
                return EndT;
            }
            set
            {
                // Duration uses the raw value against the current StartT, before value is
                // normalised for storage.
                duration = StaticTools.DiffTimes(StartT, value);
                EndT = StaticTools.ConvertMS2Str(StaticTools.ConvertStr2MS(value));
            }
        }
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }
        public int Duration
        {
            get
            {
                return duration;
            }
        }

        #region ICloneable Members

        /// <summary>
        /// Sets StartTime before EndTime so Duration is measured from the copied start. LineNumber
        /// is not copied and stays 0.
        /// </summary>
        public object Clone()
        {
            SubtitleLine newS = new SubtitleLine();
            newS.StartTime = StartTime;
            newS.EndTime = EndTime;
            newS.Text = text;
            return newS;
        }

        #endregion
    }
}
