// Stand-in for the CSkin skin library's Skin_Metro form (not served here). It is a plain Form
// that keeps the skin properties the Designer files set and draws nothing of its own.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class Skin_Metro : Form
    {
        public Color BorderColor { get; set; }
        public Color CaptionBackColorTop { get; set; }
        public Color CaptionBackColorBottom { get; set; }
        public Font CaptionFont { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color InternalBackColor { get; set; }
        public Color InternalBorderColor { get; set; }
        public Color MdiBackColor { get; set; }
        public BorderStyle MdiBorderStyle { get; set; }
        public int Radius { get; set; }
        public Color ShadowColor { get; set; }
        public Rectangle ShadowRectangle { get; set; }
        public int ShadowWidth { get; set; }
        public bool ShowDrawIcon { get; set; }
        public Color TitleColor { get; set; }
    }
}
