/*
 * Lets the user drag, resize or show a rotation guide on a control with the left mouse button, by
 * hooking the control's mouse and paint events in the constructor. MouseDown hit-tests the press
 * point against the ControlPins handles to choose a state (move, resize from one pin, or rotate)
 * and snapshots the control's position, its size and the screen cursor position. MouseMove applies
 * the cursor's screen delta from that snapshot to move or resize the control. MouseUp settles the
 * final position of a move, and Ctrl_Paint draws either the pin handles or the rotation guide,
 * depending on the state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MaskMe.Classes
{
    /// <summary>
    /// Classe englobant la gestion du dimensionnement des contrôles
    /// </summary>
    public class MoveResizeControl
    {
        /// <summary>
        /// Left and Top at the press; moves and resizes are computed from this snapshot rather than
        /// the current position, so deltas never accumulate.
        /// </summary>
        private Point pCtrlLastCoordinate = new Point(0, 0);
        private Size pCtrlLastSize = new Size();
        /// <summary>
        /// Screen-space cursor delta since the press; MouseUp checks it for zero to skip a click
        /// that had no drag.
        /// </summary>
        private Point pCursorOffset = new Point(0, 0);
        /// <summary>
        /// Screen cursor position at the press, which is also the centre of the rotation guide
        /// drawn in Ctrl_Paint.
        /// </summary>
        private Point pCursorLastCoordinate = new Point(0, 0);
        /// <summary>
        /// Current gesture; it starts as the default value and is set by MouseDown.
        /// </summary>
        private ControlStates controlState;
        private ImageProcessBox.ControlPins pins = new ImageProcessBox.ControlPins();
        /// <summary>
        /// Pin grabbed for a resize; it is only read while the state is IsResizing.
        /// </summary>
        private ImageProcessBox.PinPosition resizingPos = ImageProcessBox.PinPosition.Nothing;
        private System.Windows.Forms.Control _Ctrl;
        private System.Windows.Forms.ScrollableControl _Contain;

        public Control Ctrl
        {
            get { return _Ctrl; }
        }

        public ScrollableControl Contain
        {
            get { return _Contain; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="c">Controle a déplacer/dimensionner</param>
        /// <param name="parentContain">Controle père</param>
        public MoveResizeControl(Control c, ScrollableControl parentContain)
        {
            _Ctrl = c;
            _Contain = parentContain;
            // The handlers are attached to the control itself, so coordinates in e are relative to
            // it, while Cursor.Position gives screen coordinates.
            Ctrl.MouseDown += new MouseEventHandler(this.MouseDown);
            Ctrl.MouseMove += new MouseEventHandler(this.MouseMove);
            Ctrl.MouseUp += new MouseEventHandler(this.MouseUp);
            Ctrl.Paint += new PaintEventHandler(this.Ctrl_Paint);
        }

        /// <summary>
        /// Action suivant le click gauche sur le controle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseDown(object sender, MouseEventArgs e)
        {
            // Without a container no gesture starts, and the move and release handlers also return
            // early.
            if (_Contain == null) return;
            if (e.Button == MouseButtons.Left)
            {
                // The pin rectangles are recomputed from the current client rectangle, so the hit
                // test matches the control's size at this moment.
                pins.ControlRect = Ctrl.ClientRectangle;
                ImageProcessBox.PinPosition hitPos = pins.HitTest(e.Location);
                // A press outside every pin moves the control, the Middle pin starts the rotation
                // guide, and any other pin resizes from that edge or corner.
                if (hitPos == ImageProcessBox.PinPosition.Nothing) controlState = ControlStates.IsMoving;
                else if (hitPos == ImageProcessBox.PinPosition.Middle) controlState = ControlStates.IsRotating;
                else
                {
                    controlState = ControlStates.IsResizing;
                    resizingPos = hitPos;
                }
                pCtrlLastCoordinate.X = Ctrl.Left;
                pCtrlLastCoordinate.Y = Ctrl.Top;
                // Screen coordinates are stored so that later deltas stay correct while the
                // control moves under the cursor.
                pCursorLastCoordinate.X = Cursor.Position.X;
                pCursorLastCoordinate.Y = Cursor.Position.Y;
                pCtrlLastSize = Ctrl.Size;
                // A resize leaves its offset behind, so every press starts from none.
                pCursorOffset.X = 0;
                pCursorOffset.Y = 0;
            }
        }

        /// <summary>
        /// Action suivant le mouvement de la souris sur le controle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseMove(object sender, MouseEventArgs e)
        {
            if (Contain == null) return;
            Point cursorPosition;

            pins.ControlRect = Ctrl.ClientRectangle;
            // Runs on every move, whether or not a button is held, so the container's cursor
            // reflects the pin under the pointer.
            Contain.Cursor = pins.GetShowCursor(e.Location);

            if (e.Button == MouseButtons.Left)
            {
                switch (controlState)
                {
                    case ControlStates.Nothing:
                        break;
                    case ControlStates.IsMoving:
                        cursorPosition = Cursor.Position;
                        // Example: a press at screen (200,150) with Left 40, then the cursor at
                        // (230,140), gives offset (30,-10), so Left becomes 70 and Top rises by
                        // 10.
                        pCursorOffset.X = cursorPosition.X - pCursorLastCoordinate.X;
                        pCursorOffset.Y = cursorPosition.Y - pCursorLastCoordinate.Y;
                        Ctrl.Left = pCtrlLastCoordinate.X + pCursorOffset.X;
                        Ctrl.Top = pCtrlLastCoordinate.Y + pCursorOffset.Y;
                        break;
                    case ControlStates.IsResizing:
                        cursorPosition = Cursor.Position;
                        pCursorOffset.X = cursorPosition.X - pCursorLastCoordinate.X;
                        pCursorOffset.Y = cursorPosition.Y - pCursorLastCoordinate.Y;
                        // Right edge before any change, so the Left pin can keep it fixed while
                        // Left moves.
                        int oldRight = Ctrl.Right;
                        switch (resizingPos)
                        {
                            case ImageProcessBox.PinPosition.Nothing:
                                break;
                            case ImageProcessBox.PinPosition.TopLeft:
                                // Top and left pins move that edge by the delta and change the
                                // size by the opposite amount, keeping the far edge in place; for
                                // example Top 40, Height 60 and offset -10 give Top 30, Height 70.
                                Ctrl.Top = pCtrlLastCoordinate.Y + pCursorOffset.Y;
                                Ctrl.Height = pCtrlLastSize.Height - pCursorOffset.Y;
                                Ctrl.Left = pCtrlLastCoordinate.X + pCursorOffset.X;
                                Ctrl.Width = pCtrlLastSize.Width - pCursorOffset.X;
                                break;
                            case ImageProcessBox.PinPosition.Top:
                                Ctrl.Top = pCtrlLastCoordinate.Y + pCursorOffset.Y;
                                Ctrl.Height = pCtrlLastSize.Height - pCursorOffset.Y;
                                break;
                            case ImageProcessBox.PinPosition.TopRight:
                                Ctrl.Top = pCtrlLastCoordinate.Y + pCursorOffset.Y;
                                Ctrl.Height = pCtrlLastSize.Height - pCursorOffset.Y;
                                // For right and bottom edges the control's origin does not move,
                                // so the cursor's client X or Y is directly the new width or
                                // height.
                                Ctrl.Width = e.X;
                                break;
                            case ImageProcessBox.PinPosition.Left:
                                Ctrl.Left = pCtrlLastCoordinate.X + pCursorOffset.X;
                                // Example: Left 100, Width 50, oldRight 150; an offset of +20
                                // gives Left 120 and Width 30.
                                Ctrl.Width = oldRight - Ctrl.Left;
                                break;
                            case ImageProcessBox.PinPosition.Middle:
                                break;
                            case ImageProcessBox.PinPosition.Right:
                                Ctrl.Width = e.X;
                                break;
                            case ImageProcessBox.PinPosition.BottomLeft:
                                Ctrl.Left = pCtrlLastCoordinate.X + pCursorOffset.X;
                                Ctrl.Width = pCtrlLastSize.Width - pCursorOffset.X;
                                Ctrl.Height = e.Y;
                                break;
                            case ImageProcessBox.PinPosition.Bottom:
                                Ctrl.Height = e.Y;
                                break;
                            case ImageProcessBox.PinPosition.BottomRight:
                                Ctrl.Height = e.Y;
                                Ctrl.Width = e.X;
                                break;
                        }
                        // Both dimensions are floored at the same MinMasqueWidth setting after the
                        // pin case has set them.
                        if (Ctrl.Height < Properties.Settings.Default.MinMasqueWidth) Ctrl.Height = Properties.Settings.Default.MinMasqueWidth;
                        if (Ctrl.Width < Properties.Settings.Default.MinMasqueWidth) Ctrl.Width = Properties.Settings.Default.MinMasqueWidth;
                        break;
                    case ControlStates.IsRotating:
                        // Rotation changes no geometry; it only repaints so Ctrl_Paint redraws the
                        // guide line to the current cursor.
                        Ctrl.Invalidate();
                        break;
                }
            }
        }

        /// <summary>
        /// Action suivant le relachement du click gauche de la souris sur le controle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseUp(object sender, MouseEventArgs e)
        {
            if (Contain == null) return;
            switch (controlState)
            {
                case ControlStates.IsMoving:
                    {
                        // A click without a drag leaves the offset at zero, so nothing is
                        // repositioned.
                        if (pCursorOffset.X == 0 && pCursorOffset.Y == 0) return;
                        // Snaps to 0 only when the control would end wholly left of the origin;
                        // for example start 10, offset -50 and width 30 sum to -10, so Left
                        // becomes 0.
                        if (pCtrlLastCoordinate.X + pCursorOffset.X + (Ctrl.Width) > 0) Ctrl.Left = pCtrlLastCoordinate.X + pCursorOffset.X;
                        else Ctrl.Left = 0;
                        if (pCtrlLastCoordinate.Y + pCursorOffset.Y + (Ctrl.Height) > 0) Ctrl.Top = pCtrlLastCoordinate.Y + pCursorOffset.Y;
                        else Ctrl.Top = 0;
                        pCursorOffset.X = 0;
                        pCursorOffset.Y = 0;
                    }
                    break;
                case ControlStates.IsResizing:
                    break;
                case ControlStates.IsRotating:
                    // Invalidate queues the repaint, which runs after the state is reset below, so
                    // it draws the pins again instead of the guide.
                    Ctrl.Invalidate();
                    break;
                case ControlStates.Nothing:
                    break;
            }
            controlState = ControlStates.Nothing;
        }

        private void Ctrl_Paint(object sender, PaintEventArgs e)
        {
            using (Pen p = new Pen(Color.Red, 1))
            {
                // Pins are recomputed from the current size before drawing, since a resize may
                // have changed it since the last hit test.
                pins.ControlRect = Ctrl.ClientRectangle;
      
                    if (this.controlState == ControlStates.IsRotating)
                    {
                        // The press point, stored in screen coordinates, is converted to client
                        // space to give the guide's centre.
                        Point RectCenter = Ctrl.PointToClient(pCursorLastCoordinate);
                        Rectangle RotationOrigine = new Rectangle(RectCenter, new Size(8, 8));
                        // Shifts the 8×8 box by half its size so the circle is centred on the
                        // press point.
                        RotationOrigine.Offset(-4, -4);
                        Point RotationPointer = Ctrl.PointToClient(Cursor.Position); //Dit le prochain point

                        e.Graphics.DrawEllipse(p, RotationOrigine);
                        e.Graphics.DrawLine(p, RectCenter, RotationPointer);
                    }
                    else
                    {
                        // Outside a rotation every pin rectangle is outlined, so the handles show
                        // whenever the control paints.
                        foreach (Rectangle r in pins.Items)
                        {
                            e.Graphics.DrawEllipse(p, r);
                        }
                    }
                }
            
        }
    }
}
