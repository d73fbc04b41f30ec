using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Micro_BlogDTO;
using Micro_BlogBE;
using Micro_BlogCommon;
using System.Runtime.Serialization.Json;
using Micro_BlogApp.Properties;
using Micro_BlogCommon.DataContractClass;


namespace Micro_BlogApp
{
    public partial class frmMain : BaseForm
    {

        /// <summary>
        /// Scrolls whichever of the two scrollable panels is under the pointer, so the wheel works
        /// without that panel holding focus.
        /// </summary>
        private void frmMain_MouseWheel(object sender, MouseEventArgs e)
        {
            Point currPoint = new Point(e.X, e.Y);
            // Adds the form's location to the event point so it can be compared with the screen
            // rectangles below. For example, form at (100,200) and mouse at (30,40) gives
            // (130,240).
            currPoint.Offset(this.Location.X, this.Location.Y);
            Rectangle rect = xtraScrollableBlog.RectangleToScreen(xtraScrollableBlog.DisplayRectangle);
            if (rect.Contains(currPoint))
            {
                // A positive Delta (wheel away from the user) lowers the target position, so the
                // blog list scrolls up.
                xtraScrollableBlog.AutoScrollPosition = 
                new Point(0, xtraScrollableBlog.VerticalScroll.Value - e.Delta);
            }
            if (xtraScrollableTools.RectangleToScreen(xtraScrollableTools.DisplayRectangle).Contains(currPoint))
            {
                xtraScrollableTools.AutoScrollPosition = new Point(0, xtraScrollableTools.VerticalScroll.Value - e.Delta);
            }
        }

        public event MsgEventHandler MsgEvent;

        /// <summary>
        /// Called on the UI thread through frmMain_MsgEvent. Each pop-up gets the current
        /// remindNum, so open reminders carry distinct indexes.
        /// </summary>
        private void ShowRemind(string msg, string strType)  //加上接收窗口提醒
        {
            frmRemind remindFrm = new frmRemind();
            remindFrm.strInfo = msg;
            remindFrm.StrType = strType;
            remindFrm.RemindNum = remindNum;
            remindFrm.OnShowEvent += new frmRemind.ShowEventHandler(remindFrm_OnShowEvent);
            remindFrm.OnCloseEvent += new frmRemind.CloseEventHandler(remindFrm_OnCloseEvent);
            remindFrm.Show();
            // Incremented after the pop-up takes its value. remindFrm_OnCloseEvent decrements it,
            // so it tracks how many reminders are open.
            remindNum++;
            frmMain.SetActiveWindow(actform);
        }

        //删除关闭提示窗口
        private void remindFrm_OnCloseEvent()
        {
            remindNum--;
        }

