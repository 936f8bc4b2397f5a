using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    public class frmSubtitleStructureNote : Form
    {

        public frmSubtitleStructureNote()
        {
        }
    }
}
