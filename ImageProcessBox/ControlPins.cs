/*
 * Keeps nine small square handles (pins) at the corners, edge midpoints and centre of a rectangle,
 * and maps a mouse position to a pin and a cursor shape. Setting ControlRect shrinks the given
 * rectangle by twice Radius on each side, then rebuilds every pin from it. HitTest and
 * GetShowCursor read the pins built by that last assignment. Each pin is stored at the list index
 * equal to its PinPosition value. Changing Radius afterwards does not move the pins until
 * ControlRect is set again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace ImageProcessBox
{
    public class ControlPins
    {
        /// <summary>
        /// The rectangle after shrinking; the pins sit on its edges, not on the one passed in.
        /// </summary>
        Rectangle controlRect;
        List<Rectangle> pins = new List<Rectangle>();
        List<Rectangle> rotatedPins = new List<Rectangle>();
        /// <summary>
        /// Both lists start with nine empty rectangles, so the indexed assignments in
        /// SetClientRectangle and the indexer replace entries instead of going out of range.
        /// </summary>
        public ControlPins()
        {
            for (var i = 0; i < 9; i++)
            {
                pins.Add(new Rectangle());
            }

            for (var i = 0; i < 9; i++)
            {
                rotatedPins.Add(new Rectangle());
            }

            this.Radius = 2;
        }

        /// <summary>
        /// Walks three rows: top, middle and bottom. Within each row X takes Left, the integer
        /// midpoint of Left and Right, then Right. Y is reset from Location before each new row.
        /// </summary>
        private void SetClientRectangle()
        {
            Point center = ControlRect.Location;
            pins[(int)PinPosition.TopLeft] = GetAroundRect(center, this.Radius);//TopLeft
            
            center.X = (ControlRect.Left + ControlRect.Right) / 2;
            pins[(int)PinPosition.Top] = GetAroundRect(center, this.Radius);//Top
            
            center.X = ControlRect.Right;
            pins[(int)PinPosition.TopRight] = GetAroundRect(center, this.Radius);//TopRight

            center = ControlRect.Location;
            center.Y = (ControlRect.Top + ControlRect.Bottom) / 2;
            pins[(int)PinPosition.Left] = GetAroundRect(center, this.Radius);//left

            center.X = (ControlRect.Left + ControlRect.Right) / 2;
            pins[(int)PinPosition.Middle] = GetAroundRect(center, this.Radius);//Middle

            center.X = ControlRect.Right;
            pins[(int)PinPosition.Right] = GetAroundRect(center, this.Radius);//Right

            center = ControlRect.Location;
            center.Y = ControlRect.Bottom;
            pins[(int)PinPosition.BottomLeft] = GetAroundRect(center, this.Radius);//bottomLeft

            center.X = (ControlRect.Left + ControlRect.Right) / 2;
            pins[(int)PinPosition.Bottom] = GetAroundRect(center, this.Radius);//bottom
            center.X = ControlRect.Right;
            pins[(int)PinPosition.BottomRight] = GetAroundRect(center, this.Radius);//bottomright
        }

        /// <summary>
        /// Returns a 2r by 2r square centred on the point; with centre (10,10) and radius 2 it
        /// gives (8,8,4,4). Point is a struct, so Offset changes only the local copy.
        /// </summary>
        private Rectangle GetAroundRect(Point center, int radius)
        {
            center.Offset(-1 * radius, -1 * radius);

            return new Rectangle(center, new Size(2 * radius, 2 * radius));
        }


        public Rectangle ControlRect
        {
            get
            {
                return controlRect;
            }
            // Inflate with negative amounts moves every side inward; with Radius 2, (0,0,100,50)
            // becomes (4,4,92,42) before the pins are rebuilt.
            set
            {
                value.Inflate(-2 * this.Radius, -2 * this.Radius);
                controlRect = value;
                SetClientRectangle();
            }
        }

        /// <summary>
        /// Hands out the list itself, so changes a caller makes alter the pins that HitTest uses.
        /// </summary>
        public List<Rectangle> Items
        {
            get
            {
                return pins;
            }
        }

        /// <summary>
        /// Nothing has no slot: reading it yields an empty rectangle and writing it is ignored.
        /// </summary>
        public Rectangle this[PinPosition pos]
        {
            get
            {
                if (pos == PinPosition.Nothing)
                {
                    return new Rectangle();
                }
                return pins[Convert.ToInt32(pos)];
            }
            set
            {
                if (pos == PinPosition.Nothing)
                {
                    return;
                }
                pins[Convert.ToInt32(pos)] = value;
            }
        }

        public int Radius
        {
            get;
            set;
        }

        public List<Rectangle> this[double sin, double cos]
        {
            get
            {
                return rotatedPins;
            }
        }

        /// <summary>
        /// Each pin is grown by 2 pixels on every side, so with Radius 2 the hit area is 8 by 8.
        /// Pins are checked in index order and the first one that contains the point wins.
        /// </summary>
        public PinPosition HitTest(Point curPos)
        {
            for (var i = 0; i < 9; i++)
            {
                Rectangle rect=pins[i];
                rect.Inflate(2, 2);
                if (rect.Contains(curPos))
                {
                    return (PinPosition)i;
                }
            }
            return PinPosition.Nothing;
        }

        /// <summary>
        /// Rectangle.Contains leaves out the Right and Bottom lines, so points on or beyond them
        /// give Arrow even where they fall inside a pin. A point inside the rectangle that touches
        /// no pin gives SizeAll.
        /// </summary>
        public Cursor GetShowCursor(Point curPos)
        {
            if (!ControlRect.Contains(curPos))
            {
                return Cursors.Arrow;
            }
            PinPosition pinPos=HitTest(curPos);
            
            Cursor showCursor = Cursors.SizeAll;
            switch (pinPos)
            {
                case PinPosition.Middle:
                    showCursor = Cursors.Cross;
                    break;
                case PinPosition.TopLeft:
                case PinPosition.BottomRight:
                    showCursor = Cursors.SizeNWSE;
                    break;
                case PinPosition.Top:
                case PinPosition.Bottom:
                    showCursor = Cursors.SizeNS;
                    break;
                case PinPosition.TopRight:
                case PinPosition.BottomLeft:
                    showCursor = Cursors.SizeNESW;
                    break;
                case PinPosition.Left:
                case PinPosition.Right:
                    showCursor = Cursors.SizeWE;
                    break;
                case PinPosition.Nothing:
                    break;
            }
            return showCursor;
        }
    }
}
