/*
 * The scalable panel that pages are built on, and its label, which takes its font from the font
 * enums and can paint a border.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
    public class ScalablePanel : UserControl
    {
    }

    /// <summary>
    /// The fields start at Font_54, Normal and LatoFont, but Font keeps the inherited font until
    /// one of the three properties is set.
    /// </summary>
    public class ScalableLabel : Label
    {
        private EFontSize _fontSize = EFontSize.Font_54;
        private EFontStyle _fontStyle = EFontStyle.Normal;
        private EFontType _fontType = EFontType.LatoFont;

        public Color BorderColor { get; set; }

        public bool PaintBorder { get; set; }

        public EFontSize XRiteFontSize
        {
            get { return _fontSize; }
            // Each setter rebuilds Font from all three fields; FontMaker always picks the sans
            // serif family, so XRiteFontType changes no face, and Font_54 gives 9 pt.
            set { _fontSize = value; Font = FontMaker.Make(_fontType, _fontSize, _fontStyle); }
        }

        public EFontStyle XRiteFontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; Font = FontMaker.Make(_fontType, _fontSize, _fontStyle); }
        }

        public EFontType XRiteFontType
        {
            get { return _fontType; }
            set { _fontType = value; Font = FontMaker.Make(_fontType, _fontSize, _fontStyle); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn after base.OnPaint so the border sits over the text; Width - 1 and Height - 1
            // keep the one-pixel pen inside the control.
            if (PaintBorder)
            {
                using (var pen = new Pen(BorderColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
