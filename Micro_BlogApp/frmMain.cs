/*
 * Main window of a desktop blog client, placed near the lower-right corner of the primary screen.
 * It first shows a login panel and hides the tabbed main panel. Load reads saved settings from
 * PublicClass.DeSerializeConfig and a config.xml file, fills the login fields and may log in at
 * once through btnLogin_Click. Tab changes from userTabControl1 arrive in
 * userTabControl1_OnShowEvent, which swaps the four content panels and, for the feed tab, calls
 * InitBlog; InitBlog loads the feed on a worker thread and uses newBlogFlag to keep a second load
 * from starting. Closing either hides the window or clears cookies and the stored list of
 * logged-in users.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Micro_BlogBE;
using Micro_BlogCommon;
using Micro_BlogDTO;
using Micro_BlogCommon.DataContractClass;

namespace Micro_BlogApp
{
    public partial class frmMain : BaseForm
    {
        private bool isLogining = false;

        /// <summary>
        /// Starts as a default instance and is replaced in frmMain_Load. frmMain_FormClosing reads
        /// CloseType from it, so a close before Load sees the default object's values.
        /// </summary>
        private ConfigDTO configDto = new ConfigDTO();

        #region 声明变量
        BlogOperator blogBE = new BlogOperator();

        LoginInfo login;

        /// <summary>
        /// Page counter that starts at 1.
        /// </summary>
        int Currpage = 1;

        GetNewsInfo NewsInfo;

        /// <summary>
        /// Desktop position computed in frmMain_Load and passed to SetDesktopLocation.
        /// </summary>
        int x;
        int y;

        int remindNum = 0;

        /// <summary>
        /// Set in the constructor before this form is shown, so it holds the window that was active
        /// on the calling thread at that moment, or IntPtr.Zero if there was none.
        /// </summary>
        IntPtr actform = IntPtr.Zero;

        int MousX, MousY;
        int CurrX, CurrY;
        bool initFlag = false;

        string initType = string.Empty;

        Thread processThread;

        //是否有新消息
        private bool newBlogFlag;
        private bool newBusinessFlag;
        private bool newCommentFlag;
        private bool newAtFlag;
        private bool newPipeiFlag;

        bool IsInControl = false;

        internal AnchorStyles StopAnchor;

        /// <summary>
        /// Each child window is created once, together with the main form, and the field keeps that
        /// instance. frmUser is shown and then hidden in frmMain_Load.
        /// </summary>
        private frmFans frmFans = new frmFans();
        private bool isRunFlag = true;
        private frmMultiStock frmStock = new frmMultiStock();
        private frmNewStock frmKC = new frmNewStock();
        private frmNewRequire frmRequire = new frmNewRequire();
        private frmNewBlog frmBlog = new frmNewBlog();
        private frmConfig frmSetting = new frmConfig();
        private frmUserInfo frmUser = new frmUserInfo();
        #endregion

        #region 控件
        private DevExpress.XtraEditors.PanelControl panelMainInfo;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelLogin;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.CheckEdit chkAutoLogin;
        private DevExpress.XtraEditors.CheckEdit chkRemeberPwd;
        private DevExpress.XtraEditors.TextEdit txtPwd;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barbtnBlog;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barbtnNeed;
        private DevExpress.XtraBars.BarButtonItem barbtnKC;
        private DevExpress.XtraBars.BarButtonItem barbtnMutiKC;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevExpress.XtraEditors.PictureEdit picMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConfig;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemChange;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClose;
        private DevExpress.XtraEditors.MarqueeProgressBarControl ProgressBar;
        private System.Windows.Forms.GroupBox gbLogin;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.PictureEdit picVImage;
        private DevExpress.XtraEditors.LabelControl lblV_info;
        private DevExpress.XtraEditors.LabelControl lblLoading;
        private DevExpress.XtraEditors.PanelControl panelForSearch;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelForMainInfo;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableBlog;
        private DevExpress.XtraEditors.PanelControl panelWaiting;
        private DevExpress.XtraEditors.PictureEdit picWaiting;
        private DevExpress.XtraEditors.PanelControl panelControl20;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.PictureEdit picRefresh;
        private DevExpress.XtraEditors.PanelControl panelForMore;
        private DevExpress.XtraEditors.SimpleButton btnAboutInfo;
        private DevExpress.XtraEditors.SimpleButton btnUseHelp;
        private DevExpress.XtraEditors.SimpleButton btnAdviceSend;
        private DevExpress.XtraEditors.PanelControl panelForTools;
        private UserCtlPic PicHeader;
        private UserCtlPic picHead;
        private UserTabControl userTabControl1;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItemIC;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFA;
        private DevExpress.XtraNavBar.NavBarItem navBarItemPDF;
        private DevExpress.XtraNavBar.NavBarItem navBarItemZX;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private UserCtlLabel lblMain;
        private UserCtlLabel lblPipeiNum;
        private UserCtlLabel lblCommentNum;
        private UserCtlLabel lblAtNum;
        private UserCtlLabel lblFans;
        private DevExpress.XtraEditors.LabelControl lblLogin;
        private System.Windows.Forms.LinkLabel linkLblRegister;
        private DevExpress.XtraEditors.LabelControl lblLogin1;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private UserCtlLabel lblMainPage;
        private System.Windows.Forms.ToolStripMenuItem 进入电子圈ToolStripMenuItem;
        private System.Windows.Forms.Timer showOrHideTimer;
        private UserCtlLabel lblSend;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private System.Windows.Forms.Label label2;
        private UserCtlLabel btnNewBlog;
        private UserCtlLabel btnNewBusiness;
        private DevExpress.XtraEditors.PanelControl panelTitle;
        private UserCtlPic picMin;
        private UserCtlPic picClose;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private UserCtlPic userCtlPic4;
        private UserCtlPic userCtlPic3;
        private UserCtlPic userCtlPic2;
        private UserCtlPic userCtlPic1;
        private UserCtlPic userCtlPic8;
        private UserCtlPic userCtlPic7;
        private UserCtlPic userCtlPic6;
        private UserCtlPic userCtlPic5;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private UserCtlPic userCtlPic15;
        private UserCtlPic userCtlPic13;
        private UserCtlPic userCtlPic12;
        private UserCtlPic userCtlPic11;
        private UserCtlPic userCtlPic10;
        private UserCtlPic userCtlPic9;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private UserCtlPic userCtlPic20;
        private UserCtlPic userCtlPic19;
        private UserCtlPic userCtlPic18;
        private UserCtlPic userCtlPic17;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private UserCtlPic userCtlPic21;
        private UserCtlPic userCtlPic16;
        private UserCtlPic userCtlPic14;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableTools;
        private DevExpress.XtraEditors.PanelControl panelTools;
        private UserCtlPic btnSearch;
        private DevExpress.XtraNavBar.NavBarItem navBarItemUser;
        #endregion

        #region 声明API函数
        /// <summary>
        /// 声明GetActiveWindow API获得调用该函数窗体句柄
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetActiveWindow")]
        public static extern IntPtr GetActiveWindow();
        /// <summary>
        /// 声明SetActiveWindow API设置一个窗体为活动窗口
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetActiveWindow")]
        public static extern IntPtr SetActiveWindow(IntPtr hwnd);
        /// <summary>
        /// 声明ShowWindow API设置窗体的显示状态
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        #endregion

        /// <summary>
        /// Win32 message that asks a window what part of itself lies under the cursor. The HT_
        /// values below are the answers to that message: each one names a border, a corner or the
        /// caption.
        /// </summary>
        const int WM_NCHITTEST = 0x0084;

        const int HT_LEFT = 10;

        const int HT_RIGHT = 11;

        const int HT_TOP = 12;

        const int HT_TOPLEFT = 13;

        const int HT_TOPRIGHT = 14;

        const int HT_BOTTOM = 15;

        const int HT_BOTTOMLEFT = 16;

        const int HT_BOTTOMRIGHT = 17;

        /// <summary>
        /// Returning HT_CAPTION for a point makes Windows treat it as the title bar, so dragging
        /// there moves the window.
        /// </summary>
        const int HT_CAPTION = 0x2;

        public frmMain()
        {
            // Must run first: the statements below and every handler use the controls it creates.
            InitializeComponent();
            #region 获取当前窗口句柄
            actform = GetActiveWindow();
            // The object is created and not stored anywhere.
            DXP_CHS.LauChinese chs = new DXP_CHS.LauChinese();
            
            #endregion
        }
        /// <summary>
        /// 查询的类型
        /// </summary>
        string searchType = "0";
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // 310×581 is also set as both MaximumSize and MinimumSize further down, so the window
            // keeps exactly this size.
            this.Size = new Size(310, 581);
            #region 设置显示位置
            // Only the working-area size is used, so the offsets are measured from the screen
            // origin. For example, a 1920×1040 working area gives x = 1920 − 310 − 50 = 1560 and y
            // = 1040 − 581 − 60 = 399. That leaves a 50-pixel gap on the right and a 60-pixel gap
            // at the bottom.
            x = Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width - 50;

            y = Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height - 60;

            this.SetDesktopLocation(x, y);
            #endregion

            #region 设置鼠标经过事件

            // These CurrType settings pick the hover behaviour of the custom picture and label
            // buttons.
            picMin.CurrType = UserCtlPic.Type.Min;
            picClose.CurrType = UserCtlPic.Type.Min;

            btnNewBlog.CurrType = UserCtlLabel.Type.Min;
            btnNewBusiness.CurrType = UserCtlLabel.Type.Min;
            btnSearch.CurrType = UserCtlPic.Type.Min;
            #endregion

            #region 去掉线程跨线程控制
            // This is a static setting, so it turns off the check for every control in the
            // process. Code running on a worker thread, such as InitBlogInfo started from
            // InitBlog, can then touch controls without the debugger exception.
            CheckForIllegalCrossThreadCalls = false;
            #endregion

            #region 窗体属性
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MaximumSize = new Size(310, 581);
            this.MinimumSize = new Size(310, 581);
            #endregion
            // Until login succeeds only the login panel is visible; it fills the form and the main
            // panel stays hidden.
            panelLogin.Visible = true;
            panelLogin.Dock = DockStyle.Fill;
            panelMain.Visible = false;
            // Replaces the default configuration object. Every saved option used below
            // (auto-login, remember password, search type, always-on-top) comes from this result.
            configDto = PublicClass.DeSerializeConfig();

            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();

            // XmlDocument.Load throws if the file or folder is missing. The next line reads the
            // first child of the document's second top-level node, which is normally the root
            // element after the XML declaration. A file without a declaration, or with an empty
            // root, makes that index lookup throw.
            xml.Load(Application.StartupPath + "\\config\\config.xml");
            //获取首页URL
            MicroVar.HomePage = xml.ChildNodes[1].ChildNodes[0].InnerText;

            // Options are stored as strings, and only "1" counts as on.
            chkAutoLogin.Checked = configDto.IsAutoLogin == "1";

            // Show creates the child window and its handle first. ShowWindow with command 0 then
            // hides it, and SetSize runs on a window that already exists.
            frmUser.Show();
            ShowWindow(frmUser.Handle, 0);
            frmUser.SetSize();//重新计算ToolBar的位置
            this.MouseWheel += new MouseEventHandler(frmMain_MouseWheel);

            // The handler is subscribed first and then called with 0, so the form opens on the
            // search tab.
            userTabControl1.OnShowEvent += new UserTabControl.ShowEventHandler(userTabControl1_OnShowEvent);
            userTabControl1_OnShowEvent(0);

            #region 初始化查询框信息
            // An empty or null saved type leaves the search box as the designer set it.
            if (!string.IsNullOrEmpty(configDto.SearchType))
            {
                InitSearch(configDto.SearchType);
            }
            #endregion
            // With a saved password, both fields are filled, the password is masked, and the hint
            // labels and register link are hidden. Without one, only a saved account name hides
            // them.
            if (configDto.IsRememberPwd == "1")
            {
                txtAccount.Text = configDto.Account;
                txtPwd.Text = configDto.Password;
                txtPwd.Properties.PasswordChar = '*';
                lblLogin.Visible = false;
                lblLogin1.Visible = false;
                linkLblRegister.Visible = false;
                chkRemeberPwd.Checked = true;
            }
            else
            {
                if (!string.IsNullOrEmpty(configDto.Account))
                {
                    txtAccount.Text = configDto.Account;
                    lblLogin.Visible = false;
                    lblLogin1.Visible = false;
                    linkLblRegister.Visible = false;
                }
                chkRemeberPwd.Checked = false;
            }
            // Of these three calls, only the last one that succeeds decides which control ends up
            // with focus.
            txtAccount.Focus();
            txtPwd.Focus();
            linkLblRegister.Focus();
            // A null header keeps the designer image.
            if (configDto.UserHeader != null)
            {
                PicHeader.Image = configDto.UserHeader;
            }
            // Auto-login only needs a non-null account, so it fills the password from the config
            // even when remember-password is off. The handler is called with null sender and args,
            // so it must not read them. It runs inside Load, before TopMost is set and before the
            // timer starts.
            if (configDto.IsAutoLogin == "1" && configDto.Account != null)
            {
                txtAccount.Text = configDto.Account;
                txtPwd.Text = configDto.Password;
                btnLogin_Click(null, null);
            }
            // Any value other than "1", including null, leaves the window not always-on-top.
            if (configDto.IsAllFront == "1")
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
            // Started last, after the position, panels and the login state are set.
            showOrHideTimer.Start();
        }
        /// <summary>
        /// tabcontrol 的切换事件
        /// </summary>
        /// <param name="type"></param>
        void userTabControl1_OnShowEvent(int type)
        {
            // Each case docks one content panel to Fill and hides the other three. A type outside
            // 0–3 changes no panel, but focus still moves below.
            switch (type.ToString())
            {
                case "0":
                    panelForSearch.Dock = DockStyle.Fill;
                    panelForSearch.Visible = true;
                    panelForMainInfo.Visible = false;
                    panelForTools.Visible = false;
                    panelForMore.Visible = false;
                    break;
                case "1":
                    panelForMainInfo.Dock = DockStyle.Fill;
                    panelForSearch.Visible = false;
                    panelForMainInfo.Visible = true;
                    panelForTools.Visible = false;
                    panelForMore.Visible = false;
                    // This runs on every switch to tab 1. InitBlog starts a load only while the
                    // feed is empty, lblType reads "新鲜事" and no feed load is running, so repeat
                    // visits do not reload.
                    userTabControl1.SetBlog();
                    InitBlog();
                    break;
                case "2":
                    panelForTools.Dock = DockStyle.Fill;
                    panelForSearch.Visible = false;
                    panelForMainInfo.Visible = false;
                    panelForTools.Visible = true;
                    panelForMore.Visible = false;
                    break;
                case "3":
                    panelForMore.Dock = DockStyle.Fill;
                    panelForSearch.Visible = false;
                    panelForMainInfo.Visible = false;
                    panelForTools.Visible = false;
                    panelForMore.Visible = true;
                    break;
                default:
                    break;
            }
            // This runs for every type, including ones that match no case.
            lblUserName.Focus();    //让用户名Label先获得焦点
        }
        /// <summary>
        /// 初始化微博
        /// </summary>
        private void InitBlog()
        {
            // All three conditions must hold. The feed area must still be empty, lblType must read
            // "新鲜事", and newBlogFlag must be false, meaning no load is running.
            if (xtraScrollableBlog.Controls.Count == 0 && lblType.Text == "新鲜事" && !newBlogFlag)
            {
                // Centres the picture and the label horizontally in panelWaiting and keeps their
                // Y. For example, a panel at X 0 and 300 wide with a 32-pixel picture gives 0 +
                // 150 − 16 = 134.
                picWaiting.Location = new Point(panelWaiting.Location.X + panelWaiting.Width / 2 - picWaiting.Width / 2, picWaiting.Location.Y);
                lblLoading.Location = new Point(panelWaiting.Location.X + panelWaiting.Width / 2 - lblLoading.Width / 2, lblLoading.Location.Y);
                panelWaiting.Visible = true;
                panelWaiting.BringToFront();
                // Brought to the front and docked to Fill, the waiting panel covers the feed area
                // until it is hidden again.
                panelWaiting.Dock = DockStyle.Fill;
                // InitBlogInfo runs off the UI thread so the form stays responsive while the feed
                // loads. IsBackground lets the process exit without waiting for this thread.
                // The busy flag is set here, on the UI thread, before the thread starts.
                newBlogFlag = true;
                Thread t = new Thread(InitBlogInfo);
                t.IsBackground = true;
                t.Start();
            }
        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CloseType "1" cancels the close: the form is minimized and removed from the taskbar
            // but stays alive. Any other value lets the close proceed.
            if (configDto.CloseType == "1")
            {
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
                e.Cancel = true;
            }
            else
            {
                // Cookies are cleared only on a real close, not when CloseType "1" just minimizes.
                PublicClass.DeleteCookie();
                // Only a logged-in account has an entry to remove. With no current account, the
                // list is left as it is here.
                if (!string.IsNullOrEmpty(MicroVar.CurrAccount))
                {
                    // Replace removes the current account's bracketed entry from the stored list.
                    // If the account is not in the list, this does nothing.
                    Micro_BlogApp.Properties.Settings.Default.CurrLoginUsers = Micro_BlogApp.Properties.Settings.Default.CurrLoginUsers.Replace("[" + MicroVar.CurrAccount + "]", "");
                    // Save writes the changed user setting to disk so the next start sees it.
                    Micro_BlogApp.Properties.Settings.Default.Save();
                }

                #region  不正常关闭，取消列表为空标记
                // If this is the only process running under this executable name, the whole list
                // is cleared. This drops entries left by earlier runs that ended without reaching
                // this code. For example, with two instances and a list of "[a][b]", closing the
                // first instance removes "[a]". Closing the last one then sets the list to "".
                if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length == 1)
                {
                    Micro_BlogApp.Properties.Settings.Default.CurrLoginUsers = "";
                    Micro_BlogApp.Properties.Settings.Default.Save();
                }
                #endregion
            }

        }

    }


}
