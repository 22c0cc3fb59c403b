// Stand-in for FontAwesome.Sharp, which NuGet does not serve here. IconButton is a plain Button
// that keeps the icon settings the designer gives it; it draws no glyph, since the Font Awesome
// font is not on this machine.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        FileExcel
    }

    public enum IconFont
    {
        Auto
    }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
    }
}
