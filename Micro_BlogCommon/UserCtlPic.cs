/*
 * Each mouse event stores its state in MouseStates and raises MouseStateflag, whose setter
 * invalidates the control. OnPaint draws the PictureEdit, lays the PaintHover overlay on top and
 * then clears the flag. UserCtlLabel calls PaintHover too, so the same rules give both controls
 * one look.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Micro_BlogCommon
{
    /// <summary>
    /// A picture with a hover look: lighter (Min: a border) while the mouse is over it, darker
    /// while it is pressed.
    /// </summary>
    public class UserCtlPic : PictureEdit
    {
        public enum Type { dimetric, Min }
        public enum States { mouseleave, mouseenter, mousedown }

        private bool mouseStateflag;

        public Type CurrType { get; set; }
        public States MouseStates { get; set; }

        /// <summary>
        /// True while the look of MouseStates is still to be drawn; setting it repaints.
        /// </summary>
        public bool MouseStateflag
        {
            get { return mouseStateflag; }
            // Only a true value repaints. OnPaint clears the field directly, so resetting it
            // cannot cause another paint.
            set { mouseStateflag = value; if (value) Invalidate(); }
        }

        private void SetState(States state)
        {
            MouseStates = state;
            MouseStateflag = true;
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); SetState(States.mouseenter); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); SetState(States.mouseleave); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); SetState(States.mousedown); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); SetState(States.mouseenter); }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            PaintHover(pe.Graphics, ClientRectangle, MouseStates, CurrType == Type.Min);
            // The flag is cleared after every paint, including paints that did not come from a
            // state change.
            mouseStateflag = false;
        }

        internal static void PaintHover(Graphics g, Rectangle r, States state, bool border)
        {
            // Pressing wins over hovering and gives both types the same dark fill. mouseleave
            // draws nothing, so the picture shows unchanged.
            if (state == States.mousedown)
            {
                // An alpha of 50 out of 255 darkens the control by about a fifth. The white fill
                // below uses 80, which lightens it by about a third.
                using (Brush b = new SolidBrush(Color.FromArgb(50, Color.Black))) g.FillRectangle(b, r);
            }
            else if (state == States.mouseenter && border)
            {
                // The width and height are reduced by one so the right and bottom lines fall
                // inside the client area. A 32x32 control gets an outline from (0,0) to (31,31).
                g.DrawRectangle(Pens.SteelBlue, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
            else if (state == States.mouseenter)
            {
                using (Brush b = new SolidBrush(Color.FromArgb(80, Color.White))) g.FillRectangle(b, r);
            }
        }
    }
}
