/*
 * Renders one microblog item as a card. Assigning NewBlog, NewAtInfo, NewCommentInfo or
 * NewMatchInfo stores the item, records its kind in currType and fills the labels, avatar, text
 * boxes and picture panels, hiding the parts that kind does not use. Load and SizeChanged then fit
 * both rich text boxes to the parent's width and set their height from the line count Windows
 * reports. The click handlers read currType to choose which stored item to use: the links open a
 * comment or forward window, the avatar and name show the poster's profile, and pictures open the
 * large image.
 */
using System;
using System.Windows.Forms;
using Micro_BlogCommon.DataContractClass;
using Micro_BlogBE;
using Micro_BlogCommon;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Diagnostics;

namespace Micro_BlogApp
{
    public partial class UserCtlBlog : UserControl
    {
        /// <summary>
        /// Used only by picHead_Click to fetch the poster's profile as JSON.
        /// </summary>
        BlogOperator blogBE = new BlogOperator();
        /// <summary>
        /// Set to "1" to "4" by the four item setters; every click handler switches on it, so it
        /// must match whichever item was assigned last.
        /// </summary>
        private string currType = string.Empty;
        private NewsInfo newBlog = new NewsInfo();
        private AtInfo newAtInfo = new AtInfo();
        private CommentInfo newCommentInfo = new CommentInfo();
        private MatchInfo newMatchInfo = new MatchInfo();
        /// <summary>
        /// Two separate window fields let a forward window and a comment window be open for this
        /// card at the same time, each reused until it is disposed.
        /// </summary>
        private frmCommentOrTransmit frmtransmit = new frmCommentOrTransmit();
        private frmCommentOrTransmit frmComment = new frmCommentOrTransmit();
        public UserCtlBlog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes currWidth only; nothing in this control uses the value for layout.
        /// </summary>
        public int CurrWidth
        {
            get { return currWidth; }
            set { currWidth = value; }
        }

        /// <summary>
        /// Assigning runs InitBlog at once, so the control's handle must already exist for the
        /// Invoke call inside it to succeed.
        /// </summary>
        public  NewsInfo NewBlog
        {
            get { return newBlog; }
            set {
                newBlog = value;
                currType = "1";//原创微博
                InitBlog();
            }
        }

        /// <summary>
        /// Assigning fills the card through InitAt; later clicks pass newAtInfo on because currType
        /// becomes "2".
        /// </summary>
        public AtInfo NewAtInfo
        {
            get { return newAtInfo; }
            set
            {
                newAtInfo = value;
                currType = "2";//@我的微博
                InitAt();
            }
        }

        /// <summary>
        /// Assigning fills the card through InitComment and marks the card as kind "3" for the
        /// click handlers.
        /// </summary>
        public CommentInfo NewCommentInfo
        {
            get { return newCommentInfo; }
            set
            {
                newCommentInfo = value;
                currType = "3";//评论列表
                InitComment();              
            }
        }

        /// <summary>
        /// Kind "4" has no case in the click handlers, so they pass no item on; InitMatch hides the
        /// comment and forward links for this kind.
        /// </summary>
        public MatchInfo NewMatchInfo
        {
            get { return newMatchInfo; }
            set
            {
                newMatchInfo = value;
                currType = "4";
                InitMatch();
            }
        }

        private void UserCtlBlog_Load(object sender, EventArgs e)
        {
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            // Unlike SizeChanged, this assumes Parent is set. The inner box is 10 pixels narrower
            // than the outer one because it sits indented inside the forwarded-post panel.
            uctlTextBox1.Width = this.Parent.Width - 90;
            uctlTextBox2.Width = this.Parent.Width - 100;
            int EM_GETLINECOUNT = 0x00BA;
            // EM_GETLINECOUNT returns how many lines the box shows after wrapping at its new
            // width, which is why the width is set first.
            int lnum = SendMessage(uctlTextBox1.Handle, EM_GETLINECOUNT, IntPtr.Zero, "");
            // One line of spare height plus 5 pixels of padding: with a font height of 12 and 3
            // lines, 12 * (3 + 1) + 5 = 53.
            int high = uctlTextBox1.Font.Height * (lnum+1)+5;
            uctlTextBox1.Height = high;

            lnum = SendMessage(uctlTextBox2.Handle, EM_GETLINECOUNT, IntPtr.Zero, "");
            high = uctlTextBox2.Font.Height * (lnum+1)+5;
            uctlTextBox2.Height =high;
            this.Parent.Focus();
        }

