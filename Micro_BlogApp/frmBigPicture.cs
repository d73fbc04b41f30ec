/*
 * Shows the image file named by PicFile in a zoomed picture box, sizes the window to the picture
 * within the screen, and closes when the picture is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Micro_BlogCommon;

namespace Micro_BlogApp
{
    public partial class frmBigPicture : Form
    {
        /// <summary>
        /// Must be set before the form is shown, since Load reads it.
        /// </summary>
        public string PicFile;

        public frmBigPicture()
        {
            InitializeComponent();
        }

        // The window takes the picture's size, kept inside the screen's working area.
        private void frmBigPicture_Load(object sender, EventArgs e)
        {
            picBig.Image = PublicClass.GetImage(PicFile);
            if (picBig.Image == null)
            {
                return;
            }
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // For a 2000×1500 image on a 1920×1040 working area the client becomes 1880×980, while
            // a 300×200 image keeps 300×200.
            ClientSize = new Size(Math.Min(picBig.Image.Width, area.Width - 40), Math.Min(picBig.Image.Height, area.Height - 60));
            CenterToScreen();
        }

        private void picBig_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
