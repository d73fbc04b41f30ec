/*
 * Records the mouse state on each enter, leave, press and release and repaints. OnPaint then lays
 * UserCtlPic.PaintHover's overlay over the drawn text, with a border only for Min. A release
 * returns to mouseenter because the pointer is still over the label. The state starts as
 * mouseleave, so nothing extra is drawn before the first hover.
 */
using System;
using System.Windows.Forms;

namespace Micro_BlogCommon
{
    /// <summary>
    /// A label with the hover look of UserCtlPic (Min: a border, blog: lighter).
    /// </summary>
    public class UserCtlLabel : Label
    {
        public enum Type { Min, blog }

        private UserCtlPic.States state;

        public Type CurrType { get; set; }

        private void SetState(UserCtlPic.States value)
        {
            state = value;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); SetState(UserCtlPic.States.mouseenter); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); SetState(UserCtlPic.States.mouseleave); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); SetState(UserCtlPic.States.mousedown); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); SetState(UserCtlPic.States.mouseenter); }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paint comes first so that the overlay lies over the text, not under it.
            base.OnPaint(e);
            UserCtlPic.PaintHover(e.Graphics, ClientRectangle, state, CurrType == Type.Min);
        }
    }
}
