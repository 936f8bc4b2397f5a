using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.DirectX.AudioVideoPlayback;
using System.Media;
using Microsoft.Win32;

#region GardaVio.frmMain(Class)
namespace GardaVio
{
	#region Partial
    public partial class frmMain : Form
    {
	}
	#endregion
}

#endregion
