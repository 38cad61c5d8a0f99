/*
 * Page controls: a group box with a title, a horizontal divider line, and a check box that reports
 * every change of its tick through CheckBoxCheckedChanged and can show a picture for each state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.TigerStudio
{
    public class RoundedCornerGroupBoxWithTitle : GroupBox
    {
        public int RoundCorners { get; set; }
    }

    public class HorizontalDivider : System.Windows.Forms.Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
        }
    }

    public class Checkbox : CheckBox
    {
        public event Action<bool> CheckBoxCheckedChanged;

        public Image BackGroundImageSelected { get; set; }

        public Image BackGroundImageUnSelected { get; set; }

        public bool Selected { get; set; }

        public bool IsChecked
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public bool IsEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            BackgroundImage = Checked ? BackGroundImageSelected : BackGroundImageUnSelected;
            if (CheckBoxCheckedChanged != null)
                CheckBoxCheckedChanged.Invoke(Checked);
        }
    }
}
