using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorneLin
{
    /// <summary>
    /// The calibrator's error panel: shows Message until the user presses OK.
    /// </summary>
    public class Error_Message : UserControl
    {
        private readonly Label _messageLabel = new Label();
        private readonly Button _okButton = new Button();

        public Error_Message()
        {
            _messageLabel.Dock = DockStyle.Fill;
            _messageLabel.Font = new Font("Microsoft Sans Serif", 14.25F);
            _messageLabel.ForeColor = Color.White;
            _messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            _okButton.Dock = DockStyle.Bottom;
            _okButton.Height = 40;
            _okButton.BackColor = SystemColors.Control;
            _okButton.Text = "OK";
            _okButton.Click += delegate { Visible = false; };
            Controls.Add(_messageLabel);
            Controls.Add(_okButton);
        }

        public string Message
        {
            get { return _messageLabel.Text; }
            set
            {
                _messageLabel.Text = value;
                BringToFront();
            }
        }
    }
}