        //处理显示提示窗口操作
        private void remindFrm_OnShowEvent(string type)
        {
            // Type "4" is the new-followers reminder. It opens the followers window and leaves the
            // blog list alone.
            if (type == "4")
            {
                InitFans();
                return;
            }
            // While any list load is running, clicking a reminder does nothing, so two loads never
            // fill xtraScrollableBlog at once.
            if (newBlogFlag || newBusinessFlag || newCommentFlag || newAtFlag || newPipeiFlag)
            {
                return;
            }
            foreach (Control ctl in this.xtraScrollableBlog.Controls.Cast<Control>().ToArray()) ctl.Dispose();
            this.xtraScrollableBlog.Controls.Clear();
            // Centers the image horizontally over panelWaiting. For example, panel at X 0 with
            // width 400 and image width 32 gives X = 0 + (200 - 16) = 184.
            picWaiting.Location = new Point(panelWaiting.Location.X + (panelWaiting.Width / 2 - picWaiting.Width / 2), picWaiting.Location.Y);
            lblLoading.Location = new Point(panelWaiting.Location.X + (panelWaiting.Width / 2 - lblLoading.Width / 2), lblLoading.Location.Y);
            // The full-panel waiting cover is shown only for the first page. Later pages load
            // under the list already shown.
            if (Currpage == 1)
            {
                panelWaiting.Visible = true;
                panelWaiting.BringToFront();
                this.panelWaiting.Dock = DockStyle.Fill;
            }
            // These codes match the strings raised by process(): "1" @ mentions, "2" comments, "3"
            // matches. The busy flag is set here, on the UI thread, before the load starts.
            switch (type)
            {
                case "1":
                    lblType.Text = "@我的";
                    newAtFlag = true;
                    break;
                case "2":
                    lblType.Text = "评论";
                    newCommentFlag = true;
                    break;
                case "3":
                    lblType.Text = "匹配";
                    newPipeiFlag = true;
                    break;
            }
            userTabControl1_OnShowEvent(1);
            btnNewBlog.Visible = false;
            btnNewBusiness.Visible = false;
            // InitInfo takes no argument and reads initType, so initType must be set before the
            // thread starts.
            initType = type;
            Thread th = new Thread(InitInfo);
            th.IsBackground = true;
            th.Start();
        }

       
        /// <summary>
        /// Same steps as remindFrm_OnShowEvent, without the busy-flag guard and without clearing
        /// the list first.
        /// </summary>
        private void InitAtCommentPiPeiInfo(string type)
        {
            if (type == "4")
            {
                InitFans();
                return;
            }
            picWaiting.Location = new Point(panelWaiting.Location.X + (panelWaiting.Width / 2 - picWaiting.Width / 2), picWaiting.Location.Y);
            lblLoading.Location = new Point(panelWaiting.Location.X + (panelWaiting.Width / 2 - lblLoading.Width / 2), lblLoading.Location.Y);
            if (Currpage == 1)
            {
                panelWaiting.Visible = true;
                panelWaiting.BringToFront();
                this.panelWaiting.Dock = DockStyle.Fill;
            }
            userTabControl1_OnShowEvent(1);
            initType = type;
            Thread th = new Thread(InitInfo);
            th.IsBackground = true;
            th.Start();
        }

        
        /// <summary>
        /// Runs on a worker thread. The busy flag for its type is set before fetching (by
        /// remindFrm_OnShowEvent already before the thread starts), so clicks on the UI thread are
        /// ignored until it ends.
        /// </summary>
        private void InitInfo()
        {
            try
            {
                switch (initType)
                {
                    case "1":
                        newAtFlag = true;
                        // Four spaces blank the unread count but keep the label's width, the same
                        // filler process() uses for zero.
                        this.Invoke((MethodInvoker)delegate { lblAtNum.Text = "    "; });
                        InitAtInfo();
                        break;
                    case "2":
                        newCommentFlag = true;
                        this.Invoke((MethodInvoker)delegate { lblCommentNum.Text = "    "; });
                        InitCommentInfo();
                        break;
                    case "3":
                        newPipeiFlag = true;
                        this.Invoke((MethodInvoker)delegate { lblPipeiNum.Text = "    "; });
                        InitMatchInfo();
                        break;
                }
            }
            catch (Exception)
            {
                // Any failure while fetching or parsing ends in this one message. The steps below
                // still run, so the busy flags are always cleared.
                HRMessageBox.Show("载入信息失败，请重试!");
            }

            // Runs after success or failure, which lets remindFrm_OnShowEvent and btnNewBlog_Click
            // start another load.
            this.Invoke((MethodInvoker)delegate { // on the UI thread
            panelWaiting.Visible = false;
            this.xtraScrollableBlog.Dock = DockStyle.Fill;
            });
            newAtFlag = false;
            newCommentFlag = false;
            newPipeiFlag = false;
        }

        private void InitAtInfo()
        {
            // Requests page Currpage with 10 items per page.
            string strRet = blogBE.GetAllAtInfo(MicroVar.Userid, Currpage.ToString(), "10");

            //配置json
            DataContractJsonSerializer ojs = new DataContractJsonSerializer(typeof(GetAtInfo));
            GetAtInfo rss;
            using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(strRet)))
            {
                rss = (GetAtInfo)ojs.ReadObject(mStream);
            }

