/*
 * The font enums that the panels' controls set, and the font they make: the size is in 1/6 points
 * (Font_72 is 12 pt) and the Lato face falls back to the machine's sans serif font.
 */
using System.Drawing;

namespace AlraLio.UI
{
    public enum EFontSize
    {
        Font_36 = 36,
        Font_54 = 54,
        Font_72 = 72
    }

    public enum EFontStyle
    {
        Normal,
        Bold
    }

    public enum EFontType
    {
        LatoFont
    }

    public static class FontMaker
    {
        public static Font Make(EFontType type, EFontSize size, EFontStyle style)
        {
            var family = new FontFamily(System.Drawing.Text.GenericFontFamilies.SansSerif);
            return new Font(family, (int)size / 6f, style == EFontStyle.Bold ? FontStyle.Bold : FontStyle.Regular);
        }
    }
}
