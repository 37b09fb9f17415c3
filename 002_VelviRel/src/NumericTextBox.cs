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
    }
}
