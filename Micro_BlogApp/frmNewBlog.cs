/*
 * Composes a post from a text box that takes emoticons, an optional picture path and a send
 * button. On Load the emoticon drop-down is built from Face.faceCache, and each item carries its
 * key without brackets as its tooltip. Clicking an item rebuilds the bracketed key from that
 * tooltip and inserts the matching image into memoBlog. Sending requires non-blank text within the
 * length limit, and the form closes only when ResultBox.Show reports success.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Micro_BlogBE;
using Micro_BlogCommon;

namespace Micro_BlogApp
{
    public partial class frmNewBlog : Form
    {
        public frmNewBlog()
        {
            InitializeComponent();
        }

        BlogOperator blogBE = new BlogOperator();
        /// <summary>
        /// Filled in frmNewBlog_Load and shown by lblEmotion_Click.
        /// </summary>
        ToolStripDropDown emotionDropDown = new ToolStripDropDown();

        /// <summary>
        /// "1" while shown (frmMain sets it), empty once closed.
        /// </summary>
        public string OpenFlag { get; set; }

        /// <summary>
        /// The post's text; setting it prefills the box (the feedback post).
        /// </summary>
        public string StrBlogInfo
        {
            get { return memoBlog.GetText(); }
            set { memoBlog.SetText(value); }
        }

        private void frmNewBlog_Load(object sender, EventArgs e)
        {
            // The emoticon picker, filled as frmCommentOrTransmit fills its own.
            emotionDropDown.ImageScalingSize = new Size(15, 15);
            emotionDropDown.LayoutStyle = ToolStripLayoutStyle.Table;
            foreach (string str in Face.faceCache.Keys)
            {
                ToolStripItem item = emotionDropDown.Items.Add(null, Face.faceCache[str], new EventHandler(emotion_click));
                // Trim strips every leading and trailing bracket, so a key "[ab]" gets the tooltip
                // "ab". emotion_click adds back exactly one pair.
                item.ToolTipText = str.Trim('[', ']');
            }
            (emotionDropDown.LayoutSettings as TableLayoutSettings).ColumnCount = 12;
        }

        private void lblEmotion_Click(object sender, EventArgs e)
        {
            // For a top-level form, Location is in screen coordinates, so the picker opens just
            // below the form's bottom-left corner.
            emotionDropDown.Show(this.Location.X, this.Location.Y + this.Height);
        }

        private void emotion_click(object sender, EventArgs e)
        {
            string faceText = "[" + ((ToolStripItem)sender).ToolTipText + "]";
            // A key that loses more than one bracket to Trim will not match after one pair is
            // added back. Such an item then inserts nothing.
            if (Face.faceCache.Keys.Contains(faceText))
            {
                memoBlog.InsertGIF(faceText, Face.faceCache[faceText]);
            }
        }

        private void btnPic_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "图片|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtPic.Text = dlg.FileName;
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string str = memoBlog.GetText();
            if (str.Trim().Length == 0)
            {
                HRMessageBox.Show("请输入微博内容!");
                return;
            }
            // 280 as GetStrLength counts is 140 Chinese characters, as in frmCommentOrTransmit.
            if (PublicClass.GetStrLength(str) > 280)
            {
                HRMessageBox.Show("微博内容必须在140个字数内!");
                return;
            }
            // The picture path is sent trimmed and may be empty.
            if (ResultBox.Show(blogBE.SendNewBlog(str, MicroVar.Userid, "2", txtPic.Text.Trim()), "发布成功!"))
            {
                this.Close();
            }
        }

        private void frmNewBlog_FormClosed(object sender, FormClosedEventArgs e)
        {
            OpenFlag = string.Empty;
        }
    }
}
