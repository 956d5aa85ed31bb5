/*
 * Tests ImageProcessBox by clicking its context menu entries and answering the option dialogs that
 * open, then checking image sizes and pixel colours; ControlPins is tested directly for its shrunk
 * rectangle, hit testing and cursors. Each dialog answer is queued with Helpers.Answer before the
 * click, so its timer is already polling when the dialog shows.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ImageProcessBox;
using Xunit;

public class ImageProcessBoxTests
{
    /// <summary>
    /// The picture is red on its left half and blue on its right, so a flip or skew can be checked
    /// by colour.
    /// </summary>
    static ImageProcessBox.ImageProcessBox LoadedBox(int width, int height)
    {
        ImageProcessBox.ImageProcessBox box = new ImageProcessBox.ImageProcessBox();
        box.Load(Helpers.TwoColourPicture(width, height, Color.Red, Color.Blue));
        return box;
    }

    static void ClickMenu(ImageProcessBox.ImageProcessBox box, string text)
    {
        // Single throws when no item, or more than one, has that text, so a renamed menu entry
        // fails the test here.
        box.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text).PerformClick();
    }

    [Fact]
    public void RotateNinetyDegreesTurnsTheBoundingBoxAndTheResultStretches()
    {
        ImageProcessBox.ImageProcessBox box = LoadedBox(100, 50);
        Helpers.Answer<FlipRotateOption>(d => { d.rotateRadioButton.Checked = true; d.angleNumericUpDown.Value = 90; d.okButton.PerformClick(); });
        ClickMenu(box, "Flip/Rotate...");
        // Rotating the 100x50 picture by 90 degrees swaps its sides to 50x100.
        Assert.Equal(new Size(50, 100), box.Image.Size);

        Helpers.Answer<StretchSkewOption>(d => { d.stretchVerticalNumericUpDown.Value = 200; d.okButton.PerformClick(); });
        ClickMenu(box, "Stretch/Skew...");
        // The vertical stretch of 200 works on the rotated image, doubling its height from 100 to
        // 200 and keeping its width of 50.
        Assert.Equal(new Size(50, 200), box.Image.Size);
    }

    [Fact]
    public void FlipHorizontalSwapsSidesAndRevertRestoresThem()
    {
        ImageProcessBox.ImageProcessBox box = LoadedBox(100, 50);
        // A picture that has been shown is drawn once before it is flipped.
        using (Graphics g = Graphics.FromImage(new Bitmap(1, 1)))
        {
            g.DrawImage(box.Image, 0, 0);
        }
        Helpers.Answer<FlipRotateOption>(d => { d.flipHorizontalRadioButton.Checked = true; d.okButton.PerformClick(); });
        ClickMenu(box, "Flip/Rotate...");
        // After the flip, x 10 shows what was at x 90 (blue), and x 90 shows what was at x 10
        // (red).
        Helpers.AssertColour(Color.Blue, ((Bitmap)box.Image).GetPixel(10, 25));
        Helpers.AssertColour(Color.Red, ((Bitmap)box.Image).GetPixel(90, 25));

        // The menu text is matched exactly as it stands.
        ClickMenu(box, "RevertToOriange");
        Helpers.AssertColour(Color.Red, ((Bitmap)box.Image).GetPixel(10, 25));
    }

    [Fact]
    public void StretchWithSkewKeepsTheWholeParallelogram()
    {
        ImageProcessBox.ImageProcessBox box = LoadedBox(100, 50);
        Helpers.Answer<StretchSkewOption>(d => { d.stretchHorazontalNumericUpDown.Value = 200; d.skewHorazontalNumericUpDown.Value = 45; d.okButton.PerformClick(); });
        ClickMenu(box, "Stretch/Skew...");
        Bitmap bmp = (Bitmap)box.Image;
        // Width 250 is the stretched 100 x 200% = 200, plus the 45 degree skew across a height of
        // 50, which adds 50 x tan 45 = 50.
        Assert.Equal(new Size(250, 50), bmp.Size);
        // At row 45 the parallelogram runs from x 45 to 245: red on its left, blue on its right.
        Assert.Equal(0, bmp.GetPixel(20, 45).A);
        // x 60 is 15 past the parallelogram's left edge at 45, inside the red half (45 to 145); x
        // 235 is inside the blue half (145 to 245).
        Helpers.AssertColour(Color.Red, bmp.GetPixel(60, 45));
        Helpers.AssertColour(Color.Blue, bmp.GetPixel(235, 45));
    }

    [Fact]
    public void ControlPinsShrinkTheRectangleAndFindThePinUnderAPoint()
    {
        ControlPins pins = new ControlPins();
        pins.ControlRect = new Rectangle(0, 0, 100, 50);
        // Setting ControlRect shrinks it by 4 on every side: 100 - 8 = 92 and 50 - 8 = 42.
        Assert.Equal(new Rectangle(4, 4, 92, 42), pins.ControlRect);
        // (50, 4) is the middle of the shrunk rectangle's top edge, and (96, 46) is its
        // bottom-right corner.
        Assert.Equal(PinPosition.Top, pins.HitTest(new Point(50, 4)));
        Assert.Equal(PinPosition.BottomRight, pins.HitTest(new Point(96, 46)));
        Assert.Equal(PinPosition.Nothing, pins.HitTest(new Point(30, 20)));
        Assert.Equal(new Rectangle(), pins[PinPosition.Nothing]);

        // The cursors follow the point: (2, 2) lies outside the shrunk rectangle, (30, 20) is
        // inside but away from the pins, (50, 25) is its centre, and (94, 44) is 2 px inside the
        // corner pin.
        Assert.Equal(Cursors.Arrow, pins.GetShowCursor(new Point(2, 2)));
        Assert.Equal(Cursors.SizeAll, pins.GetShowCursor(new Point(30, 20)));
        Assert.Equal(Cursors.Cross, pins.GetShowCursor(new Point(50, 25)));
        Assert.Equal(Cursors.SizeNWSE, pins.GetShowCursor(new Point(94, 44)));
    }
}
