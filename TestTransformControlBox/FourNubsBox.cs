using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace TestTransformControlBox
{
    /// <summary>
    /// The four corners of a warp box. Index i holds the corner NubPosition i + 1: TopLeft,
    /// BottomLeft, BottomRight, TopRight.
    /// </summary>
    public class FourNubsBox
    {
        /// <summary>
        /// Side of the square nub drawn and hit-tested around each corner.
        /// </summary>
        public const int NubSize = 8;

        PointF[] nubs = new PointF[4];

        public PointF this[int index]
        {
            get { return nubs[index]; }
            set { nubs[index] = value; }
        }

        public RectangleF BoundF
        {
            get
            {
                return RectangleF.FromLTRB(nubs.Min(p => p.X), nubs.Min(p => p.Y), nubs.Max(p => p.X), nubs.Max(p => p.Y));
            }
        }

        public void CopyTo(FourNubsBox box)
        {
            nubs.CopyTo(box.nubs, 0);
        }

        public void Offset(int dx, int dy)
        {
            for (int i = 0; i < nubs.Length; i++)
            {
                nubs[i] = new PointF(nubs[i].X + dx, nubs[i].Y + dy);
            }
        }

        public RectangleF NubRect(int index)
        {
            return new RectangleF(nubs[index].X - NubSize / 2, nubs[index].Y - NubSize / 2, NubSize, NubSize);
        }

        /// <summary>
        /// Returns the corner whose nub holds the point, InRectangle inside the box, and
        /// OutRectangle elsewhere.
        /// </summary>
        public NubPosition HitTest(Point point)
        {
            for (int i = 0; i < nubs.Length; i++)
            {
                if (NubRect(i).Contains(point))
                {
                    return (NubPosition)(i + 1);
                }
            }
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(nubs);
                return path.IsVisible(point) ? NubPosition.InRectangle : NubPosition.OutRectangle;
            }
        }
    }
}
