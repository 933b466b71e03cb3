// Stand-in for Bunifu UI (Bunifu.Framework.UI.BunifuImageButton): a PictureBox with the members the designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.Framework.UI {
    public class BunifuImageButton : PictureBox {
        public Image ImageActive { get; set; }
        public int Zoom { get; set; }
    }
}
