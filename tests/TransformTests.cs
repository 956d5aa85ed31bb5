/*
 * Tests WarpEquation2, which maps points inside a four-nub box onto the picture, and MainForm.Warp
 * on a whole red|blue picture.
 */
using System.Drawing;
using TestTransformControlBox;
using Xunit;

public class TransformTests
{
    static FourNubsBox Box(params float[] xy)
    {
        FourNubsBox box = new FourNubsBox();
        for (int i = 0; i < 4; i++)
        {
            // xy needs eight numbers, an x and a y for each corner in index order, or the indexing
            // throws.
            box[i] = new PointF(xy[2 * i], xy[2 * i + 1]);
        }
        return box;
    }

    static void AssertPoint(float x, float y, PointF actual)
    {
        Assert.Equal(x, actual.X, 1);
        Assert.Equal(y, actual.Y, 1);
    }

    [Fact]
    public void RectangleBoxMapsItsCentreToThePictureCentre()
    {
        WarpEquation2 warp = new WarpEquation2();
        warp.InitialTrasFormed(new Bitmap(200, 100), Box(0, 0, 0, 50, 100, 50, 100, 0));
        // The 100x50 box is mapped onto a 200x100 picture, so (50, 25) scales by 2 to (100, 50).
        AssertPoint(100, 50, warp.GetTransformPoint(new Point(50, 25)));
    }

    [Fact]
    public void SkewedBoxMapsItsCornersToThePictureCorners()
    {
        WarpEquation2 warp = new WarpEquation2();
        // TopLeft, BottomLeft, BottomRight, TopRight; BoundF starts at (0,0).
        warp.InitialTrasFormed(new Bitmap(200, 100), Box(10, 0, 0, 60, 90, 80, 100, 12));
        AssertPoint(0, 100, warp.GetTransformPoint(new Point(0, 60)));
        AssertPoint(200, 100, warp.GetTransformPoint(new Point(90, 80)));
        AssertPoint(200, 0, warp.GetTransformPoint(new Point(100, 12)));
        // (50, 38) is the mean of the four corners, (10+0+90+100)/4 = 50 and (0+60+80+12)/4 = 38,
        // and it maps to the picture's centre.
        AssertPoint(100, 50, warp.GetTransformPoint(new Point(50, 38)));
    }

    [Fact]
    public void WindowWarpKeepsEachColourOnItsSide()
    {
        MainForm form = new MainForm(new Bitmap(Helpers.TwoColourPicture(120, 80, Color.Red, Color.Blue)));
        // The warped result keeps the 120x80 picture size, with red still on the left and blue on
        // the right.
        Bitmap warped = form.Warp();
        Assert.Equal(new Size(120, 80), warped.Size);
        Helpers.AssertColour(Color.Red, warped.GetPixel(20, 40));
        Helpers.AssertColour(Color.Blue, warped.GetPixel(100, 40));
    }
}
