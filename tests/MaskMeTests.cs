/*
 * Tests MaskMe's MainForm as a user would drive it: opening a picture and a mask, dragging the
 * mask with simulated mouse events, and saving, undoing and redoing. UndoDocument and AppStatus
 * are also tested on their own. The photo is plain white, so any red or blue pixel found after a
 * save must come from the red|blue mask.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using MaskMe;
using MaskMe.Classes;
using MaskMe.Properties;
using Xunit;

public class MaskMeTests
{
    /// <summary>
    /// The 300x200 white photo is written to a temp file, and SaveDocument writes back to it, which
    /// is why its path is returned.
    /// </summary>
    static MainForm FormWithMask(out string photo)
    {
        MainForm form = new MainForm();
        photo = Helpers.TwoColourPicture(300, 200, Color.White, Color.White);
        Assert.True(form.OpenPicture(photo));
        form.OpenMask(Helpers.TwoColourPicture(100, 60, Color.Red, Color.Blue));
        return form;
    }

    static void Mouse(Control control, string what, MouseButtons button, int x, int y)
    {
        // Calls Control's protected OnMouseDown, OnMouseMove or OnMouseUp by reflection with one
        // click and no wheel delta, so the mask's handlers run without real input.
        typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
    }

    [Fact]
    public void OpenPictureScalesALargeOneDownAndRefusesAFileThatIsNoPicture()
    {
        MainForm form = new MainForm();
        Assert.True(form.OpenPicture(Helpers.TwoColourPicture(1600, 1200, Color.Red, Color.Blue)));
        Size shown = form.picture.Image.Size;
        // The shown picture fits within MaxResolution pixels in area and keeps the 4:3 shape to
        // two decimals.
        Assert.True(shown.Width * shown.Height <= Settings.Default.MaxResolution);
        Assert.Equal(1600 / 1200.0, shown.Width / (double)shown.Height, 2);

        string text = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(text, "no picture");
        // A text file makes OpenPicture return false, and the picture already shown keeps its
        // size.
        Assert.False(form.OpenPicture(text));
        Assert.Equal(shown, form.picture.Image.Size);
    }

    [Fact]
    public void SaveMergesTheMaskWhereItIsShownAndUndoRedoSwitchVersions()
    {
        string photo;
        MainForm form = FormWithMask(out photo);
        // The mask covers x 150 to 200 and y 100 to 130, so (160, 115) falls in its red half,
        // (190, 115) in its blue half and (140, 115) outside it.
        form.mask.Bounds = new Rectangle(150, 100, 50, 30);
        form.SaveDocument();

        using (Bitmap saved = new Bitmap(photo))
        {
            Helpers.AssertColour(Color.Red, saved.GetPixel(160, 115));
            Helpers.AssertColour(Color.Blue, saved.GetPixel(190, 115));
            Helpers.AssertColour(Color.White, saved.GetPixel(140, 115));
        }
        Assert.False(form.mask.Visible);

        form.Undo();
        // Undo brings back the version from before the merge, so the photo is white again under
        // the mask's spot.
        Helpers.AssertColour(Color.White, ((Bitmap)form.picture.Image).GetPixel(160, 115));
        form.Redo();
        Helpers.AssertColour(Color.Red, ((Bitmap)form.picture.Image).GetPixel(160, 115));
    }

    [Fact]
    public void MoveResizeControlMovesResizesToTheMinimumAndLeavesTheMiddlePinAlone()
    {
        string photo;
        MainForm form = FormWithMask(out photo);
        ImageProcessBox.ImageProcessBox mask = form.mask;

        // A press away from the pins moves the mask with the cursor.
        Cursor.Position = new Point(100, 100);
        // The drag runs 30 right and 10 down, and the mask ends at (30, 10) with its 100x60 size
        // unchanged.
        Mouse(mask, "Down", MouseButtons.Left, 30, 20);
        Cursor.Position = new Point(130, 110);
        Mouse(mask, "Move", MouseButtons.Left, 60, 30);
        Mouse(mask, "Up", MouseButtons.Left, 60, 30);
        Assert.Equal(new Rectangle(30, 10, 100, 60), mask.Bounds);

        // The middle pin starts a rotation, which changes no geometry.
        Mouse(mask, "Down", MouseButtons.Left, 50, 30);
        // (50, 30), where the press began, is the centre of the 100x60 mask.
        Cursor.Position = new Point(160, 140);
        Mouse(mask, "Move", MouseButtons.Left, 80, 60);
        Mouse(mask, "Up", MouseButtons.Left, 80, 60);
        Assert.Equal(new Rectangle(30, 10, 100, 60), mask.Bounds);

        // The bottom-right pin resizes, never under MinMasqueWidth.
        Mouse(mask, "Down", MouseButtons.Left, 96, 56);
        // (96, 56) is the shrunk rectangle's bottom-right corner, 4 in from the 100x60 edge;
        // dragging it to (10, 10) would make the mask smaller than the minimum, so the size stops
        // at MinMasqueWidth on both sides.
        Cursor.Position = new Point(100, 100);
        Mouse(mask, "Move", MouseButtons.Left, 10, 10);
        Mouse(mask, "Up", MouseButtons.Left, 10, 10);
        int min = Settings.Default.MinMasqueWidth;
        Assert.Equal(new Rectangle(30, 10, min, min), mask.Bounds);

        // A plain click after the resize leaves the mask where it is.
        Mouse(mask, "Down", MouseButtons.Left, 10, 12);
        // A press and release with no move between them leaves the bounds as they were.
        Mouse(mask, "Up", MouseButtons.Left, 10, 12);
        Assert.Equal(new Rectangle(30, 10, min, min), mask.Bounds);
    }

    [Fact]
    public void UndoDocumentDropsTheRedoTailOnANewVersion()
    {
        UndoDocument document = new UndoDocument();
        document.AddNewVersion("a");
        document.AddNewVersion("b");
        document.AddNewVersion("c");
        // Each Undo steps back one version, and a third Undo from "a" returns an empty string.
        Assert.Equal("b", document.Undo());
        Assert.Equal("a", document.Undo());
        Assert.Equal(string.Empty, document.Undo());
        // Adding "d" after undoing down to the empty start drops "b" and "c", so there is nothing
        // to redo, and Undo then returns "a".
        document.AddNewVersion("d");
        Assert.False(document.EnableRedo);
        Assert.Equal("a", document.Undo());
        Assert.Equal("d", document.Redo());
    }

    [Fact]
    public void AppStatusClearsDurtyWithTheMaskAndRaisesOnceOnClear()
    {
        AppStatus status = new AppStatus();
        int raised = 0;
        status.OnAppStatusChange += (s, e) => raised++;
        status.IsLoadMask = true;
        status.IsDurty = true;
        status.IsLoadMask = false;
        // Clearing IsLoadMask resets IsDurty along with it.
        Assert.False(status.IsDurty);

        status.IsLoadImage = true;
        // The counter is reset after setup so that only the raises from Clear are counted;
        // clearing several flags still raises the event exactly once.
        raised = 0;
        status.Clear();
        Assert.Equal(1, raised);
        Assert.False(status.IsLoadImage);
    }
}
