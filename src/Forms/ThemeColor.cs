using System.Drawing;

namespace EltaZo.Forms
{
    /// <summary>
    /// The colours that FrmBase themes its controls with.
    /// </summary>
    public static class ThemeColor
    {
        public static Color PrimaryColor { get; set; } = Color.FromArgb(0, 150, 136);
        public static Color SecondaryColor { get; set; } = Color.FromArgb(0, 105, 92);

        /// <summary>
        /// A positive factor (up to 1) moves each channel that share of the way toward white, a
        /// negative one (down to -1) darkens each channel by that share.
        /// </summary>
        public static Color ChangeColorBrightness(Color color, double factor)
        {
            double red = color.R, green = color.G, blue = color.B;
            if (factor < 0)
            {
                factor = 1 + factor;
                red *= factor;
                green *= factor;
                blue *= factor;
            }
            else
            {
                red = (255 - red) * factor + red;
                green = (255 - green) * factor + green;
                blue = (255 - blue) * factor + blue;
            }
            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }
    }
}
