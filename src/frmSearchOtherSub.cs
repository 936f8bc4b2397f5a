using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    public class frmSearchOtherSub : Form
    {
        public List<SubtitleFileWithName> SFArray;
        public frmSearchOtherSub(frmMain frmM)
        {
        }
    }
}