        private void InitBlog()//初始化博客
        {
            try
            {
                lblName.Text = newBlog.nick+":";
                picHead.Image = PublicClass.GetImage(newBlog.uface);//头像
                lblFrom.Text = NewBlog.from;
                // Invoke runs SetText through the operateCtl delegate on the thread that owns the
                // text box.
                uctlTextBox1.Invoke(new operateCtl(uctlTextBox1.SetText), new object[] { newBlog.text });
                lblTime.Text = newBlog.publish_date;
                
                // An empty or blank small_pic hides the whole picture panel; otherwise the small
                // image is shown and the big image's address is kept in Tag for pictureBlog_Click.
                if (newBlog.small_pic.Trim().Length != 0)
                {
                    //小图
                    this.pictureBlog.Image = PublicClass.GetImage(newBlog.small_pic.Trim());
                    //大图
                    pictureBlog.Tag = newBlog.big_pic;
                }
                else
                {
                    panelPic.Visible = false;
                }

                // Only share_type values 1, 5, 6 and 7 show the forward link; any other value
                // hides it.
                switch (newBlog.share_type)
                {
                    case 1:
                    case 5:
                    case 6:
                    case 7:
                        this.linklbltransmit.Visible = true;
                        break;
                    default :
                        this.linklbltransmit.Visible = false;
                        break;
                }


                // A post counts as a forward only when forward_id is non-zero and the forwarded
                // text is not null; otherwise the forwarded-post panel is hidden.
                if (newBlog.forward_id == 0 || newBlog.forward_content.text == null)
                {
                    this.panelFormer.Visible = false;
                }
                else
                {
                    // For a forward, the card's own picture panel and the inner comment strip are
                    // hidden, and the forwarded post's picture is shown inside the forwarded panel
                    // instead.
                    this.panelPic.Visible = false;                    
                    this.panelFormerComment.Visible = false;
                    // When the forwarded text equals this exact message saying the original author
                    // deleted the post, only that text is shown and the forwarded picture and time
                    // strip stay hidden.
                    if (newBlog.forward_content.text == "此内容已被原作者删除。")
                    {
                        this.uctlTextBox2.Invoke(new operateCtl(uctlTextBox2.SetText), new object[] {"@"+ newBlog.forward_content.nick + ":" + newBlog.forward_content.text });
                        panelFormerPic.Visible = false;
                        panelFormerComment.Visible = false;
                    }
                    else
                    {

                        this.uctlTextBox2.Invoke(new operateCtl(uctlTextBox2.SetText), new object[] { "@"+ newBlog.forward_content.nick + ":" + newBlog.forward_content.text });

                        lblFormerTime.Text = newBlog.forward_content.publish_date;

                        if (newBlog.forward_content.small_pic.Trim().Length != 0)
                        {
                            //小图
                            this.picFormer.Image = PublicClass.GetImage(newBlog.forward_content.small_pic.Trim());
                            //大图
                            picFormer.Tag = newBlog.forward_content.big_pic;
                        }
                        else
                        {
                            panelFormerPic.Visible = false;
                        }
                    }                
                }
            }
            catch (Exception)
            {
                // Any failure while filling the card, such as a null field, stops filling at that
                // point and shows this message; the fields set before the failure stay on screen.
                HRMessageBox.Show("初始化微博信息有误，请重新尝试！");
            }
        }

        private void InitAt()
        {
            try
            {
                // Mentions show the source label but neither the time nor a forwarded post, and
                // they restore the link captions.
                this.picHead.Image = PublicClass.GetImage(newAtInfo.uface);//头像
                this.lblName.Text = newAtInfo.nick;
                this.uctlTextBox1.Invoke(new operateCtl(uctlTextBox1.SetText), new object[] { newAtInfo.text });
                lblFrom.Text = newAtInfo.from;
                if (newAtInfo.small_pic.Trim().Length != 0)
                {
                    //小图
                    this.pictureBlog.Image = PublicClass.GetImage(newAtInfo.small_pic.Trim());
                    //大图
                    pictureBlog.Tag = newAtInfo.big_pic;
                }
                else
                {
                    panelPic.Visible = false;
                }
                this.panelFormer.Visible = false;
                this.lblTime.Visible = false;
                this.lblFrom.Visible = true;
                panelFormerComment.Visible = false;
                this.linkLblComment.Text = "评论";
                this.linklbltransmit.Text = "转发";
            }
            catch (Exception)
            {
                HRMessageBox.Show("初始化微博信息有误，请重新尝试！");
            }
        }

