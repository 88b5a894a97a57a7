using System.Windows.Forms;
using Gugulecus;
using Xunit;

public class HotKeyControlTests
{
    class PressedHotKeyControl : HotKeyControl
    {
        public void Press(Keys keyData)
        {
            OnKeyDown(new KeyEventArgs(keyData));
        }
    }

    [Fact]
    public void KeyDownOfControlAltDBecomesTheHotKey()
    {
        using (PressedHotKeyControl control = new PressedHotKeyControl())
        {
            control.Press(Keys.Control | Keys.Alt | Keys.D);
            Assert.Equal(Keys.Control | Keys.Alt | Keys.D, control.HotKey);
        }
    }
}
