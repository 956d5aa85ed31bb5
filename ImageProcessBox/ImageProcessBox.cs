/*
 * Extends PictureBox to hold one loaded bitmap as an untouched original and show an editable copy
 * of it in Image. A context menu drives the edits. Flip/rotate and stretch/skew each draw the
 * shown picture into a new bitmap, release the old one and repaint, while revert puts a fresh copy
 * of the original back. Load must succeed before the edit items are enabled, because their
 * handlers read Image directly. Clear releases the original and empties the display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace ImageProcessBox
{
    public partial class ImageProcessBox : PictureBox
    {
        /// <summary>
        /// The original as loaded; only Load and Clear replace it, and every edit works on clones.
        /// </summary>
        Bitmap oriange;
        /// <summary>
        /// The transparent-background style is set before BackColor is made Transparent, since a
        /// control without that style rejects a transparent back colour.
        /// </summary>
        public ImageProcessBox()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;

            flipRotateMenuItem.Click += new EventHandler(flipRotateMenuItem_Click);
            StrechSkewMenuItem.Click += new EventHandler(StrechSkewMenuItem_Click);

            revertToOriangeMenuItem.Click += new EventHandler(revertToOriangeMenuItem_Click);
            openFileMenuItem.Click += new EventHandler(openFileMenuItem_Click);

            // The edit items stay disabled until Load produces a picture for their handlers to
            // read.
            flipRotateMenuItem.Enabled = false;
            StrechSkewMenuItem.Enabled = false;
            revertToOriangeMenuItem.Enabled = false;
        }

        public void Load(string url)
        {
            // If reading the file throws, the exception reaches the caller unchanged, and the
            // earlier original, shown picture and menu states are kept.
            try
            {
                if (url.StartsWith("file"))
                {
                    url = url.Remove(0, 8);
                }
                // The previous picture is released only once the new one has loaded.
                Bitmap previous = oriange;
                oriange = new Bitmap(url);
                if (previous != null) previous.Dispose();
                if (oriange != null)
                {
                    // The shown picture is a clone, so edits never alter the original and revert
                    // can copy it again.
                    this.Image = (Image)oriange.Clone();

                    flipRotateMenuItem.Enabled = true;
                    StrechSkewMenuItem.Enabled = true;
                    revertToOriangeMenuItem.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }


        }

        public void Clear()
        {
            if (oriange != null) oriange.Dispose();
            oriange = null;
            this.Image = null;
        }

        void openFileMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == this.openFileDialog1.ShowDialog())
            {
                this.Load(this.openFileDialog1.FileName);
            }
        }

        void revertToOriangeMenuItem_Click(object sender, EventArgs e)
        {
            if (oriange != null)
            {
                Image = (Image)oriange.Clone();
                Image.RotateFlip(RotateFlipType.RotateNoneFlipNone);
            }
        }

        /// <summary>
        /// Stretch values are percentages, where 100 means unchanged; skew values are angles in
        /// degrees that tilt the edges. The output bitmap grows to hold the tilted shape.
        /// </summary>
        void StrechSkewMenuItem_Click(object sender, EventArgs e)
        {
            StretchSkewOption ss = new StretchSkewOption();
            if (DialogResult.OK == ss.ShowDialog())
            {

                Matrix mx = new Matrix();
                float w = Image.Width;
                float h = Image.Height;
                if (ss.StretchHorazontal != 100 || ss.StretchVertical != 100)
                {
                    mx.Scale(ss.StretchHorazontal / 100f, ss.StretchVertical / 100f);
                    w *= ss.StretchHorazontal / 100f;
                    h *= ss.StretchVertical / 100f;
                }
                float neww = w;
                float newh = h;

                PointF[] destinationPoints = null;
                // The three points are where GDI+ places the source's upper-left, upper-right and
                // lower-left corners. For example, a 300 by 100 picture after stretching with a
                // vertical skew of 10 degrees puts pt1 at about (300, 52.9), so the height becomes
                // about 152.9. A negative angle gives a negative offset, and all three points are
                // then shifted so none lies above or left of the bitmap.
                if (ss.SkewHorazontal != 0 || ss.SkewVertical != 0)
                {
                    PointF pt0 = new PointF(0, 0);
                    PointF pt1 = new PointF(w, (float)(w * Math.Tan(ss.SkewVertical * Math.PI / 180)));
                    PointF pt2 = new PointF((float)(h * Math.Tan(ss.SkewHorazontal * Math.PI / 180)), h);

                    neww += Math.Abs(pt2.X);
                    newh += Math.Abs(pt1.Y);
                    if (pt1.Y < 0)
                    {
                        pt0.Y -= pt1.Y; pt2.Y -= pt1.Y; pt1.Y = 0;
                    }
                    if (pt2.X < 0)
                    {
                        pt0.X -= pt2.X; pt1.X -= pt2.X; pt2.X = 0;
                    }
                    destinationPoints = new PointF[] { pt0, pt1, pt2 };
                    // The points already hold the stretch, so the drawing is not stretched again.
                    mx.Reset();
                }


                // The sizes are truncated, so a height of 152.9 gives 152 rows.
                Bitmap bmp = new Bitmap((int)neww, (int)newh);
                // DrawImage at a point draws at the source's physical size, so matching the DPI
                // keeps one source pixel per output pixel.
                bmp.SetResolution(Image.HorizontalResolution, Image.VerticalResolution);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Transform = mx;
                    if (destinationPoints != null)
                    {
                        g.DrawImage(Image, destinationPoints);
                    }
                    else
                    {
                        g.DrawImage(Image, new PointF());
                    }
                    // The picture drawn from is replaced, so it is released.
                    Image.Dispose();
                    Image = bmp;
                    g.ResetTransform();
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Flip horizontal, flip vertical and rotate are exclusive and are checked in that order.
        /// </summary>
        void flipRotateMenuItem_Click(object sender, EventArgs e)
        {
            FlipRotateOption d = new FlipRotateOption();
            if (DialogResult.OK == d.ShowDialog())
            {
                // Under Mono, RotateFlip leaves a bitmap that has already been drawn as it was, so
                // a fresh copy is flipped, and the shown one is released.
                using (Image shown = Image)
                {
                    Image = (Image)shown.Clone();
                }
                if (d.FlipHorizontal)
                {
                    Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }
                else if (d.FlipVertical)
                {
                    // A half turn followed by a horizontal mirror equals a vertical mirror.
                    Image.RotateFlip(RotateFlipType.Rotate180FlipX);
                }
                else if (d.Rotate)
                {
                    // These values give the rotated bounding box: width w·cos + h·sin and height
                    // h·cos + w·sin. With w 200, h 100 and 30 degrees, the box is about 223.2 by
                    // 186.6.
                    int w = Image.Width;
                    int h = Image.Height;
                    float x = (float)(w * Math.Sin(d.Angle * Math.PI / 180));
                    float y = (float)(w * Math.Cos(d.Angle * Math.PI / 180));
                    float x0 = (float)(h * Math.Sin(d.Angle * Math.PI / 180));
                    float y0 = (float)(h * Math.Cos(d.Angle * Math.PI / 180));

                    float neww = (y + x0);
                    float newh = (y0 + x);

                    // Only the bitmap size takes absolute values; the translation below uses the
                    // signed sums.
                    Bitmap bmp = new Bitmap((int)Math.Abs(neww), (int)Math.Abs(newh));
                    // As for a stretch, the DPI is matched so that the source is not rescaled.
                    bmp.SetResolution(Image.HorizontalResolution, Image.VerticalResolution);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        float w2 = Image.Width / 2.0f;
                        float h2 = Image.Height / 2.0f;
                        // Matrix calls prepend by default, so the picture is first rotated about
                        // its own centre and then shifted by half the growth. That brings its
                        // centre to the middle of the new bitmap.
                        Matrix mx = new Matrix();
                        mx.Translate((neww - w) / 2, (newh - h) / 2);
                        mx.RotateAt(d.Angle, new PointF(w2, h2));
                        g.Transform = mx;
                        g.DrawImage(Image, new PointF());

                        Image.Dispose();
                        Image = bmp;
                        g.ResetTransform();

                    }
                }
                // Runs for flips as well as rotation, so the new picture is shown whichever option
                // was chosen.
                this.Invalidate();
            }
        }
    }
}
