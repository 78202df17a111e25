using System.ComponentModel;
using System.Windows.Forms;

namespace Hamradio
{
    /// <summary>
    /// A TextBox that takes only what a callsign holds: letters, digits and '/', and '?' when
    /// QuestionAllowed.
    /// </summary>
    public class TextBoxCallsign : TextBox
    {
        public TextBoxCallsign()
        {
        }

        public TextBoxCallsign(IContainer container)
        {
            container.Add(this);
        }

        public bool QuestionAllowed { get; set; }

        public bool ShowFormat { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            e.Handled = !(char.IsControl(c) || char.IsLetterOrDigit(c) || c == '/' || (c == '?' && QuestionAllowed));
            base.OnKeyPress(e);
        }
    }
}
