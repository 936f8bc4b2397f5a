using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    public class frmShiftSubtitleTime : Form
    {

        public frmShiftSubtitleTime(frmMain frmM)
        {
        }
    }
}
