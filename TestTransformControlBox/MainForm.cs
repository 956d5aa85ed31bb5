/*
 * Shows a picture warped into a four-cornered box and lets the user drag the corners to warp it
 * again. The constructor sets the corners around the picture, inset from the window's edge, and
 * sizes the window to fit. Paint calls Warp only when the cached bitmap is null. Mouse down picks
 * a corner, mouse move moves it and clears the cache, and mouse up ends the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestTransformControlBox
{
    /// <summary>
    /// Draws the picture warped into a FourNubsBox; dragging a corner nub warps it again.
    /// </summary>
    public partial class MainForm : Form
    {
        const int Inset = 20;
        Bitmap picture;
        FourNubsBox box = new FourNubsBox();
        WarpEquation2 warp = new WarpEquation2();
        Bitmap warped;
        // The index in box of the corner being dragged, or -1.
        int dragged = -1;

        public MainForm(Bitmap picture)
        {
            InitializeComponent();
            this.picture = picture;
            // Corner values of NubPosition minus one index box; for a 100×50 picture the corners
            // land at (20,20), (20,70), (120,70) and (120,20).
            box[(int)NubPosition.TopLeft - 1] = new PointF(Inset, Inset);
            box[(int)NubPosition.BottomLeft - 1] = new PointF(Inset, Inset + picture.Height);
            box[(int)NubPosition.BottomRight - 1] = new PointF(Inset + picture.Width, Inset + picture.Height);
            box[(int)NubPosition.TopRight - 1] = new PointF(Inset + picture.Width, Inset);
            ClientSize = new Size(picture.Width + 2 * Inset, picture.Height + 2 * Inset);
        }

        /// <summary>
        /// The picture warped into the box, the size of its BoundF; a pixel with no picture point
        /// stays empty.
        /// </summary>
        internal Bitmap Warp()
        {
            warp.InitialTrasFormed(picture, box);
            Rectangle bound = Rectangle.Truncate(box.BoundF);
            // Width and height are kept at least 1, since a Bitmap cannot have a zero side.
            Bitmap result = new Bitmap(Math.Max(1, bound.Width), Math.Max(1, bound.Height));
            for (int y = 0; y < result.Height; y++)
            {
                for (int x = 0; x < result.Width; x++)
                {
                    PointF p = warp.GetTransformPoint(new Point(x, y));
                    // The casts below truncate, so p must lie within [0, Width) and [0, Height)
                    // before GetPixel.
                    if (p != Point.Empty && p.X >= 0 && p.Y >= 0 && p.X < picture.Width && p.Y < picture.Height)
                    {
                        result.SetPixel(x, y, picture.GetPixel((int)p.X, (int)p.Y));
                    }
                }
            }
            return result;
        }

        void MainForm_Paint(object sender, PaintEventArgs e)
        {
            if (warped == null)
            {
                warped = Warp();
            }
            // The result's pixel (0,0) stands for the bound's top-left corner, so the bitmap is
            // drawn there.
            e.Graphics.DrawImage(warped, Rectangle.Truncate(box.BoundF).Location);
            for (int i = 0; i < 4; i++)
            {
                e.Graphics.FillRectangle(Brushes.Red, box.NubRect(i));
            }
        }

        void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            NubPosition hit = box.HitTest(e.Location);
            // Hits from TopLeft to TopRight are corners and become box indices; any other hit ends
            // the drag.
            dragged = hit >= NubPosition.TopLeft && hit <= NubPosition.TopRight ? (int)hit - 1 : -1;
        }

        void MainForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragged >= 0)
            {
                box[dragged] = e.Location;
                warped = null;
                Invalidate();
            }
        }

        void MainForm_MouseUp(object sender, MouseEventArgs e)
        {
            dragged = -1;
        }
    }
}
