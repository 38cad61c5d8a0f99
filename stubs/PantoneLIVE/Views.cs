/*
 * STAND-IN dialogs of the PantoneLIVE colour-library client (see PantoneLIVE.cs): sign-in,
 * activation, palette chooser and object chooser, as plain WinForms dialogs.
 */
using System;
using System.Windows.Forms;

namespace PantoneLIVE.Views
{
    public class DlgPL : Form
    {
        protected readonly FlowLayoutPanel Flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };

        public DlgPL()
        {
            Width = 420;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(Flow);
        }

        public string Title { get { return Text; } set { Text = value; } }

        protected Label AddLabel(string text)
        {
            var label = new Label { Text = text, AutoSize = true };
            Flow.Controls.Add(label);
            return label;
        }

        protected Button AddButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            Flow.Controls.Add(button);
            return button;
        }
    }

    public interface IPLSignInView : IWin32Window
    {
        event Action<string, string> SignInRequested;
        event Action SignOutRequested;
        string SignedInUser { set; }
        DialogResult ShowDialog();
    }

    public class DlgPLSignIn : DlgPL, IPLSignInView
    {
        private readonly Label _status;
        private readonly TextBox _user = new TextBox { Width = 300 };
        private readonly TextBox _password = new TextBox { Width = 300, UseSystemPasswordChar = true };

        public event Action<string, string> SignInRequested;
        public event Action SignOutRequested;

        public DlgPLSignIn()
        {
            Title = "PantoneLIVE Sign In";
            _status = AddLabel("");
            AddLabel("User name");
            Flow.Controls.Add(_user);
            AddLabel("Password");
            Flow.Controls.Add(_password);
            AddButton("Sign in", (s, e) => { if (SignInRequested != null) SignInRequested(_user.Text, _password.Text); });
            AddButton("Sign out", (s, e) => { if (SignOutRequested != null) SignOutRequested(); });
            AddButton("Close", (s, e) => Close());
        }

        public string SignedInUser
        {
            set
            {
                _status.Text = value == null ? "Signed out." : "Signed in as " + value + ".";
                _password.Text = "";
            }
        }
    }

    public class DlgPLActivate : DlgPL
    {
    }

    public class DlgPLObjectChooser : DlgPL
    {
        private readonly Label _instructions;
        private readonly Label _label;

        public DlgPLObjectChooser()
        {
            _instructions = AddLabel("");
            _label = AddLabel("");
            Flow.Controls.Add(new ListBox { Width = 360 });
            AddButton("Close", (s, e) => Close());
        }

        public string Instructions { set { _instructions.Text = value; } }
        public string Label { set { _label.Text = value; } }
    }

    public class DlgPLPaletteChooser : DlgPL
    {
        private readonly Label _instructions;
        private readonly Label _label;
        private readonly Label[] _filterLabels = new Label[5];

        /// <summary>
        /// Raised with 0 to 4 for brand owner, substrate, finish, print process and workflow.
        /// </summary>
        public event Action<int> ChooserRequested;

        public DlgPLPaletteChooser()
        {
            _instructions = AddLabel("");
            for (int i = 0; i < _filterLabels.Length; i++)
            {
                int index = i;
                _filterLabels[i] = AddLabel("");
                AddButton("Choose...", (s, e) => { if (ChooserRequested != null) ChooserRequested(index); });
            }
            _label = AddLabel("");
            Flow.Controls.Add(new ListBox { Width = 360 });
            AddButton("Close", (s, e) => Close());
        }

        public string Instructions { set { _instructions.Text = value; } }
        public string Label { set { _label.Text = value; } }
        public string BrandOwnerLabel { set { _filterLabels[0].Text = value; } }
        public string SubstrateLabel { set { _filterLabels[1].Text = value; } }
        public string FinishLabel { set { _filterLabels[2].Text = value; } }
        public string PrintProcessLabel { set { _filterLabels[3].Text = value; } }
        public string WorkflowLabel { set { _filterLabels[4].Text = value; } }
    }
}
