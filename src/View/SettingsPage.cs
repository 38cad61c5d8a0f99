/*
 * Base of the General and Measurement pages: sections (group boxes stacked top to bottom) of rows,
 * each row a caption and one control. A control's change is reported only when the user made it;
 * changes made while the controller pushes stored values (inside Show) are not reported back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;

namespace PressToolOptionsEditor.View
{
    public class SettingsPage : ScalablePanel
    {
        /// <summary>
        /// This is the height of each row panel; a section grows by this plus the row's vertical
        /// margin for every row.
        /// </summary>
        private const int RowHeight = 30;
        /// <summary>
        /// Stacks the sections top to bottom without wrapping, and scrolls when they overflow the
        /// page.
        /// </summary>
        private readonly FlowLayoutPanel _sections = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

        public SettingsPage()
        {
            Controls.Add(_sections);
        }

        /// <summary>
        /// True only while a Show action runs; the check, number, choice and radio handlers test it
        /// to tell pushed values from user edits.
        /// </summary>
        protected bool Showing { get; private set; }

        protected void Show(Action show)
        {
            // Moves to the thread that created the page, then raises the flag; the finally clears
            // it even when the action throws, so later user edits are still reported.
            AlraLio.Utility.SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
            {
                Showing = true;
                try { show(); }
                finally { Showing = false; }
            });
        }

        protected GroupBox AddSection(string name, string title)
        {
            // Starts 24 pixels tall to fit the title; each AddRow adds to this height.
            var section = new GroupBox { Name = name, Text = title, Width = 600, Height = 24 };
            // This inner flow panel is Controls[0], which AddRow fills.
            section.Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false });
            _sections.Controls.Add(section);
            return section;
        }

        protected T AddRow<T>(GroupBox section, string caption, T control) where T : Control
        {
            var row = new Panel { Size = new Size(584, RowHeight) };
            row.Controls.Add(new Label { Text = caption, Location = new Point(0, 6), Size = new Size(300, 20) });
            control.Location = new Point(310, 2);
            row.Controls.Add(control);
            section.Controls[0].Controls.Add(row);
            // With the default 3-pixel margins each row adds 36, so two rows take a section from
            // 24 to 96 pixels.
            section.Height += RowHeight + row.Margin.Vertical;
            return control;
        }

        /// <summary>
        /// Shows or hides a control's whole row, caption included.
        /// </summary>
        protected static void ShowRow(Control control, bool visible)
        {
            // The parent is the row panel AddRow created; the section keeps its height while a row
            // is hidden.
            control.Parent.Visible = visible;
        }

        protected CheckBox AddCheck(GroupBox section, string name, string caption, Action<bool> changed)
        {
            var check = AddRow(section, caption, new CheckBox { Name = name, Width = 24 });
            check.CheckedChanged += (s, e) => { if (!Showing) changed(check.Checked); };
            return check;
        }

        protected NumericUpDown AddNumber(GroupBox section, string name, string caption, int maximum, Action<int> changed)
        {
            var number = AddRow(section, caption, new NumericUpDown { Name = name, Maximum = maximum, Width = 80 });
            // Reads the spinner's decimal Value as an int; with no decimal places set, it holds
            // whole numbers.
            number.ValueChanged += (s, e) => { if (!Showing) changed((int)number.Value); };
            return number;
        }

        protected ComboBox AddChoice<T>(GroupBox section, string name, string caption, Action<T> changed)
        {
            var choice = AddRow(section, caption, new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 });
            // The items are the enum values, in order of their numeric value.
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                choice.Items.Add(value);
            }
            // A null selection is not reported.
            choice.SelectedIndexChanged += (s, e) => { if (!Showing && choice.SelectedItem != null) changed((T)choice.SelectedItem); };
            return choice;
        }

        protected RadioButton AddRadio(GroupBox section, string name, string caption, Action chosen)
        {
            var radio = AddRow(section, caption, new RadioButton { Name = name, Width = 24 });
            // Only the radio that becomes checked reports; the one being cleared is ignored.
            radio.CheckedChanged += (s, e) => { if (!Showing && radio.Checked) chosen(); };
            return radio;
        }

        protected Button AddButton(GroupBox section, string name, string caption, string text, Action clicked)
        {
            var button = AddRow(section, caption, new Button { Name = name, Text = text, Width = 240 });
            // Clicks are not filtered by Showing.
            button.Click += (s, e) => clicked();
            return button;
        }
    }
}
