/*
 * Tests `HotKeyControl` through a subclass that calls its protected `OnKeyDown` and `OnPaint`
 * directly. One test checks that a key-down's `KeyData` becomes `HotKey`. The other paints the
 * control into a bitmap and compares it pixel by pixel with a reference string drawn the same way.
 */
using System.Drawing;
using System.Windows.Forms;
using Gugulecus;
using Xunit;

public class HotKeyControlTests
{
    class PressedHotKeyControl : HotKeyControl
    {
        public void Press(Keys keyData)
        {
            // A single `Keys` value carries both the modifier flags and the key, so one event is
            // enough to set a whole combination.
            OnKeyDown(new KeyEventArgs(keyData));
        }

        public void PaintOn(Graphics graphics)
        {
            OnPaint(new PaintEventArgs(graphics, ClientRectangle));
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

    [Fact]
    public void HotKeyPaintsItsModifiersInOrderBeforeTheKey()
    {
        using (PressedHotKeyControl control = new PressedHotKeyControl())
        using (Bitmap painted = new Bitmap(control.Width, control.Height))
        using (Bitmap expected = new Bitmap(control.Width, control.Height))
        using (Graphics paintedGraphics = Graphics.FromImage(painted))
        using (Graphics expectedGraphics = Graphics.FromImage(expected))
        {
            // The flags are or-ed as Shift, Alt, Control. The expected text reads Control + Alt +
            // Shift, so the order shown must come from the control, not from how the value was
            // built.
            control.HotKey = Keys.Shift | Keys.Alt | Keys.Control | Keys.D;
            paintedGraphics.Clear(Color.White);
            control.PaintOn(paintedGraphics);
            // Both bitmaps start white, so untouched pixels match and only the drawn text decides
            // the comparison.
            expectedGraphics.Clear(Color.White);
            expectedGraphics.DrawString("Control + Alt + Shift + D", control.Font, SystemBrushes.GrayText, 0, 0);
            for (int x = 0; x < control.Width; x++)
                for (int y = 0; y < control.Height; y++)
                    Assert.Equal(expected.GetPixel(x, y), painted.GetPixel(x, y));
        }
    }
}