            this.Invoke((MethodInvoker)delegate { // on the UI thread: Mono's libgdiplus text is not thread-safe
            if (rss.ret == 0)
            {
                // An empty page returns without adding a "more" control or changing the
                // background.
                if (rss.currData.count == 0)
                {
                    return;
                }

                xtraScrollableBlog.BackgroundImage = null;

                for (int i = 0; i < rss.currData.currInfo.Count; i++)
                {
                    UserCtlBlog ctlMsg = new UserCtlBlog();
                    ctlMsg.CurrWidth = xtraScrollableBlog.Width;
                    ctlMsg.NewAtInfo = rss.currData.currInfo[i];
                    ctlMsg.Dock = DockStyle.Top;
                    // Controls are created and added to the panel on the UI thread.
                    this.Invoke(new operateCtl(AddNewUserCtl), ctlMsg);
                }

                // The "more" control is added only when the page holds at least 10 items. A
                // shorter page is taken as the last one.
                if (rss.currData.currInfo.Count >= 10)
                {
                    UserCtlMore ctlMore = new UserCtlMore();
                    ctlMore.Dock = DockStyle.Top;
                    ctlMore.OnMoreEvent += new UserCtlMore.AddMore(ctlMore_OnMoreEvent);
                    this.Invoke(new opeMoreCtl(AddUserMoreCtl), ctlMore);
                }
            }
            else if (rss.ret != 4)
            {
                HRMessageBox.Show(rss.msg);
            }
            });
        }

        private void InitCommentInfo()
        {
            // Same request shape as InitAtInfo: page Currpage, 10 per page.
            string strRet = blogBE.GetAllComment(MicroVar.Userid, Currpage.ToString(), "10");

            //配置json
            DataContractJsonSerializer ojs = new DataContractJsonSerializer(typeof(GetCommentInfo));
            MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(strRet));
            GetCommentInfo rss = (GetCommentInfo)ojs.ReadObject(mStream);

            this.Invoke((MethodInvoker)delegate { // on the UI thread: Mono's libgdiplus text is not thread-safe
            if (rss.ret == 0)
            {
                // An empty page leaves the list unchanged, as in InitAtInfo.
                if (rss.currData.count == 0)
                {
                    
                    return;
                }

                xtraScrollableBlog.BackgroundImage = null;

                for (int i = 0; i < rss.currData.currInfo.Count; i++)
                {
                    UserCtlBlog ctlMsg = new UserCtlBlog();
                    ctlMsg.CurrWidth = xtraScrollableBlog.Width;
                    ctlMsg.NewCommentInfo = rss.currData.currInfo[i];
                    ctlMsg.Dock = DockStyle.Top;
                    this.Invoke(new operateCtl(AddNewUserCtl), ctlMsg);

                }

                if (rss.currData.currInfo.Count >= 10)
                {
                    UserCtlMore ctlMore = new UserCtlMore();
                    ctlMore.Dock = DockStyle.Top;
                    ctlMore.OnMoreEvent += new UserCtlMore.AddMore(ctlMore_OnMoreEvent);
                    this.Invoke(new opeMoreCtl(AddUserMoreCtl), ctlMore);
                }
            }
            else if (rss.ret != 4)
            {
                HRMessageBox.Show(rss.msg);
            }
            });
        }

        private void InitMatchInfo()
        {
            string strRet = blogBE.GetAllMatchInfo(MicroVar.Userid, Currpage.ToString(), "10");

            //配置json
            DataContractJsonSerializer ojs = new DataContractJsonSerializer(typeof(GetMatchInfo));
            MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(strRet));
            GetMatchInfo rss = (GetMatchInfo)ojs.ReadObject(mStream);
            // Unlike the @ and comment lists, there is no count check here. An empty page just
            // adds nothing.
            this.Invoke((MethodInvoker)delegate { // on the UI thread: Mono's libgdiplus text is not thread-safe
            if (rss.ret == 0)
            {
                xtraScrollableBlog.BackgroundImage = null;

                for (int i = 0; i < rss.currData.currInfo.Count; i++)
                {
                    UserCtlBlog ctlMsg = new UserCtlBlog();
                    ctlMsg.CurrWidth = xtraScrollableBlog.Width;
                    ctlMsg.NewMatchInfo = rss.currData.currInfo[i];
                    ctlMsg.Dock = DockStyle.Top;
                    this.Invoke(new operateCtl(AddNewUserCtl), ctlMsg);

                }

                if (rss.currData.currInfo.Count >= 10)
                {
                    UserCtlMore ctlMore = new UserCtlMore();
                    ctlMore.Dock = DockStyle.Top;
                    ctlMore.OnMoreEvent += new UserCtlMore.AddMore(ctlMore_OnMoreEvent);
                    this.Invoke(new opeMoreCtl(AddUserMoreCtl), ctlMore);
                }
            }
            else if (rss.ret != 4)
            {
                HRMessageBox.Show(rss.msg);
            }
            else
            {
                // For matches, ret 4 puts a centered background image in the empty list instead of
                // staying silent.
                xtraScrollableBlog.BackgroundImage = Resources.匹配背景图片;
                xtraScrollableBlog.BackgroundImageLayout = ImageLayout.Center;
            }
            });
        }

        /// <summary>
        /// Keeps one followers window. A disposed one is recreated, and a shown one (OpenFlag set)
        /// is only brought to the front.
        /// </summary>
        private void InitFans()
        {
            // Opening the followers window clears its unread count.
            lblFans.Text = "    ";
            if (frmFans.IsDisposed)
            {
                frmFans = new frmFans();
            }
            else
            {
                if (!string.IsNullOrEmpty(frmFans.OpenFlag))
                {
                    frmFans.BringToFront();
                    return;
                }
            }
            frmFans.OpenFlag = "1";
            frmFans.Show();
        }

        #region 登录
        private void frmMain_MsgEvent(string msg, string strType)
        {
            ShowMsg showMsg = new ShowMsg(ShowRemind);
            // MsgEvent is raised from the polling thread, so the pop-up is created on the UI
            // thread through Invoke.
            this.Invoke(showMsg, msg, strType);
        }

        private void SetCtl()
        {
            SetCtlState setCtl = new SetCtlState(setCtlState);
            // While a login is running, isLogining is true, so the input fields hide and the
            // progress bar and cancel button show.
            this.Invoke(setCtl, !this.isLogining);
        }

        private void setCtlState(bool blnFlag)
        {
            this.txtAccount.Visible = blnFlag;
            this.txtPwd.Visible = blnFlag;
            this.chkRemeberPwd.Visible = blnFlag;
            this.chkAutoLogin.Visible = blnFlag;
            this.btnLogin.Visible = blnFlag;
            this.gbLogin.Visible = blnFlag;
            this.ProgressBar.Visible = !blnFlag;
            this.btnCancel.Visible = !blnFlag;
        }

        private void SetLabel()
        {
            SetLabelInfo(lblMainPage);
            SetLabelInfo(lblMain);
            SetLabelInfo(lblAtNum);
            SetLabelInfo(lblCommentNum);
            SetLabelInfo(lblPipeiNum);
            SetLabelInfo(lblFans);
            SetLabelInfo(lblSend);
        }

        private void SetLabelInfo(UserCtlLabel label)
        {
            label.AutoSize = false;
            label.ImageAlign = ContentAlignment.MiddleLeft;
            label.TextAlign = ContentAlignment.MiddleRight;
            // Measures the label text so the label is exactly icon plus text wide.
            Graphics graphics = Graphics.FromHwnd(label.Handle);

            SizeF sizef = graphics.MeasureString(label.Text, label.Font);
            graphics.Dispose();
            Size size = new Size(Convert.ToInt32(sizef.Width), Convert.ToInt32(sizef.Height));
            // Height follows the icon, not the text. For example, a 16x16 icon and text measuring
            // 30.4 wide gives a 46x16 label, since Convert.ToInt32 rounds 30.4 to 30.
            label.Size = new Size(label.Image.Width + size.Width, label.Image.Height);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {

            string strAccount = txtAccount.Text.Trim();
            // With auto-login on, the empty-field checks are skipped.
            if (configDto.IsAutoLogin != "1")
            {
                // The placeholder text counts as empty, because the box shows it when nothing was
                // typed.
                if (strAccount.Length == 0 || strAccount == "示例: 888@123.com")
                {
                    HRMessageBox.Show("登陆账号不能为空!");
                    return;
                }
                else if (this.txtPwd.Text.Trim().Length == 0 || this.txtPwd.Text.Trim() == "输入密码")
                {
                    HRMessageBox.Show("登陆密码不能为空!");
                    return;
                }
            }

            string strUsers = Settings.Default.CurrLoginUsers;
            // CurrLoginUsers is one string with each account appended in brackets, so this finds
            // the whole account only.
            if (strUsers.Contains("[" + strAccount + "]"))
            {
                System.Diagnostics.Process[] myprocesses =
                    System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
                // If this is the only running copy of the program, the saved list is left over
                // from an earlier session and is reset.
                if (myprocesses.Length == 1)
                {
                    Settings.Default.CurrLoginUsers = "";
                    Settings.Default.Save();
                }
                else
                {
                    HRMessageBox.Show("您已登录" + strAccount + ",不能重复登录!");
                    return;
                }
            }

            // isRunFlag must be true before the login thread starts. Login and the polling loop
            // both stop once it is cleared.
            setCtlState(false);
            isLogining = true;
            isRunFlag = true;
            Thread thLogin = new Thread(Login);
            thLogin.IsBackground = true;
            thLogin.Start();
        }

        /// <summary>
        /// Runs on a worker thread and reads the text boxes directly.
        /// </summary>
        private void Login()
        {
            try
            {
                string strRet = blogBE.WebUploadForLogin(txtAccount.Text.Trim(), txtPwd.Text);
                DataContractJsonSerializer oJsonDeal = new DataContractJsonSerializer(typeof(LoginInfo));
                using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(strRet)))
                {
                    login = (LoginInfo)oJsonDeal.ReadObject(mStream);
                }

                if (login.ret == 0)
                {
                    MicroVar.Userid = login.currData.uid;
                    MicroVar.UserNick = login.currData.nick;
                    MicroVar.userFace = login.currData.face;
                    // The account and password are kept because process() signs in again with them
                    // on every poll.
                    MicroVar.CurrAccount = txtAccount.Text.Trim();

                    MicroVar.CurrPwd = txtPwd.Text;
                    MicroVar.Province = login.currData.province;
                    MicroVar.City = login.currData.city;

                    // initControl runs only on the first successful login, even if the user signs
                    // in again.
                    if (!initFlag)
                    {
                        this.Invoke(new MethodInvoker(initControl));
                        initFlag = true;
                    }

                    this.Invoke((MethodInvoker)delegate { // on the UI thread: Mono's libgdiplus text is not thread-safe
                    lblUserName.Text = login.currData.nick;
                    picHead.Image = PublicClass.GetImage(login.currData.face);

                    lblV_info.Location = new Point(lblUserName.Location.X, lblV_info.Location.Y);
                    lblV_info.Text = login.currData.v_info;
                    if (string.IsNullOrEmpty(login.currData.v_url))
                    {
                        picVImage.Visible = false;
                    }
                    else
                    {
                        picVImage.Location = new Point(lblUserName.Location.X + lblUserName.Width + 5, picVImage.Location.Y);
                        picVImage.Image = PublicClass.GetImage(login.currData.v_url);
                        picVImage.ToolTip = login.currData.v_headname;

                    }
                    });

                    // If isRunFlag was cleared while the request was running, stop here: no event
                    // hookup and no panel switch.
                    if (!isRunFlag)
                    {
                        return;
                    }

                    this.MsgEvent += new MsgEventHandler(frmMain_MsgEvent);

                    this.Invoke((MethodInvoker)delegate { // on the UI thread: Mono's libgdiplus text is not thread-safe
                    this.panelTitle.SendToBack();
                    this.MaximumSize = new System.Drawing.Size(0, 0);
                    this.panelLogin.Visible = false;
                    this.panelMain.Visible = true;
                    this.panelMain.Dock = DockStyle.Fill;

                    // Places the window near the bottom-right of the primary screen's working
                    // area. For example, 1920 wide with a 300-wide form gives x = 1571.
                    x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width - 49;//窗体放在桌面右下角的横坐标
                    y = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height - 59;//窗体放在桌面右下角的纵坐标
                    this.SetDesktopLocation(x, y);//窗体的位置设定为桌面的右下角
                    });

                    #region
                    try
                    {
                        PublicClass.AddCookie(login.currData.sec_uid);

                        // Records the account so a second copy of the program can refuse the same
                        // login.
                        Settings.Default.CurrLoginUsers += "[" + MicroVar.CurrAccount + "]";
                        Settings.Default.Save();

                        try
                        {
                            configDto.IsRememberPwd = chkRemeberPwd.Checked ? "1" : "0";
                            configDto.IsAutoLogin = chkAutoLogin.Checked ? "1" : "0";
                            configDto.Account = txtAccount.Text.Trim();
                            // The password is kept only when it is to be remembered, or for the
                            // auto-login that signs in with it at the next start.
                            configDto.Password = chkRemeberPwd.Checked || chkAutoLogin.Checked ? txtPwd.Text : "";
                            configDto.UserHeader = picHead.Image;
                            PublicClass.SerializeConfig(configDto);
                        }
                        catch
                        {
                            // If saving the settings throws, it is tried once more. A second
                            // failure is swallowed by the outer catch and does not stop the login.
                            PublicClass.SerializeConfig(configDto);
                        }
                    }
                    catch
                    {
                    }


                    #endregion

                    // Only one polling thread is ever started. Later logins reuse it.
                    if (processThread == null)
                    {
                        processThread = new Thread(process);
                        processThread.IsBackground = true;
                        processThread.Start();
                    }
                }
                else
                {
                    HRMessageBox.Show(login.msg);
                    this.Invoke(new SetCtlState(setCtlState), true);
                }
            }
            catch (Exception)
            {
                HRMessageBox.Show("登录失败，请检查网络设置!");
                this.Invoke(new SetCtlState(setCtlState), true);
            }
        }

        /// <summary>
        /// Signs in again every 50 seconds and reads the unread counts from that response. It loops
        /// until isRunFlag is false.
        /// </summary>
        private void process()
        {
            while (isRunFlag)
            {
                try
                {
                    string strRet = blogBE.WebUploadForLogin(MicroVar.CurrAccount, MicroVar.CurrPwd);
                    DataContractJsonSerializer oJsonDeal = new DataContractJsonSerializer(typeof(LoginInfo));
                    using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(strRet)))
                    {
                        login = (LoginInfo)oJsonDeal.ReadObject(mStream);
                    }
                    // Checked again after the blocking request, so a stop requested during it
                    // takes effect before any label or pop-up changes.
                    if (!isRunFlag)
                    {
                        break;
                    }
                    if (login.ret == 0)
                    {
                        this.Invoke((MethodInvoker)delegate { // on the UI thread: Mono's libgdiplus text is not thread-safe
                        if (login.currData.new_atcount > 0)
                        {
                            lblAtNum.Text = "  " + login.currData.new_atcount.ToString();
                        }
                        else
                        {
                            lblAtNum.Text = "    ";
                        }

                        if (login.currData.new_commentcount > 0)
                        {
                            lblCommentNum.Text = "  " + login.currData.new_commentcount.ToString();
                        }
                        else
                        {
                            lblCommentNum.Text = "    ";
                        }

                        if (login.currData.new_stockcount > 0)
                        {
                            lblPipeiNum.Text = "  " + login.currData.new_stockcount.ToString();
                        }
                        else
                        {
                            lblPipeiNum.Text = "    ";
                        }

                        if (login.currData.new_fanscount > 0)
                        {
                            lblFans.Text = "  " + login.currData.new_fanscount.ToString();
                        }
                        else
                        {
                            lblFans.Text = "    ";
                        }
                        // The count labels changed text, so they are resized to fit.
                        SetLabel();
                        });

                        // Each reminder is raised only when its option is "1" and its count is
                        // positive. The type code passed along is what remindFrm_OnShowEvent
                        // switches on.
                        if (configDto.IsRemindAt == "1")
                        {
                            if (login.currData.new_atcount > 0)
                            {
                                string strAtCount = login.currData.new_atcount.ToString() + "条新@信息，点击查看";
                                // Re-checked before each pop-up so none appears after a stop
                                // request.
                                if (!isRunFlag)
                                {
                                    break;
                                }
                                this.MsgEvent(strAtCount, "1");
                            }
                        }

                        if (configDto.IsRemindComment == "1")
                        {
                            if (login.currData.new_commentcount > 0)
                            {
                                string strCommentCount = login.currData.new_commentcount.ToString() + "条新评论信息，点击查看";
                                if (!isRunFlag)
                                {
                                    break;
                                }
                                this.MsgEvent(strCommentCount, "2");
                            }
                        }
                        if (configDto.IsRemindPipei == "1")
                        {
                            if (login.currData.new_stockcount > 0)
                            {
                                string strPipeiCount = login.currData.new_stockcount.ToString() + "条新匹配信息，点击查看";
                                if (!isRunFlag)
                                {
                                    break;
                                }
                                this.MsgEvent(strPipeiCount, "3");
                            }
                        }

                        if (configDto.IsRemindNewFans == "1")
                        {
                            if (login.currData.new_fanscount > 0)
                            {
                                string strFans = login.currData.new_fanscount.ToString() + "个新粉丝,点击查看";
                                if (!isRunFlag)
                                {
                                    break;
                                }
                                this.MsgEvent(strFans, "4");
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // 50000 ms is 50 seconds between polls. A stop request can wait up to this long
                // before the loop exits.
                Thread.Sleep(50000);
            }
        }
        #endregion

        /// <summary>
        /// Same single-window rule as InitFans: recreate if disposed, otherwise bring an open one
        /// to the front.
        /// </summary>
        private void barbtnMutiKC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.frmStock.IsDisposed)
            {
                frmStock = new frmMultiStock();
            }
            else
            {
                if (!string.IsNullOrEmpty(frmStock.OpenFlag))
                {
                    frmStock.BringToFront();
                    return;
                }
            }
            frmStock.OpenFlag = "1";
            frmStock.Show();
        }

        private void barbtnKC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.frmKC.IsDisposed)
            {
                frmKC = new frmNewStock();
            }
            else
            {
                if (!string.IsNullOrEmpty(frmKC.OpenFlag))
                {
                    frmKC.BringToFront();
                    return;
                }
            }
            frmKC.OpenFlag = "1";
            frmKC.Show();
        }

        private void barbtnNeed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.frmRequire.IsDisposed)
            {
                frmRequire = new frmNewRequire();
            }
            else
            {
                if (!string.IsNullOrEmpty(frmRequire.OpenFlag))
                {
                    frmRequire.BringToFront();
                    return;
                }
            }

            frmRequire.OpenFlag = "1";
            frmRequire.Show();
        }

        private void barbtnBlog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.frmBlog.IsDisposed)
            {
                frmBlog = new frmNewBlog();
            }
            else
            {
                if (!string.IsNullOrEmpty(frmBlog.OpenFlag))
                {
                    frmBlog.BringToFront();
                    return;
                }
            }
            frmBlog.OpenFlag = "1";
            frmBlog.Show();
        }

        #region 一级标题
        private void btnNewBlog_Click(object sender, EventArgs e)
        {
            // Ignored while any list load is running, as in remindFrm_OnShowEvent.
            if (newBlogFlag || newBusinessFlag || newCommentFlag || newAtFlag || newPipeiFlag)
            {
                return;
            }
            picWaiting.Location = new Point(panelWaiting.Location.X + (panelWaiting.Width / 2 - picWaiting.Width / 2), picWaiting.Location.Y);
            lblLoading.Location = new Point(panelWaiting.Location.X + (panelWaiting.Width / 2 - lblLoading.Width / 2), lblLoading.Location.Y);
            lblType.Text = "新鲜事";
            lblType.Focus();
            btnNewBlog.BackColor = Color.CornflowerBlue;
            btnNewBusiness.BackColor = Color.LightSteelBlue;
            // Switching to this tab always restarts from page 1. That is why the list is cleared
            // before loading.
            Currpage = 1;
            if (!newBlogFlag && !newBusinessFlag)
            {
                panelWaiting.Visible = true;
                panelWaiting.BringToFront();
                this.panelWaiting.Dock = DockStyle.Fill;
                if (Currpage == 1)
                {
                    foreach (Control ctl in this.xtraScrollableBlog.Controls.Cast<Control>().ToArray()) ctl.Dispose();
                    this.xtraScrollableBlog.Controls.Clear();
                }
                newBlogFlag = true;
                Thread th = new Thread(InitBlogInfo);
                th.IsBackground = true;
                th.Start();
            }
        }
        #endregion

    }
}
