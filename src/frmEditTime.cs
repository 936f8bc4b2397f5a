using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    public class frmEditTime : Form
    {

        public frmEditTime(SubtitleFile sf, int index)
        {
        }
    }
}