        private void InitComment()
        {
            try
            {
                picHead.Image = PublicClass.GetImage(newCommentInfo.uface);//头像
                lblName.Text = newCommentInfo.nick;
                // Comments have no picture and no source label.
                this.uctlTextBox1.Invoke(new operateCtl(uctlTextBox1.SetText), new object[] { newCommentInfo.text });
                lblTime.Text = newCommentInfo.publish_date;
                this.panelPic.Visible = false;
                this.lblFrom.Visible =false;
                // With no reply_info the comment stands alone and both links are hidden; otherwise
                // the replied-to text and its time fill the forwarded panel.
                if (newCommentInfo.reply_info == null)
                {
                    this.panelFormer.Visible = false;
                    linkLblComment.Visible = false;
                    linklbltransmit.Visible = false;
                }
                else 
                {
                    this.uctlTextBox2.Invoke(new operateCtl(uctlTextBox2.SetText), new object[] { newCommentInfo.reply_info.nick + ":" + newCommentInfo.reply_info.text });
                    lblFormerTime.Text = newCommentInfo.reply_info.publish_date;
                }
                panelFormerPic.Visible = false;
                panelFormerComment.Visible = false;
            }
            catch (Exception)
            {
                HRMessageBox.Show("初始化微博信息有误，请重新尝试！");
            }
        }

        private void InitMatch()
        {
            try
            {
                // The avatar and nick come from the logged-in user in MicroVar, not from
                // newMatchInfo.
                picHead.Image = PublicClass.GetImage(MicroVar.userFace);//头像
                lblName.Text = MicroVar.UserNick;
                this.uctlTextBox1.Invoke(new operateCtl(uctlTextBox1.SetText), new object[] { newMatchInfo.text });
                lblTime.Text = newMatchInfo.publish_date;
                this.panelPic.Visible = false;
                this.lblFrom.Visible = false;
                panelFormer.Visible = false;
                this.linkLblComment.Visible = false;
                this.linklbltransmit.Visible = false;
            }
            catch (Exception)
            {
                HRMessageBox.Show("初始化微博信息有误，请重新尝试！");
            }
        }

        private int currWidth;
        /// <summary>
        /// Delegate used to marshal the SetText calls through Control.Invoke.
        /// </summary>
        private delegate void operateCtl(string strText);
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, string lParam);

        private void UserCtlBlog_SizeChanged(object sender, EventArgs e)
        {
            // The Parent check guards against size changes that happen before the control is added
            // to a container.
            if (this.Parent != null)
            {
                uctlTextBox1.Width = this.Parent.Width - 90;
                uctlTextBox2.Width = this.Parent.Width - 100;
                int EM_GETLINECOUNT = 0x00BA;
                int lnum = SendMessage(uctlTextBox1.Handle, EM_GETLINECOUNT, IntPtr.Zero, "");
                int high = uctlTextBox1.Font.Height * (lnum+1)+5;
                uctlTextBox1.Height = high;

                lnum = SendMessage(uctlTextBox2.Handle, EM_GETLINECOUNT, IntPtr.Zero, "");
                high = uctlTextBox2.Font.Height * (lnum+1)+5;
                uctlTextBox2.Height = high;
            }
        }

