using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests drive WinForms controls and dialogs on one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Helpers
{
    /// <summary>
    /// Writes a PNG of the given size, its left half in one colour and its right half in another.
    /// </summary>
    public static string TwoColourPicture(int width, int height, Color left, Color right)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
        using (Bitmap bmp = new Bitmap(width, height))
        {
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.FillRectangle(new SolidBrush(left), 0, 0, width / 2, height);
                g.FillRectangle(new SolidBrush(right), width / 2, 0, width - width / 2, height);
            }
            bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
        }
        return path;
    }

    /// <summary>
    /// Answers the next dialog of type T, once it is shown, with the given action.
    /// </summary>
    public static void Answer<T>(Action<T> answer) where T : Form
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (dialog != null)
            {
                timer.Dispose();
                answer(dialog);
            }
        };
        timer.Start();
    }

    public static void AssertColour(Color expected, Color actual)
    {
        Assert.True(Math.Abs(expected.R - actual.R) < 40 && Math.Abs(expected.G - actual.G) < 40 && Math.Abs(expected.B - actual.B) < 40, expected + " != " + actual);
    }
}
