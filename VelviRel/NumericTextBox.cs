using System.Windows.Forms;

namespace VelviRel
{
    /// <summary>
    /// A text box that accepts only digit keystrokes.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 8192 is the Win32 ES_NUMBER edit style (0x2000). It blocks typed non-digits, but
                // pasted text can still get through, so parse the contents with a fallback.
                cp.Style |= 8192;
                return cp;
            }
        }

        /// <summary>
        /// Mono's Windows Forms ignores ES_NUMBER, so typed keys are filtered here too: a key that
        /// is neither a digit nor a control key such as Backspace is dropped.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
