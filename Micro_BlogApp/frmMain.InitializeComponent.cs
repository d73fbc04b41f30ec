using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using Micro_BlogCommon;
using Micro_BlogApp.Properties;

namespace Micro_BlogApp
{
    partial class frmMain
    {
        /// <summary>
        /// Creates and places the controls. What initControl() sets after the first sign-in (tools, more,
        /// list header, search box, user labels) is only created and placed in its parent here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTitle = new PanelControl();
            this.picMain = new PictureEdit();
            this.label3 = new Label();
            this.picMin = new UserCtlPic();
            this.picClose = new UserCtlPic();
            this.panel1 = new Panel();
            this.panelLogin = new PanelControl();
            this.panelControl7 = new PanelControl();
            this.PicHeader = new UserCtlPic();
            this.panelControl11 = new PanelControl();
            this.gbLogin = new GroupBox();
            this.txtAccount = new TextEdit();
            this.txtPwd = new TextEdit();
            this.chkRemeberPwd = new CheckEdit();
            this.chkAutoLogin = new CheckEdit();
            this.btnLogin = new SimpleButton();
            this.ProgressBar = new MarqueeProgressBarControl();
            this.btnCancel = new SimpleButton();
            this.panelControl12 = new PanelControl();
            this.lblLogin1 = new LabelControl();
            this.lblLogin = new LabelControl();
            this.linkLblRegister = new LinkLabel();
            this.panelMain = new PanelControl();
            this.panelTop = new PanelControl();
            this.picHead = new UserCtlPic();
            this.panelControl4 = new PanelControl();
            this.lblUserName = new LabelControl();
            this.lblV_info = new LabelControl();
            this.picVImage = new PictureEdit();
            this.panelControl5 = new PanelControl();
            this.label1 = new Label();
            this.panelControl9 = new PanelControl();
            this.lblMainPage = new UserCtlLabel();
            this.lblMain = new UserCtlLabel();
            this.lblAtNum = new UserCtlLabel();
            this.lblCommentNum = new UserCtlLabel();
            this.lblPipeiNum = new UserCtlLabel();
            this.lblFans = new UserCtlLabel();
            this.lblSend = new UserCtlLabel();
            this.dropDownButton1 = new DropDownButton();
            this.userTabControl1 = new UserTabControl();
            this.panelMainInfo = new PanelControl();
            this.panelControl6 = new PanelControl();
            this.label2 = new Label();
            this.panelForSearch = new PanelControl();
            this.panelControl15 = new PanelControl();
            this.txtSearch = new TextEdit();
            this.btnSearch = new UserCtlPic();
            this.panelControl3 = new PanelControl();
            this.panelControl16 = new PanelControl();
            this.navBarControl2 = new NavBarControl();
            this.navBarGroup2 = new NavBarGroup();
            this.navBarItemIC = new NavBarItem();
            this.navBarItemFA = new NavBarItem();
            this.navBarItemPDF = new NavBarItem();
            this.navBarItemZX = new NavBarItem();
            this.navBarItemUser = new NavBarItem();
            this.panelForMainInfo = new PanelControl();
            this.panelControl20 = new PanelControl();
            this.lblType = new LabelControl();
            this.btnNewBlog = new UserCtlLabel();
            this.btnNewBusiness = new UserCtlLabel();
            this.picRefresh = new PictureEdit();
            this.panelControl17 = new PanelControl();
            this.xtraScrollableBlog = new XtraScrollableControl();
            this.panelWaiting = new PanelControl();
            this.picWaiting = new PictureEdit();
            this.lblLoading = new LabelControl();
            this.panelForTools = new PanelControl();
            this.xtraScrollableTools = new XtraScrollableControl();
            this.panelTools = new PanelControl();
            this.panelForMore = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.panelControl1 = new PanelControl();
            this.btnAdviceSend = new SimpleButton();
            this.btnUseHelp = new SimpleButton();
            this.btnAboutInfo = new SimpleButton();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barbtnBlog = new BarButtonItem();
            this.barbtnNeed = new BarButtonItem();
            this.barbtnKC = new BarButtonItem();
            this.barbtnMutiKC = new BarButtonItem();
            this.popupMenu1 = new PopupMenu(this.components);
            this.notifyIcon1 = new NotifyIcon(this.components);
            // Mono's NotifyIcon(IContainer) does not add itself as Windows does: without this the icon is not disposed with the form
            this.components.Add(this.notifyIcon1);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItemOpen = new ToolStripMenuItem();
            this.toolStripMenuItemConfig = new ToolStripMenuItem();
            this.toolStripMenuItemChange = new ToolStripMenuItem();
            this.进入电子圈ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItemClose = new ToolStripMenuItem();
            this.showOrHideTimer = new Timer(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.userCtlPic1 = new UserCtlPic(); this.userCtlPic2 = new UserCtlPic(); this.userCtlPic3 = new UserCtlPic();
            this.userCtlPic4 = new UserCtlPic(); this.userCtlPic5 = new UserCtlPic(); this.userCtlPic6 = new UserCtlPic();
            this.userCtlPic7 = new UserCtlPic(); this.userCtlPic8 = new UserCtlPic(); this.userCtlPic9 = new UserCtlPic();
            this.userCtlPic10 = new UserCtlPic(); this.userCtlPic11 = new UserCtlPic(); this.userCtlPic12 = new UserCtlPic();
            this.userCtlPic13 = new UserCtlPic(); this.userCtlPic14 = new UserCtlPic(); this.userCtlPic15 = new UserCtlPic();
            this.userCtlPic16 = new UserCtlPic(); this.userCtlPic17 = new UserCtlPic(); this.userCtlPic18 = new UserCtlPic();
            this.userCtlPic19 = new UserCtlPic(); this.userCtlPic20 = new UserCtlPic(); this.userCtlPic21 = new UserCtlPic();
            this.labelControl1 = new LabelControl(); this.labelControl2 = new LabelControl(); this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl(); this.labelControl5 = new LabelControl(); this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl(); this.labelControl8 = new LabelControl(); this.labelControl9 = new LabelControl();
            this.labelControl10 = new LabelControl(); this.labelControl11 = new LabelControl(); this.labelControl12 = new LabelControl();
            this.labelControl13 = new LabelControl(); this.labelControl14 = new LabelControl(); this.labelControl15 = new LabelControl();
            this.labelControl16 = new LabelControl(); this.labelControl17 = new LabelControl(); this.labelControl18 = new LabelControl();
            this.labelControl19 = new LabelControl(); this.labelControl20 = new LabelControl(); this.labelControl21 = new LabelControl();
            this.labelControl22 = new LabelControl(); this.labelControl23 = new LabelControl(); this.labelControl24 = new LabelControl();
            this.labelControl25 = new LabelControl();
            this.SuspendLayout();
            // 
            // panelTitle: the title bar, dragging the window
            // 
            this.panelTitle.BorderStyle = BorderStyles.NoBorder;
            this.panelTitle.BackColor = Color.SteelBlue;
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new Size(310, 28);
            this.picMain.Image = Resources.标志;
            this.picMain.Bounds = new Rectangle(6, 6, 16, 16);
            this.picMain.Properties.BorderStyle = BorderStyles.NoBorder;
            this.picMain.Cursor = Cursors.Hand;
            this.toolTip1.SetToolTip(this.picMain, "进入电子圈");
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(26, 7);
            this.label3.Text = "电子圈微博";
            this.picMin.Image = Resources.最小化;
            this.picMin.Bounds = new Rectangle(262, 6, 16, 16);
            this.picMin.Properties.BorderStyle = BorderStyles.NoBorder;
            this.toolTip1.SetToolTip(this.picMin, "最小化");
            this.picClose.Image = Resources.关闭;
            this.picClose.Bounds = new Rectangle(286, 6, 16, 16);
            this.picClose.Properties.BorderStyle = BorderStyles.NoBorder;
            this.toolTip1.SetToolTip(this.picClose, "关闭");
            this.panel1.BackColor = Color.LightSteelBlue;
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Height = 1;
            this.panelTitle.Controls.AddRange(new Control[] { this.picMain, this.label3, this.picMin, this.picClose, this.panel1 });
            // 
            // panelLogin: avatar, account, password, the two options, sign-in and cancel, register link
            // 
            this.panelLogin.BorderStyle = BorderStyles.NoBorder;
            this.panelLogin.BackColor = Color.AliceBlue;
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new Size(310, 553);
            this.panelControl7.BorderStyle = BorderStyles.NoBorder;
            this.panelControl7.Dock = DockStyle.Top;
            this.panelControl7.Height = 150;
            this.PicHeader.Image = Resources.默认头像;
            this.PicHeader.Bounds = new Rectangle(115, 35, 80, 80);
            this.panelControl7.Controls.Add(this.PicHeader);
            this.panelControl11.BorderStyle = BorderStyles.NoBorder;
            this.panelControl11.Dock = DockStyle.Fill;
            this.gbLogin.Bounds = new Rectangle(30, 0, 250, 140);
            this.gbLogin.Text = "登录";
            this.txtAccount.Bounds = new Rectangle(15, 25, 220, 22);
            this.txtAccount.ForeColor = Color.Gray;
            this.txtAccount.Text = "示例: 888@123.com";
            this.txtPwd.Bounds = new Rectangle(15, 60, 220, 22);
            this.txtPwd.ForeColor = Color.Gray;
            this.txtPwd.Text = "输入密码";
            this.chkRemeberPwd.Bounds = new Rectangle(15, 100, 100, 22);
            this.chkRemeberPwd.Properties.Caption = "记住密码";
            this.chkAutoLogin.Bounds = new Rectangle(130, 100, 100, 22);
            this.chkAutoLogin.Properties.Caption = "自动登录";
            this.gbLogin.Controls.AddRange(new Control[] { this.txtAccount, this.txtPwd, this.chkRemeberPwd, this.chkAutoLogin });
            this.btnLogin.Bounds = new Rectangle(105, 160, 100, 30);
            this.btnLogin.Text = "登 录";
            this.ProgressBar.Bounds = new Rectangle(30, 60, 250, 20);
            this.ProgressBar.Visible = false;
            this.btnCancel.Bounds = new Rectangle(105, 100, 100, 30);
            this.btnCancel.Text = "取 消";
            this.btnCancel.Visible = false;
            this.panelControl11.Controls.AddRange(new Control[] { this.gbLogin, this.btnLogin, this.ProgressBar, this.btnCancel });
            this.panelControl12.BorderStyle = BorderStyles.NoBorder;
            this.panelControl12.Dock = DockStyle.Bottom;
            this.panelControl12.Height = 60;
            this.lblLogin1.Location = new Point(30, 8);
            this.lblLogin1.Text = "请使用电子圈账号登录";
            this.lblLogin.Location = new Point(30, 32);
            this.lblLogin.Text = "还没有账号?";
            this.linkLblRegister.AutoSize = true;
            this.linkLblRegister.Location = new Point(130, 32);
            this.linkLblRegister.Text = "立即注册";
            this.panelControl12.Controls.AddRange(new Control[] { this.lblLogin1, this.lblLogin, this.linkLblRegister });
            this.panelLogin.Controls.AddRange(new Control[] { this.panelControl11, this.panelControl12, this.panelControl7 });
            // 
            // panelMain: user panel, tabs, the four tab panels
            // 
            this.panelMain.BorderStyle = BorderStyles.NoBorder;
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(310, 553);
            this.panelTop.BorderStyle = BorderStyles.NoBorder;
            this.panelTop.BackColor = Color.SteelBlue;
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(310, 92);
            this.picHead.Bounds = new Rectangle(8, 6, 50, 50);
            this.picHead.Properties.SizeMode = PictureSizeMode.Zoom;
            this.panelControl4.BorderStyle = BorderStyles.NoBorder;
            this.panelControl4.BackColor = Color.Transparent;
            this.panelControl4.Bounds = new Rectangle(64, 8, 180, 40);
            this.picVImage.Bounds = new Rectangle(60, 0, 16, 16);
            this.picVImage.Properties.BorderStyle = BorderStyles.NoBorder;
            this.panelControl4.Controls.AddRange(new Control[] { this.lblUserName, this.lblV_info, this.picVImage });
            this.panelControl5.BorderStyle = BorderStyles.NoBorder;
            this.panelControl5.BackColor = Color.Transparent;
            this.panelControl5.Bounds = new Rectangle(250, 0, 58, 30);
            this.label1.MinimumSize = new Size(23, 16);
            this.panelControl5.Controls.Add(this.label1);
            this.panelControl9.BorderStyle = BorderStyles.NoBorder;
            this.panelControl9.BackColor = Color.Transparent;
            this.panelControl9.Bounds = new Rectangle(8, 66, 295, 18);
            UserCtlLabel[] counters = { this.lblFans, this.lblPipeiNum, this.lblCommentNum, this.lblAtNum, this.lblMain, this.lblMainPage };
            Image[] icons = { Resources.粉丝图标, Resources.匹配图标, Resources.评论图标, Resources.提到我图标, Resources.新鲜事图标, Resources.主页图标 };
            string[] tips = { "粉丝", "匹配", "评论", "@我的", "新鲜事", "主页" };
            for (int i = 0; i < counters.Length; i++)
            {
                counters[i].Dock = DockStyle.Left;
                counters[i].Image = icons[i];
                counters[i].ImageAlign = ContentAlignment.MiddleLeft;
                counters[i].Size = new Size(40, 16);
                counters[i].Text = "    ";
                counters[i].ForeColor = Color.White;
                this.toolTip1.SetToolTip(counters[i], tips[i]);
            }
            this.dropDownButton1.Bounds = new Rectangle(272, 0, 23, 16);
            this.dropDownButton1.DropDownControl = this.popupMenu1;
            this.dropDownButton1.MenuManager = this.barManager1;
            this.dropDownButton1.Visible = false;
            this.panelControl9.Controls.AddRange(counters);
            this.lblSend.MinimumSize = new Size(23, 16);
            this.panelControl9.Controls.Add(this.lblSend);
            this.panelControl9.Controls.Add(this.dropDownButton1);
            this.panelTop.Controls.AddRange(new Control[] { this.picHead, this.panelControl4, this.panelControl5, this.panelControl9 });
            this.userTabControl1.Dock = DockStyle.Top;
            this.panelMainInfo.BorderStyle = BorderStyles.NoBorder;
            this.panelMainInfo.Dock = DockStyle.Fill;
            this.panelControl6.BorderStyle = BorderStyles.NoBorder;
            this.panelControl6.Dock = DockStyle.Bottom;
            this.panelControl6.Height = 20;
            this.label2.Dock = DockStyle.Fill;
            this.label2.ForeColor = Color.Gray;
            this.label2.Text = "电子圈 桌面客户端";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.panelControl6.Controls.Add(this.label2);
            this.panelMain.Controls.AddRange(new Control[] { this.panelMainInfo, this.panelControl6, this.userTabControl1, this.panelTop });
            // 
            // panelForSearch: keyword, search button, the five categories
            // 
            this.panelForSearch.BorderStyle = BorderStyles.NoBorder;
            this.panelControl15.BorderStyle = BorderStyles.NoBorder;
            this.panelControl15.Dock = DockStyle.Top;
            this.panelControl15.Height = 52;
            this.panelControl15.Controls.AddRange(new Control[] { this.btnSearch, this.txtSearch });
            this.panelControl3.BorderStyle = BorderStyles.NoBorder;
            this.panelControl3.Dock = DockStyle.Top;
            this.panelControl3.Height = 8;
            this.panelControl16.BorderStyle = BorderStyles.NoBorder;
            this.panelControl16.Dock = DockStyle.Fill;
            this.navBarGroup2.Caption = "搜索类型";
            this.navBarGroup2.Expanded = true;
            NavBarItem[] kinds = { this.navBarItemIC, this.navBarItemFA, this.navBarItemPDF, this.navBarItemZX, this.navBarItemUser };
            string[] kindNames = { "IC渠道", "方案检索", "PDF查询", "资讯检索", "找朋友" };
            for (int i = 0; i < kinds.Length; i++)
            {
                kinds[i].Caption = "      " + kindNames[i];
                kinds[i].Appearance.Font = new Font("Tahoma", 10.5F);
                kinds[i].LinkClicked += new NavBarLinkEventHandler(this.navBarItemIC_LinkClicked);
                this.navBarGroup2.ItemLinks.Add(kinds[i]);
            }
            this.navBarControl2.Groups.Add(this.navBarGroup2);
            this.navBarControl2.Items.AddRange(kinds);
            this.navBarControl2.ActiveGroup = this.navBarGroup2;
            this.navBarControl2.Dock = DockStyle.Fill;
            this.panelControl16.Controls.Add(this.navBarControl2);
            this.panelForSearch.Controls.AddRange(new Control[] { this.panelControl16, this.panelControl3, this.panelControl15 });
            // 
            // panelForMainInfo: list header, the list, the waiting cover
            // 
            this.panelForMainInfo.BorderStyle = BorderStyles.NoBorder;
            this.panelForMainInfo.Size = new Size(310, 443);
            this.panelControl20.BorderStyle = BorderStyles.NoBorder;
            this.panelControl20.Dock = DockStyle.Top;
            this.panelControl20.Size = new Size(310, 36);
            this.panelControl20.Controls.AddRange(new Control[] { this.lblType, this.btnNewBlog, this.btnNewBusiness, this.picRefresh });
            this.panelControl17.BorderStyle = BorderStyles.NoBorder;
            this.panelControl17.Dock = DockStyle.Fill;
            this.xtraScrollableBlog.Dock = DockStyle.Fill;
            this.panelWaiting.BorderStyle = BorderStyles.NoBorder;
            this.panelWaiting.Visible = false;
            this.picWaiting.Image = Resources.加载中;
            this.picWaiting.Bounds = new Rectangle(139, 150, 32, 32);
            this.picWaiting.Properties.BorderStyle = BorderStyles.NoBorder;
            this.lblLoading.Location = new Point(124, 190);
            this.lblLoading.Text = "正在加载...";
            this.panelWaiting.Controls.AddRange(new Control[] { this.picWaiting, this.lblLoading });
            this.panelControl17.Controls.AddRange(new Control[] { this.panelWaiting, this.xtraScrollableBlog });
            this.panelForMainInfo.Controls.AddRange(new Control[] { this.panelControl17, this.panelControl20 });
            // 
            // panelForTools: the 21 tool pictures and their labels (placed by initControl)
            // 
            this.panelForTools.BorderStyle = BorderStyles.NoBorder;
            this.xtraScrollableTools.Dock = DockStyle.Fill;
            this.panelTools.BorderStyle = BorderStyles.NoBorder;
            this.panelTools.Size = new Size(290, 545);
            this.panelTools.Controls.AddRange(new Control[] {
                this.userCtlPic1, this.userCtlPic2, this.userCtlPic3, this.userCtlPic4, this.userCtlPic5, this.userCtlPic6, this.userCtlPic7,
                this.userCtlPic8, this.userCtlPic9, this.userCtlPic10, this.userCtlPic11, this.userCtlPic12, this.userCtlPic13, this.userCtlPic14,
                this.userCtlPic15, this.userCtlPic16, this.userCtlPic17, this.userCtlPic18, this.userCtlPic19, this.userCtlPic20, this.userCtlPic21,
                this.labelControl1, this.labelControl2, this.labelControl3, this.labelControl4, this.labelControl5, this.labelControl6, this.labelControl7,
                this.labelControl8, this.labelControl9, this.labelControl10, this.labelControl11, this.labelControl12, this.labelControl13, this.labelControl14,
                this.labelControl15, this.labelControl16, this.labelControl17, this.labelControl18, this.labelControl19, this.labelControl20, this.labelControl21,
                this.labelControl22, this.labelControl23, this.labelControl24, this.labelControl25 });
            this.xtraScrollableTools.Controls.Add(this.panelTools);
            this.panelForTools.Controls.Add(this.xtraScrollableTools);
            // 
            // panelForMore: feedback, help, about
            // 
            this.panelForMore.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Height = 10;
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Controls.AddRange(new Control[] { this.btnAdviceSend, this.btnUseHelp, this.btnAboutInfo });
            this.panelForMore.Controls.AddRange(new Control[] { this.panelControl1, this.panelControl2 });
            this.panelMainInfo.Controls.AddRange(new Control[] { this.panelForSearch, this.panelForMainInfo, this.panelForTools, this.panelForMore });
            // 
            // barManager1 and popupMenu1: the publish menu of lblSend
            // 
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.DockControls.AddRange(new BarDockControl[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.barbtnBlog, this.barbtnNeed, this.barbtnKC, this.barbtnMutiKC });
            this.barManager1.MaxItemId = 4;
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barbtnBlog), new LinkPersistInfo(this.barbtnNeed), new LinkPersistInfo(this.barbtnKC), new LinkPersistInfo(this.barbtnMutiKC) });
            // 
            // notifyIcon1 and its menu
            // 
            this.toolStripMenuItemOpen.Text = "打开主面板";
            this.toolStripMenuItemConfig.Text = "系统设置";
            this.toolStripMenuItemChange.Text = "切换账号";
            this.进入电子圈ToolStripMenuItem.Text = "进入电子圈";
            this.toolStripMenuItemClose.Text = "退出";
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItemOpen, this.toolStripMenuItemConfig, this.toolStripMenuItemChange, this.进入电子圈ToolStripMenuItem, this.toolStripMenuItemClose });
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = SystemIcons.Application;
            this.notifyIcon1.Text = "电子圈微博";
            this.notifyIcon1.Visible = true;
            // 
            // frmMain
            // 
            this.ClientSize = new Size(310, 581);
            this.Controls.AddRange(new Control[] { this.panelMain, this.panelLogin, this.panelTitle,
                this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "电子圈微博";
            // 
            // handlers that initControl() does not wire
            // 
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.frmMain_LocationChanged);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            // a drag starts on a panel; frmMain_MouseDown captures the mouse, so the form moves and ends it
            this.panelTitle.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
            this.panelTop.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
            this.MouseMove += new MouseEventHandler(this.frmMain_MouseMove);
            this.MouseUp += new MouseEventHandler(this.frmMain_MouseUp);
            this.txtAccount.Enter += new System.EventHandler(this.txtAccount_Enter);
            this.txtAccount.Leave += new System.EventHandler(this.txtAccount_Leave);
            this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter);
            this.txtPwd.Leave += new System.EventHandler(this.txtPwd_Leave);
            this.txtPwd.KeyPress += new KeyPressEventHandler(this.txtPwd_KeyPress);
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.linkLblRegister.Click += new System.EventHandler(this.linkLblRegister_Click);
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picMain.Click += new System.EventHandler(this.picMain_Click);
            this.label1.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            this.lblMainPage.Click += new System.EventHandler(this.lblMainPage_Click);
            this.lblMain.Click += new System.EventHandler(this.lblMain_Click);
            this.lblAtNum.Click += new System.EventHandler(this.lblAtNum_Click);
            this.lblCommentNum.Click += new System.EventHandler(this.lblCommentNum_Click);
            this.lblPipeiNum.Click += new System.EventHandler(this.lblPipeiNum_Click);
            this.lblFans.Click += new System.EventHandler(this.lblFans_Click);
            this.picHead.MouseEnter += new System.EventHandler(this.picHead_MouseEnter);
            this.picHead.MouseLeave += new System.EventHandler(this.picHead_MouseLeave);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            this.toolStripMenuItemConfig.Click += new System.EventHandler(this.toolStripMenuItemConfig_Click);
            this.toolStripMenuItemChange.Click += new System.EventHandler(this.toolStripMenuItemChange_Click);
            this.进入电子圈ToolStripMenuItem.Click += new System.EventHandler(this.进入电子圈ToolStripMenuItem_Click);
            this.toolStripMenuItemClose.Click += new System.EventHandler(this.toolStripMenuItemClose_Click);
            this.ResumeLayout(false);
        }
    }
}
