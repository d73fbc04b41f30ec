/*
 * Lets the user forward or comment on one post. The caller sets one of NewBlog, NewAtInfo or
 * NewCommentInfo, which also records the post's kind in operateType, and sets Type to pick forward
 * or comment mode. On load the post is shown in panelBlog. The comments tab swaps panelBlog's
 * content for the scrollable list and fetches pages of 10 comments on a background thread, adding
 * the controls through Invoke; a "more" control fetches the next page. blogFlag and commentsFlag
 * stop the two loaders from overlapping, and btnSend posts a forward or a comment built from the
 * same share type, id and uid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IC.Utility.Skins;
using Micro_BlogBE;
using Micro_BlogCommon;
using Micro_BlogCommon.DataContractClass;
using Micro_BlogDTO;
using System.Threading;
using System.Linq;
namespace Micro_BlogApp
{
    public partial class frmCommentOrTransmit : BaseForm1
    {
        public frmCommentOrTransmit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Service object behind all three server calls here: the comment fetch, forwarding and
        /// commenting.
        /// </summary>
        BlogOperator blogBE = new BlogOperator();
       
        /// <summary>
        /// Delegates used with Invoke to add a comment or "more" control on the UI thread.
        /// </summary>
        private delegate void operateCtl(UserCtlBlog user);
        private delegate void opeMoreCtl(UserCtlMore user);
        /// <summary>
        /// Filled once on load, with one item per entry in Face.faceCache.
        /// </summary>
        ToolStripDropDown emotionDropDown = new ToolStripDropDown();

        /// <summary>
        /// Set while its loader runs. Each loader returns at once if either flag is set, so a tab
        /// click during a fetch does nothing. commentsFlag is cleared only when the background
        /// fetch ends.
        /// </summary>
        private bool blogFlag;
        private bool commentsFlag;

        private string type;
        /// <summary>
        /// "1" means forward: the title becomes 转发 and the "comment too" box is shown. Any other
        /// value means comment mode. Setting Text raises TextChanged, which copies it to Title.
        /// btnSend tests "2" for its empty-text rule and "1" to choose forwarding.
        /// </summary>
        public string Type
        {
            get { return type; }
            set
            {
                type = value;

                if (type == "1")
                {
                    this.Text = "转发";
                    chkIsComment.Visible = true;
                    chkSecret.Visible = false;
                }
                else
                {
                    this.Text = "评论";
                    chkIsComment.Visible = false;
                    chkSecret.Visible = true;
                }

            }
        }

        /// <summary>
        /// "1", "2" or "3", set by whichever of the three post setters ran last. If none ran it
        /// stays null, no switch case matches, and requests go out with empty type and id.
        /// </summary>
        private string operateType;

        private NewsInfo newBlog = new NewsInfo();
        public NewsInfo NewBlog
        {
            get { return newBlog; }
            set
            {
                newBlog = value;
                operateType = "1";
            }
        }

        private AtInfo newAtInfo = new AtInfo();
        public AtInfo NewAtInfo
        {
            get { return newAtInfo; }
            set
            {
                newAtInfo = value;
                operateType = "2";
            }
        }

        private CommentInfo newCommentInfo = new CommentInfo();
        public CommentInfo NewCommentInfo
        {
            get { return newCommentInfo; }
            set
            {
                newCommentInfo = value;
                operateType = "3";
            }
        }

        /// <summary>
        /// 加载微博usercontrol
        /// </summary>
        /// <param name="user"></param>
        private void AddNewUserCtl(UserCtlBlog user)
        {
            // With Dock Top, bringing each new control to the front docks it after the earlier
            // ones, so the list keeps arrival order from top to bottom.
            xtraScrollableControl1.Controls.Add(user);
            user.BringToFront();
        }
        /// <summary>
        /// 加载更多usercontrol
        /// </summary>
        private void AddUserMoreCtl(UserCtlMore user)
        {
            xtraScrollableControl1.Controls.Add(user);
            user.BringToFront();
        }

        /// <summary>
        /// "微博正文" or "全部评论", set by the loader that last ran; picRefresh_Click uses it to choose
        /// what to reload.
        /// </summary>
        private string currType = string.Empty;

        private void frmCommentOrTransmit_Load(object sender, EventArgs e)
        {
            InitBlog();

            userCtlLblBlog.CurrType = UserCtlLabel.Type.blog;
            userCtlLblComments.CurrType = UserCtlLabel.Type.blog;
            this.MouseWheel += new MouseEventHandler(frmCommentOrTransmit_MouseWheel);
            //加表情
            emotionDropDown.ImageScalingSize = new Size(15, 15);
            emotionDropDown.LayoutStyle = ToolStripLayoutStyle.Table;
            // The tooltip holds the key with its brackets trimmed; emotion_click adds them back to
            // find the image again.
            foreach (string str in Face.faceCache.Keys)
            {
                ToolStripItem item = emotionDropDown.Items.Add(null, Face.faceCache[str], new EventHandler(emotion_click));
                item.ToolTipText = str.Trim('[', ']');
            }

            (emotionDropDown.LayoutSettings as TableLayoutSettings).ColumnCount = 12;
        }

        void frmCommentOrTransmit_MouseWheel(object sender, MouseEventArgs e)
        {
            // Adds the form's Location to the mouse position, then compares the result with the
            // list's display area in screen coordinates.
            Point target = new Point(e.X, e.Y);
            target.Offset(this.Location.X, this.Location.Y);

            if (xtraScrollableControl1.RectangleToScreen(xtraScrollableControl1.DisplayRectangle).Contains(target))
            {
                // AutoScrollPosition takes positive offsets. Subtracting Delta scrolls up on a
                // forward turn: at value 240 with Delta 120, the list moves to 120.
                xtraScrollableControl1.AutoScrollPosition = new Point(0, xtraScrollableControl1.VerticalScroll.Value - e.Delta);
            }

        }
        /// <summary>
        /// 加载微博内容
        /// </summary>
        private void InitBlog()
        {
            if (blogFlag||commentsFlag)
            {
                return;
            }

            blogFlag = true;

            // Clear does not dispose controls, so the post controls are disposed first, over a
            // copied array because disposing removes them from the collection. The comment list is
            // only detached here and stays reusable.
            foreach (UserCtlBlog ctl in panelBlog.Controls.OfType<UserCtlBlog>().ToArray()) ctl.Dispose();
            panelBlog.Controls.Clear();
            UserCtlBlog infoUser = new UserCtlBlog();

            switch (operateType)
            { 
                case "1":
                    infoUser.NewBlog = newBlog;
                    break;
                case "2":
                    infoUser.NewAtInfo = newAtInfo;
                    break;
                case "3":
                    infoUser.NewCommentInfo = newCommentInfo;
                    break;
            }
            

            infoUser.Dock = DockStyle.Top;
            // The post is shown with the argument false.
            infoUser.SetCommentOrTransmitState(false);
            panelBlog.Controls.Add(infoUser);
           
            // Highlights the post tab and dims the comments tab.
            userCtlLblBlog.BackColor = Color.CornflowerBlue;
            userCtlLblComments.BackColor = Color.LightSteelBlue;

            currType = "微博正文";
            blogFlag = false;
        }

        /// <summary>
        /// 1-based page sent to the server. Tab clicks and refresh reset it to 1;
        /// ctlMore_OnMoreEvent recomputes it.
        /// </summary>
        private int currPage = 1;
        /// <summary>
        /// 加载评论框(使用单线程)
        /// </summary>
        private void InitComments()
        {
            if (commentsFlag||blogFlag)
            {
                return;
            }
            commentsFlag = true;

            foreach (UserCtlBlog ctl in panelBlog.Controls.OfType<UserCtlBlog>().ToArray()) ctl.Dispose();
            panelBlog.Controls.Clear();
            // Moves the comment list, which the designer places in panelControl1, into panelBlog
            // so it fills the content area.
            xtraScrollableControl1.Dock = DockStyle.Fill;
            panelBlog.Controls.Add(xtraScrollableControl1);

            // Page 1 starts an empty list; later pages keep the loaded comments and append to
            // them.
            if (currPage == 1)
            {
                foreach (Control ctl in xtraScrollableControl1.Controls.Cast<Control>().ToArray()) ctl.Dispose();
                xtraScrollableControl1.Controls.Clear();
            }

            userCtlLblBlog.BackColor = Color.LightSteelBlue;
            userCtlLblComments.BackColor = Color.CornflowerBlue;

            currType = "全部评论";

            // The server call runs on a background thread so the form stays responsive;
            // commentsFlag stays set until that thread finishes.
            Thread thd = new Thread(new ThreadStart(InitCommentsForThd));
            thd.IsBackground = true;
            thd.Start();
        }

        private void InitCommentsForThd()
        {
            // A failed request or an unreadable reply is reported, and the flag below is cleared.
            try
            {
            //评论框
            string str = string.Empty;
            string strType = string.Empty;
            string strID = string.Empty;
            switch (operateType)
            {
                case "1":
                    strType = newBlog.share_type.ToString();
                    strID = newBlog.share_id.ToString();
                    break;

                case "2":
                    strType = newAtInfo.share_type.ToString();
                    strID = newAtInfo.share_id.ToString();
                    break;

                case "3":
                    strType = newCommentInfo.share_type.ToString();
                    strID = newCommentInfo.share_id.ToString();
                    break;
            }
            // Page size "10" matches the full-page test below and the division in
            // ctlMore_OnMoreEvent.
            str = blogBE.GetCommentForFresh(strType, strID, currPage.ToString(), "10");


            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(GetCommentInfo));
            GetCommentInfo cmInfo;
            using (MemoryStream mse = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            {
                cmInfo = (GetCommentInfo)serializer.ReadObject(mse);
            }

            this.Invoke((MethodInvoker)delegate { // on the UI thread: Mono's libgdiplus text is not thread-safe
            // Any non-zero ret shows a count of 0. ret 4 shows the same empty-list image as a zero
            // count; every other code shows the server's msg.
            if (cmInfo.ret != 0)
            {
                userCtlLblComments.Text = "全部评论(0)";
                if (cmInfo.ret != 4)
                {
                    HRMessageBox.Show(cmInfo.msg);
                }
                else
                {
                    this.xtraScrollableControl1.BackgroundImage = global::Micro_BlogApp.Properties.Resources.无评论图片;
                    xtraScrollableControl1.BackgroundImageLayout = ImageLayout.Center;
                }
            }
            else
            {
                userCtlLblComments.Text = "全部评论(" + cmInfo.currData.count.ToString() + ")";
                if (cmInfo.currData.count == 0)
                {
                    xtraScrollableControl1.BackgroundImage = global::Micro_BlogApp.Properties.Resources.无评论图片;
                    xtraScrollableControl1.BackgroundImageLayout = ImageLayout.Center;
                }
                else
                {
                    xtraScrollableControl1.BackgroundImage = null;
                    // This already runs on the UI thread, so each Invoke here executes at once, in
                    // order.
                    for (int i = 0; i < cmInfo.currData.currInfo.Count; i++)
                    {
                        UserCtlBlog infoUserCtlComment = new UserCtlBlog();
                        //信息框的长度
                        infoUserCtlComment.CurrWidth = xtraScrollableControl1.Width;
                        infoUserCtlComment.NewCommentInfo = cmInfo.currData.currInfo[i];
                        infoUserCtlComment.Dock = DockStyle.Top;
                        this.Invoke(new operateCtl(AddNewUserCtl), infoUserCtlComment);
                    }
                    // Only a full page of 10 gets a "more" control. With 25 comments, pages return
                    // 10, 10 and 5, and the third page adds none.
                    if (cmInfo.currData.currInfo.Count >= 10)
                    {
                        UserCtlMore ctlMore = new UserCtlMore();
                        ctlMore.Dock = DockStyle.Top;
                        ctlMore.OnMoreEvent += new UserCtlMore.AddMore(ctlMore_OnMoreEvent);
                        this.Invoke(new opeMoreCtl(AddUserMoreCtl), ctlMore);
                    }

                }

            }
            });
            }
            catch (Exception)
            {
                // Reached when the request or the JSON parse throws.
                HRMessageBox.Show("载入信息失败，请重试!");
            }
            // Runs after success or failure. Invoke waits for the UI update, so the flag clears
            // only after the list is built.
            commentsFlag = false;
        }

        void ctlMore_OnMoreEvent(UserCtlMore uctl)
        {
            //加载更多
            xtraScrollableControl1.Controls.Remove(uctl);
            // After the "more" control is removed, Count is the number of comments loaded: 10
            // gives page 2, 20 gives page 3.
            currPage = xtraScrollableControl1.Controls.Count / 10 + 1;
            InitComments();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string str = memoEdit1.GetText();
            if (str.Length == 0)
            {
                // A comment needs text. In any other mode, empty text is sent as a default forward
                // message.
                if (type == "2")
                {
                    HRMessageBox.Show("请输入您要评论的内容!");
                    return;
                }
                else
                {
                    str = "转发微博" ;
                }
            }
            if (type == "1")
            {
                // Only forwards are length-checked, against 280 as measured by
                // PublicClass.GetStrLength.
                if (PublicClass.GetStrLength(str) > 280)
                {
                    HRMessageBox.Show("转发内容必须在140个字数内!");
                    return;
                }
            }
            

            string transmit = string.Empty;
            string strType = string.Empty;
            string strID = string.Empty;
            string uid = string.Empty;


            // The same choice of share type and id as the comment fetch, plus the post author's
            // uid.
            switch (operateType)
            {
                case "1":
                    strType = newBlog.share_type.ToString();
                    strID = newBlog.share_id.ToString();
                    uid = newBlog.uid;
                    break;

                case "2":
                    strType = newAtInfo.share_type.ToString();
                    strID = newAtInfo.share_id.ToString();
                    uid = newAtInfo.uid;
                    break;

                case "3":
                    strType = newCommentInfo.share_type.ToString();
                    strID = newCommentInfo.share_id.ToString();
                    uid = newCommentInfo.uid;
                    break;
            }


            if (type == "1")
            {
                // The checkbox is sent as "1" or "0". The call runs on the UI thread, and the
                // reply's ret of 0 counts as success.
                transmit = blogBE.TransmitBlog(chkIsComment.Checked ? "1" : "0", str, strType, strID, uid, MicroVar.Userid);
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(GetResultInfo));
                GetResultInfo rInfo;
                using (MemoryStream mse = new MemoryStream(Encoding.UTF8.GetBytes(transmit)))
                {
                    rInfo = (GetResultInfo)serializer.ReadObject(mse);
                }

                // On success the input and checkbox are cleared so the same text is not sent twice
                // by accident.
                if (rInfo.ret == 0)
                {
                    HRMessageBox.Show("转发成功!");
                    memoEdit1.Text = "";
                    chkIsComment.Checked = false;

                }
                else
                {
                    HRMessageBox.Show("转发失败!");
                }
            }
            else
            {
                transmit = blogBE.CommentBlog(str, strType, strID, uid, MicroVar.Userid,chkSecret.Checked?"1":"0");
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(GetResultInfo));
                GetResultInfo rInfo;
                using (MemoryStream mse = new MemoryStream(Encoding.UTF8.GetBytes(transmit)))
                {
                    rInfo = (GetResultInfo)serializer.ReadObject(mse);
                }

                if (rInfo.ret == 0)
                {
                    HRMessageBox.Show("评论成功!");
                    memoEdit1.Text = "";
                    chkSecret.Checked = false;
            
                }
                else
                {
                    HRMessageBox.Show("评论失败!");
                }
            }


        }

        private void frmCommentOrTransmit_TextChanged(object sender, EventArgs e)
        {
            // Keeps the BaseForm1 title in step with Text, including the change the Type setter
            // makes.
            base.Title = this.Text;
        }

        private void userCtlLblBlog_Click(object sender, EventArgs e)
        {
            InitBlog();
        }

        private void userCtlLblComments_Click(object sender, EventArgs e)
        {
            // A tab click always reloads comments from page 1.
            foreach (Control ctl in xtraScrollableControl1.Controls.Cast<Control>().ToArray()) ctl.Dispose();
            xtraScrollableControl1.Controls.Clear();
            currPage = 1;
            InitComments();
        }
        /// <summary>
        /// 点击刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picRefresh_Click(object sender, EventArgs e)
        {
            // Reloads whichever tab was loaded last, then returns focus to the input box.
            switch (currType)
            {
                case "微博正文":
                    InitBlog();
                    break;
                case "全部评论":
                    foreach (Control ctl in xtraScrollableControl1.Controls.Cast<Control>().ToArray()) ctl.Dispose();
                    xtraScrollableControl1.Controls.Clear();
                    currPage = 1;
                    InitComments();
                    break;
            }
            this.memoEdit1.Focus();
        }

        //表情事件
        private void lblEmotion_Click(object sender, EventArgs e)
        {
            // Opens the face picker at screen coordinates just below the form's bottom-left
            // corner.
            emotionDropDown.Show(this.Location.X, this.Location.Y + this.Height);
        }

        private void emotion_click(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;

            if (item == null)
                return;

            string faceText = "[" + item.ToolTipText + "]";

            // Inserts the face image only when its bracketed key is still in the cache.
            if (Face.faceCache.Keys.Contains(faceText))
            {
                memoEdit1.InsertGIF(faceText, Face.faceCache[faceText]);
            }
        }
    }
}
