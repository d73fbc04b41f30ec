/*
 * Gives an XtraForm with no system border its own title bar, built in the constructor. The bar is
 * a 28-pixel label docked on top, with the close label docked inside it at the right. Title reads
 * and writes that label's text, and dragging the label with the left button moves the form.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IC.Utility.Skins
{
    /// <summary>
    /// A borderless XtraForm with a skinned title bar: Title on the left, a close button on the
    /// right; dragging the bar moves the form.
    /// </summary>
    public class BaseForm1 : XtraForm
    {
        private Label lblTitle = new Label();
        private Label lblClose = new Label();
        private Point grab;

        public BaseForm1()
        {
            FormBorderStyle = FormBorderStyle.None;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 28;
            lblTitle.BackColor = Color.FromArgb(186, 220, 234);
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // grab is in the label's own coordinates, and the label moves with the form.
            lblTitle.MouseDown += (s, e) => grab = e.Location;
            lblTitle.MouseMove += (s, e) =>
            {
                // Example: with grab (10,5) and the mouse at (14,8), the form moves 4 right and 3
                // down, which brings the grab point back under the cursor.
                if (e.Button == MouseButtons.Left) Location = new Point(Left + e.X - grab.X, Top + e.Y - grab.Y);
            };
            lblClose.Dock = DockStyle.Right;
            lblClose.Width = 28;
            lblClose.Text = "×";
            lblClose.TextAlign = ContentAlignment.MiddleCenter;
            lblClose.Cursor = Cursors.Hand;
            lblClose.Click += (s, e) => Close();
            lblTitle.Controls.Add(lblClose);
            Controls.Add(lblTitle);
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }
    }
}
