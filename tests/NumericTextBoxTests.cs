using System;
using System.Windows.Forms;
using VelviRel;
using Xunit;

public class NumericTextBoxTests
{
    // Types a key as the system does, with a WM_CHAR message to the control's window.
    private class TypedBox : NumericTextBox
    {
        public void Type(char Key)
        {
            Message m = Message.Create(Handle, 0x102, (IntPtr)Key, IntPtr.Zero);
            WndProc(ref m);
        }
    }

    [Fact]
    public void TypedKeys_OnlyDigitsAndBackspaceGetThrough()
    {
        using (TypedBox box = new TypedBox())
        {
            foreach (char c in "a1b2c3\b")
                box.Type(c);
            Assert.Equal("12", box.Text);
        }
    }
}
