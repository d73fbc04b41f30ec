/*
 * Runs the main window's search bar, menu and tool links, the gray hint text in its input boxes,
 * and the window's own edge-hiding, dragging, rounded shape and resize hit-testing. InitSearch
 * stores the chosen search type in searchType, and btnSearch_Click later reads it to pick the page
 * that gets the escaped keyword. Every move of the window runs mStopAnchor, which records in
 * StopAnchor the screen edge the window touches. showOrHideTimer_Tick reads that value to slide
 * the window out of sight or back, depending on where the cursor is. Resize rebuilds the rounded
 * Region, and WndProc answers WM_NCHITTEST so the borderless form can be resized at its edges and
 * dragged anywhere else.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization.Json;
using Micro_BlogDTO;
using Micro_BlogCommon;
using Micro_BlogApp.Properties;

namespace Micro_BlogApp
{
    public partial class frmMain : Micro_BlogCommon.BaseForm
    {
        #region 搜索类型
        /// <summary>
        /// Stores the type code in searchType and restyles all five nav items: the chosen one turns
        /// red and bold with a check mark, the other four go black and regular. A code outside "1"
        /// to "5" matches no case, so searchType and every caption stay as they were. Each call
        /// creates a new Font for every item.
        /// </summary>
        private void InitSearch(string strSearchType)
        {
            // These codes are the same ones btnSearch_Click maps to search pages, so a new type
            // needs a case here and a case there.
            switch (strSearchType)
            {
                case "1"://IC渠道
                    this.searchType = "1";
                    this.navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Red;
                    this.navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    // The run of spaces pushes the check mark to the right of the item. Each
                    // caption uses a different count of spaces, matched to the length of its own
                    // text.
                    this.navBarItemIC.Caption = "      IC渠道                               √";

                    this.navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemFA.Caption = "      方案检索";

                    this.navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemPDF.Caption = "      PDF查询";

                    this.navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemZX.Caption = "      资讯检索";

                    this.navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemUser.Caption = "      找朋友";
                    break;
                case "2"://方案检索
                    this.searchType = "2";
                    this.navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemIC.Caption = "      IC渠道";

                    this.navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Red;
                    this.navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    this.navBarItemFA.Caption = "      方案检索                            √";

                    this.navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemPDF.Caption = "      PDF查询";

                    this.navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemZX.Caption = "      资讯检索";

                    this.navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemUser.Caption = "      找朋友";
                    break;
                case "3"://PDF查询
                    this.searchType = "3";
                    this.navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemIC.Caption = "      IC渠道";

                    this.navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemFA.Caption = "      方案检索";

                    this.navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Red;
                    this.navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    this.navBarItemPDF.Caption = "      PDF查询                              √";

                    this.navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemZX.Caption = "      资讯检索";

                    this.navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemUser.Caption = "      找朋友";
                    break;
                case "4"://资讯查询
                    this.searchType = "4";
                    this.navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemIC.Caption = "      IC渠道";

                    this.navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemFA.Caption = "      方案检索";

                    this.navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemPDF.Caption = "      PDF查询";

                    this.navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Red;
                    this.navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    this.navBarItemZX.Caption = "      资讯检索                            √";

                    this.navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemUser.Caption = "      找朋友";
                    break;
                case "5"://找朋友
                    this.searchType = "5";
                    this.navBarItemIC.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemIC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemIC.Caption = "      IC渠道";

                    this.navBarItemFA.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemFA.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemFA.Caption = "      方案检索";

                    this.navBarItemPDF.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemPDF.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemPDF.Caption = "      PDF查询";

                    this.navBarItemZX.Appearance.ForeColor = System.Drawing.Color.Black;
                    this.navBarItemZX.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular);
                    this.navBarItemZX.Caption = "      资讯检索";

                    this.navBarItemUser.Appearance.ForeColor = System.Drawing.Color.Red;
                    this.navBarItemUser.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
                    this.navBarItemUser.Caption = "      找朋友                                √";
                    break;
            }
        }

        //方案检索
        private void navBarItemFA_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Each item's handler passes its own type code, which selects the item and its search
            // page.
            InitSearch("2");
        }
        private void navBarItemPDF_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            InitSearch("3");
        }
        private void navBarItemZX_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            InitSearch("4");
        }
        private void navBarItemUser_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            InitSearch("5");
        }
        #endregion
        //搜索
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // "0" means no type has been picked yet, so the search stops before any URL is built.
            if (this.searchType == "0")
            {
                HRMessageBox.Show("请选择查询类型!");
                return;
            }
            string strSearch = this.txtSearch.Text.Trim();
            // The hint text counts as empty because txtSearch_Leave writes it back into a blank
            // box. A keyword that is only spaces trims to length 0 and is rejected too.
            if (strSearch.Length == 0 || strSearch == "请输入搜索关键字")
            {
                HRMessageBox.Show("请输入搜索关键字!");
                return;
            }

            // Each type has its own search page under MicroVar.HomePage. Uri.EscapeDataString
            // percent-encodes the keyword, so "a b" is sent as "a%20b" and Chinese text as its
            // UTF-8 bytes.
            switch (this.searchType)
            {
                case "1":
                    strSearch = MicroVar.HomePage + "/SearchR.aspx?q=" + Uri.EscapeDataString(strSearch);
                    break;
                case "2":
                    strSearch = MicroVar.HomePage + "/SearchL.aspx?q=" + Uri.EscapeDataString(strSearch);
                    break;
                case "3":
                    strSearch = MicroVar.HomePage + "/Searchpdf.aspx?q=" + Uri.EscapeDataString(strSearch);
                    break;
                case "4":
                    strSearch = MicroVar.HomePage + "/SearchW.aspx?q=" + Uri.EscapeDataString(strSearch);
                    break;
                case "5":
                    strSearch = MicroVar.HomePage + "/SearchU.aspx?q=" + Uri.EscapeDataString(strSearch);
                    break;
            }

            // Process.Start is given the URL itself, so the system opens it with its default
            // handler instead of showing it inside this form.
            System.Diagnostics.Process.Start(strSearch);
        }
        //主页
        private void picMain_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Home.aspx");
        }
        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            OpenMainForm();
        }
        private void toolStripMenuItemConfig_Click(object sender, EventArgs e)
        { 
            // Each click opens a new, modeless config window. Its close event is routed to
            // frmSetting_OnCloseEvent.
            frmConfig frm = new frmConfig();
            frm.OnCloseEvent += new frmConfig.CloseEventHandler(frmSetting_OnCloseEvent);
            frm.Show();
        }

        #region 切换账号
        /// <summary>
        /// Logs out of the window without leaving the application. It removes the current account
        /// from the stored list, shrinks the form to the fixed login size and shows the login panel
        /// in place of the main one.
        /// </summary>
        private void toolStripMenuItemChange_Click(object sender, EventArgs e)
        {
            // isRunFlag is cleared before anything else in the switch runs.
            this.isRunFlag = false;
            // CurrLoginUsers holds accounts wrapped in brackets. With "[a][b]" stored and b
            // current, the list becomes "[a]", and Save writes it to the user settings.
            Settings.Default.CurrLoginUsers = Settings.Default.CurrLoginUsers.Replace("[" + MicroVar.CurrAccount + "]", "");
            Settings.Default.Save();
            this.Size = new System.Drawing.Size(310, 581);

            // Uses the working area, so the taskbar is excluded. On a 1920x1040 area with the
            // 310x581 form, x = 1920-310-50 = 1560 and y = 1040-581-60 = 399.
            x = Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width - 50;
            y = Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height - 60;
            this.SetDesktopLocation(x, y);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Setting MaximumSize and MinimumSize to the same 310x581 as Size fixes the login
            // window at that size.
            this.MaximumSize = new System.Drawing.Size(310, 581);
            this.MinimumSize = new System.Drawing.Size(310, 581);

            this.panelLogin.Visible = true;
            // Fill docking lets the login panel cover the whole shrunken form while panelMain is
            // hidden.
            this.panelLogin.Dock = DockStyle.Fill;
            this.panelMain.Visible = false;

            setCtlState(true);
        }
        //退出系统
        private void toolStripMenuItemClose_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the whole application, not just this form.
            Application.Exit();//关闭应用程序
        }
        #endregion

        //搜索
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key. btnSearch_Click does not read its arguments, so the
            // nulls are harmless, and focus goes back to the box for the next search.
            if (e.KeyChar == (char)13)
            {
                btnSearch_Click(null,null);
                this.txtSearch.Focus();
            }
        }
        //意见建议
        private void btnAdviceSend_Click(object sender, EventArgs e)
        {
            frmNewBlog frm = new frmNewBlog();
            // The new post window opens with its text already filled in with this mention and
            // topic tag.
            frm.StrBlogInfo = "@桌面客户端 #意见建议#";
            frm.Show();
        }
        //使用帮助
        private void btnUseHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/help.html");
        }
        //关于我们
        private void btnAboutInfo_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.Show();
        }
        //光标进入时状态
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // When the box gains focus, the gray hint text is cleared so the user types into an
            // empty, black box. Because the text is compared after trimming, a typed value that
            // equals the hint is cleared as well.
            if (this.txtSearch.Text.Trim() == "请输入搜索关键字")
            {
                this.txtSearch.Text = "";
                this.txtSearch.ForeColor = Color.Black;
            }
        }
        //光标离开时状态
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            // When the box loses focus and holds only spaces, the gray hint comes back.
            // btnSearch_Click treats that hint as no keyword.
            if (this.txtSearch.Text.Trim() == "")
            {
                this.txtSearch.Text = "请输入搜索关键字";
                this.txtSearch.ForeColor = Color.Gray;
            }
        }
        //账号
        private void txtAccount_Enter(object sender, EventArgs e)
        {
            // Uses the same hint pattern as the search box, with an example address as the hint
            // text.
            if (this.txtAccount.Text.Trim() == "示例: 888@123.com")
            {
                this.txtAccount.Text = "";
                this.txtAccount.ForeColor = Color.Black;
            }
        }
        private void txtAccount_Leave(object sender, EventArgs e)
        {
            if (this.txtAccount.Text.Trim() == "")
            {
                this.txtAccount.Text = "示例: 888@123.com";
                this.txtAccount.ForeColor = Color.Gray;
            }
        }
        //密码
        private void txtPwd_Enter(object sender, EventArgs e)
        {
            if (this.txtPwd.Text.Trim() == "输入密码")
            {
                this.txtPwd.Text = "";
                this.txtPwd.ForeColor = Color.Black;
                // Masking starts only when real input begins, so the hint itself stays readable.
                this.txtPwd.Properties.PasswordChar = '*';
            }
        }
        private void txtPwd_Leave(object sender, EventArgs e)
        {
            if (this.txtPwd.Text.Trim() == "")
            {
                this.txtPwd.Text = "输入密码";
                this.txtPwd.ForeColor = Color.Gray;
                // Character 0 turns the mask off, so the restored hint shows as plain text and not
                // as asterisks.
                this.txtPwd.Properties.PasswordChar = Convert.ToChar(0);
            }
        }

        #region 跳转主页
        //跳转主页
        private void 进入电子圈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the site home page in the default browser, the same target as picMain_Click.
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Home.aspx");
        }
        //跳转注册页面
        private void linkLblRegister_Click(object sender, EventArgs e)
        {
            // Opens the site's registration page in the default browser.
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/reg.aspx");
        }
        #endregion

        #region 窗体恒靠
        //窗体位置改变时 改变DeskTop贴靠的方向
        private void frmMain_LocationChanged(object sender, EventArgs e)
        {
            // Runs after every move, including the moves made by dragging and by the hide timer.
            // StopAnchor therefore always matches the current position.
            mStopAnchor();
        }

        /// <summary>
        /// Sets StopAnchor from the form's position on the primary screen's full bounds, taskbar
        /// included. The checks run in order and the first match wins. Touching both the top and
        /// the left gives None, so a window in the top-left corner never hides. With a screen 1920
        /// wide and a form 310 wide, Left &gt;= 1610 gives Right, unless the top test matched
        /// first.
        /// </summary>
        private void mStopAnchor()
        {
            if (this.Top <= 0 && this.Left <= 0)
            {
                StopAnchor = AnchorStyles.None;
            }
            else if (this.Top <= 0)
            {
                StopAnchor = AnchorStyles.Top;
            }
            else if (this.Left >= Screen.PrimaryScreen.Bounds.Width - this.Width)
            {
                StopAnchor = AnchorStyles.Right;
            }
            else if (this.Top >= Screen.PrimaryScreen.Bounds.Height - this.Height)
            {
                StopAnchor = AnchorStyles.Bottom;
            }
            else
            {
                StopAnchor = AnchorStyles.None;
            }
        }

        /// <summary>
        /// Docked windows slide away when the cursor leaves and come back when it returns. The
        /// hidden position must still satisfy the edge test in mStopAnchor, so that the
        /// LocationChanged it raises keeps the same anchor.
        /// </summary>
        private void showOrHideTimer_Tick(object sender, EventArgs e)
        {
            // The interval is set to 500 ms on every tick, so after the first tick the timer runs
            // every half second whatever its starting value.
            showOrHideTimer.Interval = 500;//设置定时时间
            Rectangle rect = this.Bounds;
            // Bounds and Cursor.Position are both in screen coordinates for this top-level form,
            // so they can be compared directly.
            if (rect.Contains(Cursor.Position))//判断鼠标是否在窗体的范围内
            {
                switch (StopAnchor)
                {
                    case AnchorStyles.Top://在顶部
                        // With the cursor over the form, the hidden window slides back flush with
                        // its edge. Y = 0 still passes Top <= 0, so the anchor stays Top.
                        this.Location = new Point(this.Location.X, 0);                        
                        break;
                    case AnchorStyles.Top | AnchorStyles.Bottom:
                        break;

                    case AnchorStyles.Left://左
                        this.Location = new Point(0, this.Location.Y);                        
                        break;

                    case AnchorStyles.Right://右
                        // Left becomes exactly screen width minus form width, the lowest value the
                        // Right test in mStopAnchor accepts, so the anchor is kept.
                        this.Location = new Point(Screen.PrimaryScreen.Bounds.Width - this.Width, this.Location.Y);
                        break;

                    case AnchorStyles.Bottom://底部
                        // Top becomes exactly screen height minus form height, which still passes
                        // the Bottom test.
                        this.Location = new Point(this.Location.X, Screen.PrimaryScreen.Bounds.Height - this.Height);
                        break;
                }
            }
            else//如果鼠标移到窗体的范围外
            {
                switch (StopAnchor)
                {
                    case AnchorStyles.Top://顶部
                        // Moves the form up so only a 4 px strip stays on screen for the cursor to
                        // find. With Height 581, Y becomes -577, which still passes Top <= 0.
                        this.Location = new Point(this.Location.X, (this.Height - 4) * -1);
                        break;

                    case AnchorStyles.Left://左
                        this.Location = new Point((this.Width - 4) * -1, this.Location.Y);
                        break;

                    case AnchorStyles.Right://右
                        // Left = screen width - 4 still passes the Right test in mStopAnchor,
                        // because the form is wider than 4 px.
                        this.Location = new Point(Screen.PrimaryScreen.Bounds.Width - 4, this.Location.Y);
                        break;

                    case AnchorStyles.Bottom://底部
                        // Leaves a 4 px strip at the bottom of the screen. Because the form is
                        // taller than 4 px, this Top is still at least screen height minus form
                        // height, so the anchor stays Bottom.
                        this.Location = new Point(this.Location.X, Screen.PrimaryScreen.Bounds.Height - 4);
                        break;

                    case AnchorStyles.Top | AnchorStyles.Bottom:
                        break;
                }
            }
        }
        #endregion

        #region 系统关闭|缩小
        //缩小
        private void picMin_Click(object sender, EventArgs e)
        {
            // After minimizing, focus moves to the user name label and away from the clicked
            // picture.
            this.WindowState = FormWindowState.Minimized;
            this.lblUserName.Focus();
        }
        //关闭
        private void picClose_Click(object sender, EventArgs e)
        {
            // Close is followed by a focus change to the user name label.
            this.Close();
            this.lblUserName.Focus();
        }
        #endregion

        #region 鼠标进入面板|移出面板
        /// <summary>
        /// Starts a manual drag and records the grab point in form coordinates. For panelTitle the
        /// mouse position is used as it is. For other panels, their offset is added, and on Y the
        /// offset of panelMain too. Example: a panel at (10,40) inside panelMain at Y 30, clicked
        /// at (5,5), gives MousX 15 and MousY 75. The SizeAll cursor is the flag that
        /// frmMain_MouseMove checks. Any exception here, such as a sender that is not a
        /// PanelControl, is caught and ignored.
        /// </summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    DevExpress.XtraEditors.PanelControl panel = sender as DevExpress.XtraEditors.PanelControl;
                    // Capturing the mouse keeps later move and up events coming to the form even
                    // when the cursor leaves it.
                    this.Capture = true;
                    this.Cursor = Cursors.SizeAll;
                    if (panel.Name == "panelTitle")
                    {
                        MousX = e.X;
                        MousY = e.Y;
                    }
                    else
                    {
                        MousX = panel.Location.X + e.X;
                        MousY = panelMain.Location.Y + panel.Location.Y + e.Y;
                    }
                }
            }
            catch
            {
            }
        }

        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if(e.Button == MouseButtons.Left && this.Cursor==Cursors.SizeAll)
                {
                    // Moves the form by the distance between the current mouse position and the
                    // recorded grab point. Example: Left 100, MousX 15 and e.X 25 give CurrX 110.
                    CurrX = this.Left - MousX + e.X;
                    CurrY = this.Top  - MousY + e.Y;
                    this.SetDesktopLocation(CurrX, CurrY);
                }
            }
            catch
            {
            }
        }

        private void frmMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Restoring the default cursor ends the drag, because frmMain_MouseMove only moves the
            // form while the cursor is SizeAll.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 绘制圆角窗体

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // These styles make the form paint itself with double buffering. Refresh repaints it
            // before the new Region is applied.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
            Refresh();
            SetWindowRegion();
        }

        /// <summary>
        /// Clips the window to a rectangle with rounded corners of 10 px diameter, covering the
        /// current Width and Height, so it has to run again after every size change. The old Region
        /// is disposed only after the new one is assigned, so the form never holds a disposed
        /// region. The path is disposed once the Region has been built from it.
        /// </summary>
        public void SetWindowRegion()
        {
            Rectangle FormRectangle = new Rectangle(0, 0, Width, Height);
            GraphicsPath FormPath = GetRoundedRectPath(FormRectangle, 10);
            Region old = Region;
            Region = new Region(FormPath);
            FormPath.Dispose();
            if (old != null)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// Corner arcs are added clockwise from the top-left, each 90 degrees, and the figure is
        /// closed with straight edges. Example: a 310x581 rect with diameter 10 puts the arc boxes
        /// at (0,0), (300,0), (300,571) and (0,571).
        /// </summary>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int diameter)
        {
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            path.AddArc(arcRect, 180, 90);
            // arcRect is moved in place. Y is set to the bottom before X returns to the left, so
            // the third and fourth arcs share the bottom row.
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            path.CloseFigure();
            return path;
        }

        //Hittest判断
        protected override void WndProc(ref Message Msg)
        {
            // Windows asks which part of the window lies under the cursor, and the answer decides
            // resizing or dragging. LParam holds the cursor in screen coordinates, with x in the
            // low 16 bits and y in the next 16 bits, each signed (negative on a monitor left of or
            // above the primary one). They are compared with Left/Top/Right/Bottom, which are also
            // screen coordinates for this top-level form.
            if (Msg.Msg == WM_NCHITTEST)
            {
                int x, y;
                // Casting to short sign-extends each 16-bit half. An LParam of 0x00C8FFF6 gives x
                // = -10 and y = 200.
                x = (short)(Msg.LParam.ToInt64() & 0xFFFF);

                y = (short)(Msg.LParam.ToInt64()>>16);
                // The four corners are tested first with a 6 px band and the straight edges after
                // them with a 2 px band. A point within 6 px of a corner therefore resizes
                // diagonally. On a form with Right 410 and Bottom 700, the point (406,697) gives
                // bottom-right.
                if (x >= this.Right - 6 && y >= this.Bottom - 6)         //控制右边和底边，单边控制
                {
                    Msg.Result = new IntPtr(HT_BOTTOMRIGHT);
                    return;
                }
                else if (x <= this.Left + 6 && y <= this.Top + 6)
                {
                    Msg.Result = new IntPtr(HT_TOPLEFT);
                    return;
                }
                else if (x <= this.Left + 6 && y >= this.Bottom - 6)
                {
                    Msg.Result = new IntPtr(HT_BOTTOMLEFT);
                    return;
                }
                else if (x >= this.Right - 6 && y <= this.Top + 6)
                {
                    Msg.Result = new IntPtr(HT_TOPRIGHT);
                    return;
                }
                else if (x >= this.Right - 2)
                {
                    Msg.Result = new IntPtr(HT_RIGHT);
                    return;
                }
                else if (y >= this.Bottom - 2)
                {
                    Msg.Result = new IntPtr(HT_BOTTOM);
                    return;
                }
                else if (x <= this.Left + 2)
                {
                    Msg.Result = new IntPtr(HT_LEFT);
                    return;
                }
                else if (y <= this.Top + 2)
                {
                    Msg.Result = new IntPtr(HT_TOP);
                    return;
                }
                else
                {
                    // Any other point returns HT_CAPTION, which Windows treats as the caption. This lets
                    // the whole client area drag the window. Every WM_NCHITTEST branch returns
                    // without calling base.WndProc, so the default hit-test never runs.
                    Msg.Result = new IntPtr(HT_CAPTION);
                    return;
                }
            }
            // Only messages other than WM_NCHITTEST reach the base form's default handling.
            base.WndProc(ref Msg);
        }
        #endregion

        #region 屏保

        //屏保工具按钮鼠标样式重置
        private void InitToolPics()
        {
            // Puts every UserCtlPic in panelTools back into its mouseleave state and sets its
            // MouseStateflag. Controls of other types in the panel are skipped.
            for (int i = 0; i < this.panelTools.Controls.Count; i++)
            {
                if (this.panelTools.Controls[i] is UserCtlPic)
                {
                    (this.panelTools.Controls[i] as UserCtlPic).MouseStates = UserCtlPic.States.mouseleave;
                    (this.panelTools.Controls[i] as UserCtlPic).MouseStateflag = true;
                }
            }
        }

        //跳转到查询机
        private void userCtlPic1_Click(object sender, EventArgs e)
        {
            // Each tool picture opens its own page under the site's Tool folder in the default
            // browser. The form itself does not change.
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/TimeApp.aspx");
        }
        //跳转到工具
        private void userCtlPic2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/");
        }
        //跳转到315
        private void userCtlPic3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/315.aspx");
        }
        //跳转到新闻公告
        private void userCtlPic4_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/news.aspx");
        }
        //跳转到企业名称
        private void userCtlPic5_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/id.aspx");
        }
        //跳转到专利查询
        private void userCtlPic6_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/sipo.aspx");
        }
        //跳转到商标查询
        private void userCtlPic7_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/saic.aspx");
        }
        //跳转到企业注册
        private void userCtlPic8_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/BusinessCenter.aspx");
        }
        //跳转到银行
        private void userCtlPic9_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/bank.aspx");
        }
        //跳转到期货行情
        private void userCtlPic10_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/trade.aspx");
        }
        private void userCtlPic13_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/buycar.aspx");
        }
        private void userCtlPic15_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/buyh.aspx");
        }
        private void userCtlPic11_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/stock.aspx");
        }
        private void userCtlPic12_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(MicroVar.HomePage + "/Tool/forex.aspx");
        }
        #endregion
    }
}
