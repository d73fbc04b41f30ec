/*
 * Drives the main window's feed list and the controls around it. A feed load starts on the UI
 * thread: it checks five busy flags, empties the list when page 1 is wanted, sets its flag and
 * hands off to a background thread. That thread fetches ten items per page, deserializes the JSON
 * into the shared NewsInfo field, builds the item controls through Invoke and then clears its
 * flag. Paging works by counting the items already shown, while a refresh or a view switch resets
 * Currpage to 1. The rest handles the delayed profile popup, restoring from the tray and snapping
 * to a screen edge, the settings window, and the chosen search type, which is saved to the config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Micro_BlogApp
{
    public partial class frmMain : Micro_BlogCommon.BaseForm
    {
        /// <summary>
        /// Loads the "新鲜事" feed at page Currpage. It returns at once if any of the five load flags
        /// is set, so only one list load runs at a time. When Currpage is 1 the list is emptied and
        /// the waiting panel covers it; otherwise the next page is appended below what is shown.
        /// </summary>
        private void InitNewBlogInfo()
        {
            if (newBlogFlag || newBusinessFlag || newCommentFlag || newAtFlag || newPipeiFlag)
            {
                return;
            }
            // Centers the spinner horizontally over the waiting panel. For example, a panel at X 0
            // and width 300 with a picture 60 wide gives 0 + 150 - 30 = 120. Integer division
            // drops any odd pixel.
            picWaiting.Location = new System.Drawing.Point(panelWaiting.Location.X + panelWaiting.Width / 2 - picWaiting.Width / 2, picWaiting.Location.Y);
            lblLoading.Location = new System.Drawing.Point(panelWaiting.Location.X + panelWaiting.Width / 2 - lblLoading.Width / 2, lblLoading.Location.Y);

            lblType.Text = "新鲜事";
            lblType.Focus();
            // The highlighted button marks which feed is active.
            this.btnNewBlog.BackColor = Color.CornflowerBlue;
            this.btnNewBusiness.BackColor = Color.LightSteelBlue;

            if (!newBlogFlag && !newBusinessFlag)
            {
                if (Currpage == 1)
                {
                    this.panelWaiting.Visible = true;
                    this.panelWaiting.BringToFront();
                    this.panelWaiting.Dock = DockStyle.Fill;
                    // ToArray copies the list first, because disposing a control also removes it
                    // from its parent and would change the collection while it is being
                    // enumerated. Clear on its own would only detach the controls and would not
                    // dispose them.
                    foreach (Control ctl in this.xtraScrollableBlog.Controls.Cast<Control>().ToArray()) ctl.Dispose();
                    this.xtraScrollableBlog.Controls.Clear();
                }

                // The busy flag is set here, on the UI thread, before the thread starts.
                newBlogFlag = true;
                Thread mythd = new Thread(new ThreadStart(InitBlogInfo));
                // As a background thread, the fetch does not keep the process alive after the
                // window closes.
                mythd.IsBackground = true;
                mythd.Start();
            }

        }

        /// <summary>
        /// Button for the "生意" feed. Unlike InitNewBusinessInfo, it always starts again at page 1
        /// and clears the list, so it switches the view rather than paging.
        /// </summary>
        private void btnNewBusiness_Click(object sender, EventArgs e)
        {
            if (newBlogFlag || newBusinessFlag || newCommentFlag || newAtFlag || newPipeiFlag)
            {
                return;
            }
            picWaiting.Location = new System.Drawing.Point(panelWaiting.Location.X + panelWaiting.Width / 2 - picWaiting.Width / 2, picWaiting.Location.Y);
            lblLoading.Location = new System.Drawing.Point(panelWaiting.Location.X + panelWaiting.Width / 2 - lblLoading.Width / 2, lblLoading.Location.Y);
            lblType.Text = "生意";
            lblType.Focus();
            this.btnNewBlog.BackColor = Color.LightSteelBlue;
            this.btnNewBusiness.BackColor = Color.CornflowerBlue;
            Currpage = 1;
            if (!newBlogFlag && !newBusinessFlag)
            {
                this.panelWaiting.Visible = true;
                this.panelWaiting.BringToFront();
                this.panelWaiting.Dock = DockStyle.Fill;
                foreach (Control ctl in this.xtraScrollableBlog.Controls.Cast<Control>().ToArray()) ctl.Dispose();
                this.xtraScrollableBlog.Controls.Clear();
                newBusinessFlag = true;
                Thread mythd = new Thread(new ThreadStart(InitBusinessInfo));
                mythd.IsBackground = true;
                mythd.Start();
            }
        }
        #region 请求查询个人生意信息
        /// <summary>
        /// Paging entry for the "生意" feed, called by the More control and the refresh icon. It
        /// keeps the current Currpage and clears the list only when that is 1.
        /// </summary>
        private void InitNewBusinessInfo()
        {
            if (newBlogFlag || newBusinessFlag || newCommentFlag || newAtFlag || newPipeiFlag)
            {
                return;
            }
            picWaiting.Location = new System.Drawing.Point(panelWaiting.Location.X + panelWaiting.Width / 2 - picWaiting.Width / 2, picWaiting.Location.Y);
            lblLoading.Location = new System.Drawing.Point(panelWaiting.Location.X + panelWaiting.Width / 2 - lblLoading.Width / 2, lblLoading.Location.Y);
            lblType.Text = "生意";
            lblType.Focus();
            this.btnNewBlog.BackColor = Color.LightSteelBlue;
            this.btnNewBusiness.BackColor = Color.CornflowerBlue;

            if (!newBlogFlag && !newBusinessFlag)
            {
                if (Currpage == 1)
                {
                    this.panelWaiting.Visible = true;
                    this.panelWaiting.BringToFront();
                    this.panelWaiting.Dock = DockStyle.Fill;
                    foreach (Control ctl in this.xtraScrollableBlog.Controls.Cast<Control>().ToArray()) ctl.Dispose();
                    this.xtraScrollableBlog.Controls.Clear();
                }
                newBusinessFlag = true;
                Thread mythd = new Thread(new ThreadStart(InitBusinessInfo));
                mythd.IsBackground = true;
                mythd.Start();
            }
        }

        #endregion

        #region 初始化信息
        /// <summary>
        /// Worker-thread body for the feed. Invoke blocks until the UI thread has hidden the
        /// waiting panel, so the flag is cleared only after the list is shown.
        /// </summary>
        private void InitBlogInfo()
        {
            // The flag stays set for the whole fetch so that the busy checks block other loads; the
            // starters set it already, on the UI thread. GetNewBlogsOrBusiness catches its own
            // exceptions, so the reset below is reached.
            newBlogFlag = true;
            GetNewBlogsOrBusiness("1", Currpage.ToString());
            this.Invoke((MethodInvoker)delegate { // on the UI thread
            panelWaiting.Visible = false;
            xtraScrollableBlog.Dock = DockStyle.Fill;
            });
            newBlogFlag = false;
        }
        /// <summary>
        /// Same as InitBlogInfo for the "生意" feed, guarded by newBusinessFlag instead.
        /// </summary>
        private void InitBusinessInfo()
        {
            newBusinessFlag = true;
            GetNewBlogsOrBusiness("2", Currpage.ToString());
            this.Invoke((MethodInvoker)delegate { // on the UI thread
            panelWaiting.Visible = false;
            xtraScrollableBlog.Dock = DockStyle.Fill;
            });
            newBusinessFlag = false;
        }
        /// <summary>
        /// Fetches one page for the logged-in uid and rebuilds or extends the list. A type of "1"
        /// asks for the news feed and any other value asks for business. The page size is fixed at
        /// "10", which ctlMore_OnMoreEvent relies on to compute the next page. This runs on a
        /// worker thread, so all control work happens inside the Invoke below.
        /// </summary>
        private void GetNewBlogsOrBusiness(string type, string page)
        {
            try
            {
                string context = string.Empty;
                if (type == "1")
                {
                    context = blogBE.WebUploadForGetNews(login.currData.uid, page, "10");
                }
                else
                {
                    context = blogBE.WebUploadForGetBusiness(login.currData.uid, page, "10");
                }
                // Both feeds are read into the same GetNewsInfo contract.
                System.Runtime.Serialization.Json.DataContractJsonSerializer deserializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(Micro_BlogCommon.DataContractClass.GetNewsInfo));
                using (System.IO.MemoryStream jsonReader = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(context)))
                {
                    // NewsInfo is a form field shared by both feeds, and the most recent finished
                    // fetch overwrites it.
                    NewsInfo = (Micro_BlogCommon.DataContractClass.GetNewsInfo)deserializer.ReadObject(jsonReader);
                }
                // btnCancel_Click clears isRunFlag. A cancelled fetch still completes its request
                // but leaves the list as it is.
                if (!isRunFlag)
                {
                    return;
                }
                this.Invoke((MethodInvoker)delegate { // on the UI thread: Mono's libgdiplus text is not thread-safe
                // Page 1 replaces the whole list; later pages are appended after the items already
                // shown.
                if (page == "1")
                {
                    foreach (Control ctl in this.xtraScrollableBlog.Controls.Cast<Control>().ToArray()) ctl.Dispose();
                    this.xtraScrollableBlog.Controls.Clear();
                }
                // A nonzero ret stops before any item is added. Code 4 ends quietly, every other
                // code shows the server's msg, and both paths clear isLogining.
                if (NewsInfo.ret != 0)
                {
                    if (NewsInfo.ret != 4)
                    {
                        Micro_BlogCommon.HRMessageBox.Show(NewsInfo.msg);
                    }
                    this.isLogining = false;
                    return;
                }
                //*先清除所有组件布局。
                this.xtraScrollableBlog.BackgroundImage = null;
                for (int i = 0; i < NewsInfo.currData.currInfo.Count; i++)
                {
                    UserCtlBlog ctlBlog = new UserCtlBlog();
                    // Each item control gets the list's current width and one entry of currInfo,
                    // taken in the order the server sent them.
                    ctlBlog.CurrWidth = xtraScrollableBlog.Width;   //*设置每个组件的宽度
                    ctlBlog.NewBlog = NewsInfo.currData.currInfo[i];

                    ctlBlog.Dock = DockStyle.Top;

                    // This code already runs on the UI thread, so this Invoke calls AddNewUserCtl
                    // directly and returns once the item is added.
                    this.Invoke(new operateCtl(AddNewUserCtl), ctlBlog);//当前窗体和ctlBlog


                }
                // A page of ten or more items means more may exist, so a More control goes at the
                // end. A shorter page, including an empty one, ends the list without it.
                if (NewsInfo.currData.currInfo.Count >= 10)
                {
                    Micro_BlogCommon.UserCtlMore ctlMore = new Micro_BlogCommon.UserCtlMore();
                    ctlMore.Dock = DockStyle.Top;
                    ctlMore.OnMoreEvent += new Micro_BlogCommon.UserCtlMore.AddMore(ctlMore_OnMoreEvent);

                    this.Invoke(new opeMoreCtl(AddUserMoreCtl), ctlMore);
                }
                });
            }
            catch (Exception ex)
            {
                // Any network, JSON or UI error ends here with one generic message. The list keeps
                // whatever was added before the failure.
                Micro_BlogCommon.HRMessageBox.Show("载入信息失败，请重试!");
            }
        }

        /// <summary>
        /// Handles a click on the More control at the end of the list. The control is removed first
        /// so that the count holds only items. With 20 items shown, 20 / 10 + 1 = 3 is the next
        /// page. The loader is then chosen by the header text, and a text that matches no case
        /// loads nothing.
        /// </summary>
        void ctlMore_OnMoreEvent(Micro_BlogCommon.UserCtlMore uctl)
        {
            //*点击更多时要把他删掉，以保存原来流程
            this.xtraScrollableBlog.Controls.Remove(uctl);
            Currpage = ((this.xtraScrollableBlog.Controls.Count) / 10) + 1;
            switch (this.lblType.Text)
            {
                case "新鲜事":
                    InitNewBlogInfo();
                    break;
                case "生意":
                    InitNewBusinessInfo();
                    break;
                // The codes "1", "2" and "3" match those that picRefresh_Click sends for the same
                // headers.
                case "@我的":
                    InitAtCommentPiPeiInfo("1");
                    break;
                case "评论":
                    InitAtCommentPiPeiInfo("2");
                    break;
                case "匹配":
                    InitAtCommentPiPeiInfo("3");
                    break;
            }
        }
        #endregion

        #region 异步控件
        //*添加左右二个组件,//定义一个异步操作
        ///*这2个委托主要是用于,操作controls集合，因为是从别的进程调用的，必须这么做*/

        private void AddNewUserCtl(UserCtlBlog user)
        {
            // Each item is docked to the top. BringToFront moves it to index 0, which the docking
            // layout places last, so the new item sits below the earlier ones and the list keeps
            // the server's order.
            this.xtraScrollableBlog.Controls.Add(user);
            user.BringToFront();
        }

        private void AddUserMoreCtl(Micro_BlogCommon.UserCtlMore user)
        {
            // The More control follows the same rule, so it appears under the last item.
            this.xtraScrollableBlog.Controls.Add(user);
            user.BringToFront();
        }
        #endregion
        #region 其他事件
        private void picRefresh_Click(object sender, EventArgs e)
        {
            // Every view reloads from the first page. Feed views go through their InitNew methods,
            // the @, comment and match views through remindFrm_OnShowEvent.
            Currpage = 1;
            switch (this.lblType.Text) //用来判断，状态
            {
                case "新鲜事":
                    InitNewBlogInfo();
                    break;
                case "生意":
                    InitNewBusinessInfo();
                    break;
                case "@我的":
                    remindFrm_OnShowEvent("1");
                    break;
                case "评论":
                    remindFrm_OnShowEvent("2");
                    break;
                case "匹配":
                    remindFrm_OnShowEvent("3");
                    break;
            }
        }



        #region 定时，显示当前的时间和时间
        /// <summary>
        /// Shared by several labels through sender. MouseLeave puts the transparent background
        /// back.
        /// </summary>
        private void label1_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.BackColor = Color.IndianRed;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.BackColor = Color.Transparent;
        }

        private void lblMainPage_Click(object sender, EventArgs e)
        {
            // Opens Home.aspx under MicroVar.HomePage with the system's default handler for that
            // address.
            Process.Start(Micro_BlogCommon.MicroVar.HomePage + "/Home.aspx");
        }
        #endregion


        #region  显示状态条
        /// <summary>
        /// Returns to the feed view. The busy check comes first so the header and buttons do not
        /// change while a load is running. InitNewBlogInfo then replaces the loading text in
        /// lblType with "新鲜事".
        /// </summary>
        private void lblMain_Click(object sender, EventArgs e)
        {
            if (newBlogFlag || newBusinessFlag || newCommentFlag || newAtFlag || newPipeiFlag)
            {
                return;
            }
            lblType.Text = "新鲜事加载...";
            btnNewBlog.Visible = true;
            btnNewBusiness.Visible = true;
            Currpage = 1;
            userTabControl1_OnShowEvent(1);
            InitNewBlogInfo();
        }
        #endregion
        #region 显示对我的回复，对我转发
        private void lblAtNum_Click(object sender, EventArgs e)
        {
            Currpage = 1;
            remindFrm_OnShowEvent("1");
        }

        private void lblCommentNum_Click(object sender, EventArgs e)
        {
            Currpage = 1;
            remindFrm_OnShowEvent("2");
        }

        private void lblPipeiNum_Click(object sender, EventArgs e)
        {
            Currpage = 1;
            remindFrm_OnShowEvent("3");
        }

        private void lblFans_Click(object sender, EventArgs e)
        {
            remindFrm_OnShowEvent("4");
        }

        #endregion

        #region 显示microLib
        private void lblSend_Click(object sender, EventArgs e)
        {
            dropDownButton1.ShowDropDown();
        }
        #endregion
        #region 显示系统设置，包括网络频率，类型，换肤等
        /// <summary>
        /// Opens the settings window. A new one is created when the last one was closed and
        /// disposed, since a disposed form cannot be shown again.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            if (frmSetting.IsDisposed)
            {
                frmSetting = new frmConfig();
            }
            // Detached first, so that a reused window holds the handler once.
            frmSetting.OnCloseEvent -= new frmConfig.CloseEventHandler(frmSetting_OnCloseEvent);
            frmSetting.OnCloseEvent += new frmConfig.CloseEventHandler(frmSetting_OnCloseEvent);
            frmSetting.Show();
            frmSetting.Activate();
        }
        /// <summary>
        /// Runs when the settings window closes. It rereads the saved configuration and applies the
        /// always-on-top choice, where an IsAllFront of "1" means on top and any other value means
        /// not.
        /// </summary>
        void frmSetting_OnCloseEvent()
        {
            configDto = Micro_BlogCommon.PublicClass.DeSerializeConfig();

            if (configDto.IsAllFront == "1")
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }
        #endregion

        #region 显示个人博客的信息
        /// <summary>
        /// Shows the user's profile popup after the cursor has rested on the head picture for one
        /// second. picHead_MouseLeave clears IsInControl, which is checked after the wait and again
        /// just before showing, so leaving at any point cancels the popup.
        /// </summary>
        private void picHead_MouseEnter(object sender, EventArgs e)
        {
            IsInControl = true;
            // The wait and the request run on a worker thread, so the window keeps answering and
            // picHead_MouseLeave can cancel the popup meanwhile.
            Thread thd = new Thread(delegate()
            {
            System.Threading.Thread.Sleep(1000);
            if (!IsInControl)
            {
                return;
            }
            try
            {
                // The current user's id is passed as both arguments.
                string context = blogBE.GetUserInfo(Micro_BlogCommon.MicroVar.Userid, Micro_BlogCommon.MicroVar.Userid);
                System.Runtime.Serialization.Json.DataContractJsonSerializer deserializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(Micro_BlogCommon.DataContractClass.UserInfo));
                Micro_BlogCommon.DataContractClass.UserInfo userInfo;
                using (System.IO.MemoryStream jsonReader = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(context)))
                {
                    userInfo = (Micro_BlogCommon.DataContractClass.UserInfo)deserializer.ReadObject(jsonReader);
                }
                // A failed lookup shows nothing, and so does any exception, which the empty catch
                // below swallows.
                if (userInfo.ret != 0)
                {
                    return;
                }
                this.Invoke((MethodInvoker)delegate { // on the UI thread
                // The cursor may have left while the request ran.
                if (!IsInControl)
                {
                    return;
                }
                frmUser.UserInfo = userInfo.currData;
                // The popup goes to the left of the main window when it fits, and against the
                // window's right edge otherwise. For example, Left 500 with a popup 300 wide gives
                // x = 200. Left 300 gives 0, which is not above 0, so x becomes Right. The popup
                // sits 22 pixels below the window's top.
                if (this.Left - frmUser.Width > 0)
                {
                    x = this.Left - frmUser.Width;
                }
                else
                {
                    x = this.Right;
                }
                y = this.Top + 22;
                frmUser.SetDesktopLocation(x, y);
                frmUser.Visible = true;
                SetActiveWindow(actform);
                });

            }
            catch (Exception ex) { }
            });
            thd.IsBackground = true;
            thd.Start();
        }

        /// <summary>
        /// Clears the flag that a pending popup thread checks, and hides the popup at once.
        /// </summary>
        private void picHead_MouseLeave(object sender, EventArgs e)
        {
            IsInControl = false;
            frmUser.Visible = false;
        }
        #endregion
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            // A minimized window leaves the taskbar, and double-clicking the tray icon brings it
            // back through OpenMainForm.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                this.ShowInTaskbar = false;
            }
        }
        #region 关闭到托盘
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            OpenMainForm();
        }

        /// <summary>
        /// Brings the window back. A minimized window is hidden, restored to Normal, activated, and
        /// shown again with its taskbar button. Any other window is moved onto the screen edge
        /// named by StopAnchor.
        /// </summary>
        private void OpenMainForm()
        {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                this.Visible = false;
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.Activate();
                this.ShowInTaskbar = true;
                this.Visible = true;
                return;
            }
            switch (StopAnchor)
            {
                case AnchorStyles.Top:
                    this.Location = new Point(this.Location.X, 0);
                    break;
                case AnchorStyles.Left:
                    this.Location = new Point(0, this.Location.Y);
                    break;
                case AnchorStyles.Right:
                    // For the right edge, x is the screen width minus the window width, e.g. 1920
                    // - 300 = 1620. Only the primary screen is used.
                    this.Location = new Point(Screen.PrimaryScreen.Bounds.Width - this.Width, this.Location.Y);
                    break;
                case AnchorStyles.Bottom:
                    this.Location = new Point(this.Location.X, Screen.PrimaryScreen.Bounds.Height - this.Height);
                    break;
                // Top and Bottom together, or any other anchor, keep the current location.
                case AnchorStyles.Bottom | AnchorStyles.Top:

                    break;
                default:

                    break;
            }
            // Only the edge path resets the timer interval; the minimized path has already
            // returned.
            this.showOrHideTimer.Interval = 3000;
            this.Activate();

        }


        #endregion
        #endregion

        /// <summary>
        /// Keeps a running fetch from touching the list (see the isRunFlag check in
        /// GetNewBlogsOrBusiness). Any exception from setCtlState is ignored.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                isRunFlag = false;
                setCtlState(true);
            }
            catch { }
        }

        #region 选择方案检索
        /// <summary>
        /// Selects a search type from the clicked navigation item. The trimmed caption picks the
        /// case. The chosen item turns red and bold and gets padding and a "√" mark, the other four
        /// go back to black regular text, and searchType becomes "1" to "5".
        /// </summary>
        private void navBarItemIC_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            NavBarItem nbi = sender as NavBarItem;
            // Trim removes only the outer spaces, so a selected item's caption still ends in "√"
            // and matches no case. Clicking that item again changes no style and leaves searchType
            // as it was.
            switch (nbi.Caption.Trim())
            {
                case "IC渠道":
                    searchType = "1";
                    navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Red;
                    navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    navBarItemIC.Caption = "      IC渠道                               √";
                    navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemFA.Caption = "      方案检索";
                    navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemPDF.Caption = "      PDF查询";
                    navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemZX.Caption = "      资讯检索";
                    navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemUser.Caption = "      找朋友";
                    break;
                case "方案检索":
                    searchType = "2";
                    navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemIC.Caption = "      IC渠道";
                    navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Red;
                    navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    navBarItemFA.Caption = "      方案检索                            √";
                    navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemPDF.Caption = "      PDF查询";
                    navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemZX.Caption = "      资讯检索";
                    navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemUser.Caption = "      找朋友";
                    break;
                case "PDF查询":
                    searchType = "3";
                    navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemIC.Caption = "      IC渠道";
                    navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemFA.Caption = "      方案检索";
                    navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Red;
                    navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    navBarItemPDF.Caption = "      PDF查询                               √";
                    navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemZX.Caption = "      资讯检索";
                    navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemUser.Caption = "      找朋友";
                    break;
                case "资讯检索":
                    searchType = "4";
                    navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemIC.Caption = "      IC渠道";
                    navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemFA.Caption = "      方案检索";
                    navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemPDF.Caption = "      PDF查询";
                    navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Red;
                    navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    navBarItemZX.Caption = "      资讯检索                            √";
                    navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemUser.Caption = "      找朋友";
                    break;
                case "找朋友":
                    searchType = "5";
                    navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemIC.Caption = "      IC渠道";
                    navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemFA.Caption = "      方案检索";
                    navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemPDF.Caption = "      PDF查询";
                    navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Black;
                    navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    navBarItemZX.Caption = "      资讯检索";
                    navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Red;
                    navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    navBarItemUser.Caption = "      找朋友                               √";
                    break;
            }
            //在选择之后，把他记录到我们的skin 配置文件里面
            configDto.SearchType = searchType;
            Micro_BlogCommon.PublicClass.SerializeConfig(configDto);
        }

        #endregion
    }
}
