/*
 * Inverts a bilinear warp. InitialTrasFormed stores the source bitmap size and coefficients
 * describing the quadrilateral in a FourNubsBox. GetTransformPoint then maps a point inside that
 * quadrilateral back to source-image coordinates: it solves a quadratic for the horizontal
 * fraction, then a linear equation for the vertical one. InitialTrasFormed must be called first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TestTransformControlBox
{
    /// <summary>
    /// 将图像变形成任意的四边方程, 无自由变量
    /// </summary>
    class WarpEquation2
    {
        //变形前图片的宽度和高度
        double w;

        double h;
        /// <summary>
        /// Coefficients of X = k0 + k1·y + k2·_x + k3·y·_x, and likewise of Y with k4 to k7, where
        /// y runs 0 to 1 along the top edge and _x runs 0 to 1 down the left edge.
        /// </summary>
        double[] k = new double[8];
        bool IsInitaialed = false;
        /// <summary>
        /// Point-independent parts of the quadratic in y.
        /// </summary>
        double a, b, c;

        /// <summary>
        /// 初始化四边变形, 设定四边变形的相应参数
        /// </summary>
        /// <param name="oriMap">变形前的图片</param>
        /// <param name="showBox">变形控制框</param>
        public void InitialTrasFormed(Bitmap oriMap, FourNubsBox showBox)
        {
            //设置变形前图片的宽度和高度

            w = oriMap.Width;
            h = oriMap.Height;

            FourNubsBox box = new FourNubsBox();
            // Works on a copy so that the Offset below leaves showBox unchanged.
            showBox.CopyTo(box);

            //使变形框的左上角坐标为0; 便于操作
            PointF showBoxMin = box.BoundF.Location;
            // The offsets are truncated to whole pixels, and queried points must be relative to
            // this bounding corner.
            box.Offset((int)(-showBoxMin.X), (int)(-showBoxMin.Y));

            k[0] = box[0].X;
            k[1] = box[3].X - box[0].X;
            k[2] = box[1].X - box[0].X;
            k[3] = box[0].X - box[1].X + box[2].X - box[3].X;
            k[4] = box[0].Y;
            k[5] = box[3].Y - box[0].Y;
            k[6] = box[1].Y - box[0].Y;
            k[7] = box[0].Y - box[1].Y + box[2].Y - box[3].Y;

            a = k[3] * k[5] - k[1] * k[7];
            b = k[2] * k[5] + k[3] * k[4] - k[0] * k[7] - k[1] * k[6];
            c = k[2] * k[4] - k[0] * k[6];

            IsInitaialed = true;
        }

        /// <summary>
        /// 输入变形框中的一点，获得其在变形前图像上的位置
        /// </summary>
        /// <param name="point">变形框中的点</param>
        /// <returns>变形前图像上的位置</returns>
        public PointF GetTransformPoint(Point point)
        {
            if (!IsInitaialed)
            {
                // Every unsolvable case returns Point.Empty, here before initialization.
                return Point.Empty;
            }
            double A = k[7] * point.X - k[3] * point.Y;
            double B = b + A;
            double C = c + k[6] * point.X - k[2] * point.Y;
            double y = 0;
            double _x = 0;

            // A box with corners (0,0), (0,100), (200,100), (200,0) gives a = 0 and B = -20000;
            // point (50,25) gives C = 5000, so y = 0.25 and then _x = 25/100 = 0.25.
            if (a == 0)
            {
                if (B == 0)
                {
                    return Point.Empty;
                }
                else
                {
                    y = -C / B;
                }
            }
            else if (C == 0)
            {
                // When C is zero, a·y² + B·y = 0 has the root y = 0.
                y = 0;
            }
            else
            {
                double D2 = B * B - 4 * a * C;

                if (D2 < 0)
                {
                    return Point.Empty;
                }

                D2 = Math.Sqrt(D2);

                double y1 = (D2 - B) / 2 / a;
                double y2 = (-D2 - B) / 2 / a;

                // Only a root within 0 to 1 lies inside the box; y1 wins when both do.
                if (y1 >= 0 && y1 <= 1)
                {
                    y = y1;
                }
                else if (y2 >= 0 && y2 <= 1)
                {
                    y = y2;
                }
                else
                {
                    return Point.Empty;
                }
            }

            // Solves the x equation for the second parameter once y is known; where it has no
            // term in _x (an upright 0-to-1 edge), the y equation is solved instead.
            if (k[2] + k[3] * y != 0)
            {
                _x = (point.X - k[0] - k[1] * y) / (k[2] + k[3] * y);
            }
            else
            {
                _x = (point.Y - k[4] - k[5] * y) / (k[6] + k[7] * y);
            }


            // y scales the width and _x the height.
            return new PointF((float)(w * y), (float)(h * _x));
        }
    }
}
