/*
 * Page buttons: a radio button whose mark moves only when Selected is set, so the page decides what
 * is chosen, and a browse button that raises BrowseButtonClicked when clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.TigerStudio.Buttons
{
    /// <summary>
    /// Starts at Font_36, which FontMaker turns into 6 pt, but only once one of the font properties
    /// is set.
    /// </summary>
    public class BtnRadio : RadioButton
    {
        private EFontSize _fontSize = EFontSize.Font_36;
        private EFontStyle _fontStyle = EFontStyle.Normal;
        private EFontType _fontType = EFontType.LatoFont;

        public BtnRadio()
        {
            // With AutoCheck off a click leaves Checked alone and sibling radio buttons are not
            // cleared either, so the page must set Selected on each button itself.
            AutoCheck = false;
        }

        public bool Selected
        {
            get { return Checked; }
            // Setting Selected raises CheckedChanged like any other change of Checked.
            set { Checked = value; }
        }

        public Image Icon
        {
            get { return Image; }
            set { Image = value; }
        }

        public Point IconLocation { get; set; }

        public Size IconSize { get; set; }

        public bool InActive { get; set; }

        public bool TextVerticalCentered { get; set; }

        public Color TransparentColor { get; set; }

        public EFontSize XRiteFontSize
        {
            get { return _fontSize; }
            // Each font setter rebuilds Font from all three fields, so setting them one after
            // another builds the font three times.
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
    }

    public class BtnBrowse : Button
    {
        public event Action BrowseButtonClicked;

        public BtnBrowse()
        {
            Text = "...";
        }

        public int RoundCorners { get; set; }

        protected override void OnClick(EventArgs e)
        {
            // base.OnClick runs first, so Click handlers fire before BrowseButtonClicked; the null
            // check covers a button with no subscribers.
            base.OnClick(e);
            if (BrowseButtonClicked != null)
                BrowseButtonClicked.Invoke();
        }
    }
}
