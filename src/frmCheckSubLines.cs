using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    public class frmCheckSubLines : Form
    {
        public enum eCheckType { ENGLISHWORD, TIMERANGE, LONGLINE }
        public frmCheckSubLines(frmMain frmM, eCheckType checkType)
        {
        }
    }
}
