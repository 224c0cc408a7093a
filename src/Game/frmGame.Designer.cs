using System.Drawing;
using System.Windows.Forms;

namespace QandAi.Game
{
    public partial class frmGame : Form
    {
        public frmGame()
        {
            InitializeComponent();
            ApplyColorScheme(Color.SteelBlue, Color.Gold, Color.White, Color.Gold, Color.LightSteelBlue, Color.Black);
        }
    }
}
