using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardaVio
{
    public class frmLatesProject : Form
    {

        public frmLatesProject(frmMain frmM)
        {
        }
    }
}