        //转发
        private void linklbltransmit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A window that was closed and disposed is replaced by a new one. A live window whose
            // Type is already set is in use, so it is brought forward and no new item is loaded.
            if (frmtransmit.IsDisposed)
            {
                frmtransmit = new frmCommentOrTransmit();
            }
            else if (!string.IsNullOrEmpty(frmtransmit.Type))
            {
                frmtransmit.BringToFront();
                return;
            }
            // Type "1" tells the shared window to act as a forward; for kind "4" no item is
            // assigned before it is shown.
            frmtransmit.Type = "1";
            frmtransmit.TopMost = true;
            switch (currType)
            {
                case "1":
                    frmtransmit.NewBlog = newBlog;
                    break;
                case "2":
                    frmtransmit.NewAtInfo = newAtInfo;
                    break;
                case "3":
                    frmtransmit.NewCommentInfo = newCommentInfo;
                    break;
                default :
                    break;

            }
            frmtransmit.Show();
        }

        //评论
        private void linkLblComment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (frmComment.IsDisposed)
            {
                frmComment = new frmCommentOrTransmit();
            }
            else if (!string.IsNullOrEmpty(frmComment.Type))
            {
                frmComment.BringToFront();
                return;
            }
            // Type "2" makes the same window class act as a comment window; the window reuse rules
            // match the forward link.
            frmComment.Type = "2";
            frmComment.TopMost = true;
            switch (currType)
            {
                case "1":
                    frmComment.NewBlog = newBlog;
                    break;
                case "2":
                    frmComment.NewAtInfo = newAtInfo;
                    break;
                case "3":
                    frmComment.NewCommentInfo = newCommentInfo;
                    break;
            }
            frmComment.Show();
        }

        private void linklblFormerComment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the forwarded post, the mention or the replied-to post on the web site in the
            // default browser; kind "4" opens nothing.
            switch (currType)
            {
                case "1":
                    Process.Start(MicroVar.HomePage + "/view.aspx?id=" + newBlog.forward_content.id);
                    break;
                case "2":
                    Process.Start(MicroVar.HomePage + "/view.aspx?id=" + newAtInfo.id);
                    break;
                case "3":
                    Process.Start(MicroVar.HomePage + "/view.aspx?id=" + newCommentInfo.reply_info.tid);
		            break;
            }
        }

        private void linklblFormertransmit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            switch (currType)
            {
                case "1":
                    Process.Start(MicroVar.HomePage + "/view.aspx?id=" + newBlog.forward_content.id);
                    break;
                case "2":
                    Process.Start(MicroVar.HomePage + "/view.aspx?id=" + newAtInfo.id);
                    break;
                case "3":
                    Process.Start(MicroVar.HomePage + "/view.aspx?id=" + newCommentInfo.reply_info.tid);
                    break;
            }
        }

        /// <summary>
        /// Lets the container show or hide both action links after the item setter has set their
        /// visibility.
        /// </summary>
        public void SetCommentOrTransmitState(bool blnState)
        {
            linkLblComment.Visible = blnState;
            linklbltransmit.Visible = blnState;
        }

        private void pictureBlog_Click(object sender, EventArgs e)
        {
            // Shared by pictureBlog and picFormer; Tag holds the big-image address set while
            // filling the card, and a box whose panel is hidden cannot be clicked.
            PictureBox pic = sender as PictureBox;
            frmBigPicture frmBigPic = new frmBigPicture();
            frmBigPic.PicFile = pic.Tag.ToString();
            frmBigPic.Show();
        }

        private void picHead_Click(object sender, EventArgs e)
        {
            try
            {
                // For kind "4", uid stays empty and the request is sent with it.
                string uid = string.Empty;
                switch (currType)
                {
                    case "1":
                        uid = newBlog.uid;
                        break;
                    case "2":
                        uid = newAtInfo.uid;
                        break;
                    case "3":
                        uid = newCommentInfo.uid;
                        break;
                    default:
                        break;
                }
                string userInfo = this.blogBE.GetUserInfo(MicroVar.Userid, uid);
                // The reply is JSON; a non-zero ret opens no window, and any exception while
                // fetching or parsing is caught and ignored.
                DataContractJsonSerializer ds = new DataContractJsonSerializer(typeof(UserInfo));
                UserInfo info;
                using (MemoryStream mStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(userInfo)))
                {
                    info = (UserInfo)ds.ReadObject(mStream);
                }

                if (info.ret != 0)
                {
                    return;
                }
                frmUserInfo frmuserinfo = new frmUserInfo();
                frmuserinfo.UserInfo = info.currData;
                frmuserinfo.Show();
            }
            catch (Exception)
            {
            }
        }

        private void uctlTextBox1_Enter(object sender, EventArgs e)
        {
             // Moving focus to the time label stops either text box from keeping focus when it is
             // clicked or tabbed into; both boxes share this handler.
             lblTime.Focus();
        }
       

      
    }

}
