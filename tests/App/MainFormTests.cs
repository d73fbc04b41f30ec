/*
 * Runs frmMain on the test thread against the stub server, reading and driving its private fields
 * and handlers by name through reflection. xUnit makes a new instance per test. The constructor
 * keeps the saved config, writes a default one, clears the signed-in accounts setting and shows a
 * new frmMain. Dispose clears isRunFlag on every main window, pumps messages for 300 ms, disposes
 * all open forms and writes the kept config back. Lists are awaited through Feed and the five busy
 * flags. Data for setup and for expected values comes straight from BlogOperator, and the web
 * pages the program opens are read from the log file named by XDG_OPEN_LOG.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Micro_BlogApp;
using Micro_BlogBE;
using Micro_BlogCommon;
using Micro_BlogCommon.DataContractClass;
using Micro_BlogDTO;
using Xunit;

namespace Tests
{
    /// <summary>frmMain and the windows it opens, driven on the test thread against the stub server.</summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Public and Static are included as well, so the same flags find the static
        /// Settings.Default and the public Reload and CurrLoginUsers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// One BlogOperator is shared by all tests, both to put data on the server beforehand and
        /// to read back what the window should show.
        /// </summary>
        static readonly BlogOperator Be = new BlogOperator();
        /// <summary>
        /// A field initializer runs before the constructor body, so this keeps the config on disk
        /// from before the constructor overwrites it. Dispose writes it back.
        /// </summary>
        readonly ConfigDTO saved = PublicClass.DeSerializeConfig();
        frmMain main;

        public MainFormTests()
        {
            // Every test starts from a default ConfigDTO, whatever an earlier run or test saved.
            PublicClass.SerializeConfig(new ConfigDTO());
            // no account is marked as signed in by another copy of the program
            CurrLoginUsers = "";
            main = Open();
        }

        public void Dispose()
        {
            // The flag is cleared on every frmMain still open, including one a test reopened,
            // before the pump and disposal below.
            foreach (frmMain f in Application.OpenForms.OfType<frmMain>()) Set(f, "isRunFlag", false);
            // The check is static and outlives the test. UiThreadOnly turns it on, so it is turned
            // off again here before the next test.
            Control.CheckForIllegalCrossThreadCalls = false;
            // the window manager's answers to the test's last moves reach the form before it is gone
            DateTime settled = DateTime.Now.AddMilliseconds(300);
            Ui.Pump(() => DateTime.Now > settled);
            // ToList takes a copy first, because disposing a form removes it from OpenForms, and
            // changing the collection while enumerating it throws.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            PublicClass.SerializeConfig(saved);
            // finalize the lists' fonts now, not while the next test draws (libgdiplus fonts are not thread-safe)
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>The accounts that running copies of the program have signed in (the user setting).</summary>
        static string CurrLoginUsers
        {
            get { return (string)Settings.GetType().GetProperty("CurrLoginUsers").GetValue(Settings); }
            set { Settings.GetType().GetProperty("CurrLoginUsers").SetValue(Settings, value); }
        }

        /// <summary>
        /// Default is a static property, so it is read with a null target; the flags in Any include
        /// Static for this.
        /// </summary>
        static object Settings { get { return typeof(frmMain).Assembly.GetType("Micro_BlogApp.Properties.Settings").GetProperty("Default", Any).GetValue(null); } }

        static frmMain Open()
        {
            frmMain f = new frmMain();
            f.Show();
            return f;
        }

        /// <summary>
        /// Get, Set and Call look up a member by name. A name that does not exist gives null, so
        /// the test fails with a NullReferenceException.
        /// </summary>
        static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        static void Set(object o, string name, object value) { o.GetType().GetField(name, Any).SetValue(o, value); }
        static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, Any).Invoke(o, args); }
        /// <summary>
        /// Handlers take (sender, EventArgs), so a null sender and EventArgs.Empty stand in for the
        /// control's own event.
        /// </summary>
        static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

        /// <summary>
        /// Rows are returned in Controls order, which is the reverse of the server's order, as
        /// SignInShowsNickAndFreshFeed checks.
        /// </summary>
        UserCtlBlog[] Feed() { return Get<XtraScrollableControl>(main, "xtraScrollableBlog").Controls.OfType<UserCtlBlog>().ToArray(); }

        /// <summary>
        /// A list counts as busy while any one of its five load flags is set. Each flag is read
        /// from the current main window.
        /// </summary>
        bool Busy() { return new[] { "newBlogFlag", "newBusinessFlag", "newCommentFlag", "newAtFlag", "newPipeiFlag" }.Any(f => Get<bool>(main, f)); }

        /// <summary>Waits for a list load started after the list was cleared.</summary>
        void Loaded() { Ui.Pump(() => Feed().Length > 0 && !Busy()); }

        string Login(string account, string pwd)
        {
            Get<TextEdit>(main, "txtAccount").Text = account;
            Get<TextEdit>(main, "txtPwd").Text = pwd;
            // Returns the text of the message box the click shows, or null when none is shown;
            // SignIn requires null.
            return Ui.CaptureMessage(() => Get<SimpleButton>(main, "btnLogin").PerformClick(), 3000);
        }

        void SignIn(string account, string pwd)
        {
            Assert.Null(Login(account, pwd));
            // The main panel becomes visible only after the click has returned, so SignIn waits
            // for it.
            Ui.Pump(() => Get<PanelControl>(main, "panelMain").Visible);
        }

        /// <summary>From here on Mono refuses any window access from another thread than the window's, until a UserCtlBlog's Load turns the check off.</summary>
        static void UiThreadOnly() { Control.CheckForIllegalCrossThreadCalls = true; }

        void FreshFeed()
        {
            // Raises the tab's show event for tab 1 and waits until its list is filled and no load
            // flag remains set.
            Call(main, "userTabControl1_OnShowEvent", 1);
            Loaded();
        }

        /// <summary>
        /// Server answers are parsed with the same data-contract classes the program uses, so
        /// expected values come from the same JSON the window reads.
        /// </summary>
        static T Read<T>(string json)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
        }

        /// <summary>Clicks a search category as the user does: on the item's row of the nav bar.</summary>
        static void Choose(frmMain f, string item)
        {
            // View is the stub's internal row label. Raising its OnClick fires the item's
            // LinkClicked, as a click on the row does.
            Control row = (Control)typeof(NavBarItem).GetField("View", Any).GetValue(Get<NavBarItem>(f, item));
            typeof(Control).GetMethod("OnClick", Any).Invoke(row, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void SignInShowsNickAndFreshFeed()
        {
            Assert.True(Get<PanelControl>(main, "panelLogin").Visible);
            // The window has this size while only the login panel is shown.
            Assert.Equal(new System.Drawing.Size(310, 581), main.Size);
            SignIn("li@partsmarket.example", "li123456");
            Assert.False(Get<PanelControl>(main, "panelLogin").Visible);
            Assert.Equal("李工", Get<LabelControl>(main, "lblUserName").Text);
            // saved once the poll starts: the account, and no password, as 记住密码 was not checked
            Ui.Pump(() => Get<System.Threading.Thread>(main, "processThread") != null);
            Assert.Equal("li@partsmarket.example", PublicClass.DeSerializeConfig().Account);
            Assert.Equal("", PublicClass.DeSerializeConfig().Password);
            FreshFeed();
            GetNewsInfo page = Read<GetNewsInfo>(Be.WebUploadForGetNews("1001", "1", "10"));
            // The ids of the server's first page for 1001, in order, must match the rows read from
            // the bottom up.
            Assert.Equal(page.currData.currInfo.Select(n => n.id), Feed().Reverse().Select(b => b.NewBlog.id));
            // 1003 is not in 1001's feed, so only posts of 1001 and 1002 may appear.
            Assert.All(Feed(), b => Assert.Contains(b.NewBlog.uid, new[] { "1001", "1002" }));
        }

        [Fact]
        public void SignedInAccountIsSavedForASecondCopy()
        {
            SignIn("li@partsmarket.example", "li123456");
            // Reload reads the settings back from storage, so the value checked is the one another
            // running copy would see, with the account in square brackets.
            Settings.GetType().GetMethod("Reload").Invoke(Settings, null);
            Assert.Equal("[li@partsmarket.example]", CurrLoginUsers);
        }

        [Fact]
        public void EmptyFieldsAndAWrongPasswordAreRefused()
        {
            // The account is checked before the password: with both empty, the account message
            // comes first.
            Assert.Equal("登陆账号不能为空!", Ui.CaptureMessage(() => Get<SimpleButton>(main, "btnLogin").PerformClick()));
            Get<TextEdit>(main, "txtAccount").Text = "li@partsmarket.example";
            Assert.Equal("登陆密码不能为空!", Ui.CaptureMessage(() => Get<SimpleButton>(main, "btnLogin").PerformClick()));
            Assert.Equal("密码错误", Login("li@partsmarket.example", "wrong"));
            // After a refusal the login button shows again; the wait lets the window get back to
            // the login state before the panels are checked.
            Ui.Pump(() => Get<SimpleButton>(main, "btnLogin").Visible);
            Assert.True(Get<PanelControl>(main, "panelLogin").Visible);
            Assert.False(Get<PanelControl>(main, "panelMain").Visible);
        }

        [Fact]
        public void BusinessFeedLoadsTheNextPageOnMore()
        {
            string csv = Path.Combine(Path.GetTempPath(), "mainform-stock.csv");
            // Eleven stock rows, MF0 to MF10, are published as 1003, which gives the business list
            // more than one page of ten.
            File.WriteAllText(csv, string.Concat(Enumerable.Range(0, 11).Select(i => "MF" + i + ",TI,SOP8,2024,10,1.0,\n")));
            // A ret of 0 is the server's success answer; the same check recurs for each setup call
            // below.
            Assert.Equal(0, Read<GetResultInfo>(Be.MultiSendStock("1003", csv)).ret);
            SignIn("li@partsmarket.example", "li123456");
            FreshFeed();
            Click(main, "btnNewBusiness_Click");
            Loaded();
            Assert.Equal("生意", Get<LabelControl>(main, "lblType").Text);
            Assert.Equal(10, Feed().Length);
            Assert.All(Feed(), b => Assert.NotEqual(1, b.NewBlog.share_type));
            UserCtlMore more = Get<XtraScrollableControl>(main, "xtraScrollableBlog").Controls.OfType<UserCtlMore>().Single();
            Click(more, "panelControl1_Click");
            // Waits for the second page to be appended. The distinct count then shows that no row
            // of the first page came back again.
            Ui.Pump(() => Feed().Length > 10 && !Busy());
            Assert.Equal(Feed().Length, Feed().Select(b => b.NewBlog.id).Distinct().Count());
            // refresh starts again from the first page, busy from the click on
            Click(main, "picRefresh_Click");
            // The flag is set during the click itself, before any load has finished.
            Assert.True(Busy());
            Ui.Pump(() => !Busy());
            // After the refresh only the first page of ten remains.
            Assert.Equal(10, Feed().Length);
        }

        [Fact]
        public void ChosenSearchCategoryIsRestoredByTheNextStart()
        {
            Choose(main, "navBarItemPDF");
            Assert.Equal("3", Get<string>(main, "searchType"));
            // The new window is stored in main, so the test class's Dispose closes it.
            main.Dispose();
            main = Open();
            Assert.Equal("3", Get<string>(main, "searchType"));
            // The chosen category's caption ends with the check mark after a restart; the other
            // categories lose it.
            Assert.EndsWith("√", Get<NavBarItem>(main, "navBarItemPDF").Caption);
            Assert.DoesNotContain("√", Get<NavBarItem>(main, "navBarItemIC").Caption);
        }

        [Fact]
        public void AtCommentAndMatchListsLoad()
        {
            // A word unique to this run, so the comment found later is this run's comment and not
            // one left by an earlier run.
            string word = "MFC" + Guid.NewGuid().ToString("N").Substring(0, 6);
            NewsInfo post = Read<GetNewsInfo>(Be.WebUploadForGetNews("1001", "1", "10")).currData.currInfo.First(n => n.uid == "1001");
            // A comment by 1003 on a post of 1001, carrying the unique word; the comment list then
            // shows it.
            Assert.Equal(0, Read<GetResultInfo>(Be.CommentBlog(word, "1", post.id, "1001", "1003", "0")).ret);
            // A requirement for LM358, so the match list has an entry whose text names it.
            Assert.Equal(0, Read<GetResultInfo>(Be.SendRequire(new NewRequireDTO { ProductTypeID = "LM358", Num = "100", Uid = "1001", PublishType = "1" })).ret);
            SignIn("li@partsmarket.example", "li123456");
            UiThreadOnly();
            Click(main, "lblAtNum_Click");
            Loaded();
            Assert.Equal("@我的", Get<LabelControl>(main, "lblType").Text);
            Assert.Contains(Feed(), b => b.NewAtInfo.text.Contains("@李工"));
            // the list counts as busy from the click on, so a second click loads nothing more
            Click(main, "lblCommentNum_Click");
            Assert.True(Busy());
            // The second click falls while the first load is still busy; the distinct ids below
            // show that it added no rows.
            Click(main, "lblCommentNum_Click");
            Loaded();
            Assert.Contains(Feed(), b => b.NewCommentInfo.text == word);
            Assert.Equal(Feed().Length, Feed().Select(b => b.NewCommentInfo.id).Distinct().Count());
            Click(main, "lblPipeiNum_Click");
            Loaded();
            Assert.Equal("匹配", Get<LabelControl>(main, "lblType").Text);
            Assert.Contains(Feed(), b => b.NewMatchInfo.text.Contains("LM358"));
        }

        [Fact]
        public void PostWindowLoadsCommentsAndSendsACommentAndAForward()
        {
            string word = "MFW" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.Equal(0, Read<GetResultInfo>(Be.SendNewBlog(word, "1001", "2", null)).ret);
            SignIn("zhao@partsmarket.example", "zhao123456");
            FreshFeed();
            UserCtlBlog blog = Feed().First(b => b.NewBlog.text == word);
            Be.CommentBlog("有货", "1", blog.NewBlog.id, blog.NewBlog.uid, "1002", "0");
            foreach (string link in new[] { "linkLblComment_LinkClicked", "linklbltransmit_LinkClicked" })
            {
                // LinkClicked handlers take (sender, LinkLabelLinkClickedEventArgs), and both are
                // passed as null.
                Call(blog, link, null, null);
                frmCommentOrTransmit win = Application.OpenForms.OfType<frmCommentOrTransmit>().Last();
                UserCtlLabel count = Get<UserCtlLabel>(win, "userCtlLblComments");
                // Type "2" is the comment window, as the success message checked below shows; only
                // this window also goes through the failing load.
                if (win.Type == "2")
                {
                    // the site out of reach: the failure is told, and the comments can be loaded again
                    IWebProxy before = WebRequest.DefaultWebProxy;
                    // Port 0 takes a free port. Stopping the listener leaves that port closed, so
                    // a proxy on it refuses every connection and each web request fails.
                    TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                    closed.Start();
                    closed.Stop();
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port);
                    Assert.Equal("载入信息失败，请重试!", Ui.CaptureMessage(() => Click(win, "userCtlLblComments_Click")));
                    // The proxy is put back before waiting, so the loads that follow reach the
                    // server again.
                    WebRequest.DefaultWebProxy = before;
                    // Waits until the failed load has cleared commentsFlag, so the next click
                    // starts a new load.
                    Ui.Pump(() => !Get<bool>(win, "commentsFlag"));
                }
                UiThreadOnly();
                Click(win, "userCtlLblComments_Click");
                // The label reads 全部评论(n) once the comments are loaded; the count must not be 0,
                // since a comment was added above.
                Ui.Pump(() => count.Text.StartsWith("全部评论(") && !Get<bool>(win, "commentsFlag"));
                Assert.NotEqual("全部评论(0)", count.Text);
                Assert.Contains(Get<XtraScrollableControl>(win, "xtraScrollableControl1").Controls.OfType<UserCtlBlog>(), c => c.NewCommentInfo.text == "有货");
                // The sent text is the unique word plus the first eight letters of the handler's
                // name: linkLblC for the comment and linklblt for the forward. Both are looked up
                // below.
                Get<UctlTextBox>(win, "memoEdit1").Text = word + link.Substring(0, 8);
                Assert.Equal(win.Type == "2" ? "评论成功!" : "转发成功!", Ui.CaptureMessage(() => Get<SimpleButton>(win, "btnSend").PerformClick()));
            }
            GetCommentInfo comments = Read<GetCommentInfo>(Be.GetCommentForFresh("1", blog.NewBlog.id, "1", "50"));
            // The signed-in account is 1003, so the new comment must carry uid 1003.
            Assert.Contains(comments.currData.currInfo, c => c.text == word + "linkLblC" && c.uid == "1003");
            NewsInfo forward = Read<GetNewsInfo>(Be.WebUploadForGetNews("1003", "1", "10")).currData.currInfo.First(n => n.text == word + "linklblt");
            // The forward on 1003's page points back at the original post through forward_id.
            Assert.Equal(blog.NewBlog.id, forward.forward_id.ToString());
        }

        [Fact]
        public void SearchOpensTheSitePageOfTheChosenCategory()
        {
            // The category is checked before the keyword, so with neither chosen the category
            // message comes first.
            Assert.Equal("请选择查询类型!", Ui.CaptureMessage(() => Click(main, "btnSearch_Click")));
            Choose(main, "navBarItemIC");
            Assert.Equal("请输入搜索关键字!", Ui.CaptureMessage(() => Click(main, "btnSearch_Click")));
            Get<TextEdit>(main, "txtSearch").Text = "LM358 运放";
            // The keyword is percent-encoded as UTF-8: the space becomes %20, and each of the two
            // Chinese characters becomes three escaped bytes.
            Assert.Equal("http://www.partsmarket.example/SearchR.aspx?q=LM358%20%E8%BF%90%E6%94%BE", Opened(() => Click(main, "btnSearch_Click")));
        }

        /// <summary>The address that the action opens: the browser launcher's stand-in (stubs/browser/xdg-open) logs it.</summary>
        static string Opened(Action act)
        {
            string log = Environment.GetEnvironmentVariable("XDG_OPEN_LOG");
            // Removes the log of an earlier open, so the wait below ends only on the page this
            // action opens.
            File.Delete(log);
            act();
            // The page is opened by another process, so the test waits until its log file exists.
            Ui.Pump(() => File.Exists(log));
            return File.ReadAllText(log).Trim().Replace("xdg-open stand-in: open ", "");
        }

        [Fact]
        public void CancelledSignInStaysOnTheLoginPanel()
        {
            Get<TextEdit>(main, "txtAccount").Text = "li@partsmarket.example";
            Get<TextEdit>(main, "txtPwd").Text = "li123456";
            Get<SimpleButton>(main, "btnLogin").PerformClick();
            // Cancel is pressed right after login. The fixed two-second wait gives a login that
            // was not stopped time to finish before the window is checked.
            Get<SimpleButton>(main, "btnCancel").PerformClick();
            DateTime until = DateTime.Now.AddSeconds(2);
            Ui.Pump(() => DateTime.Now > until);
            Assert.True(Get<SimpleButton>(main, "btnLogin").Visible);
            Assert.False(Get<PanelControl>(main, "panelMain").Visible);
        }

        [Fact]
        public void ToolPicturesAndTrayMenuAct()
        {
            SignIn("li@partsmarket.example", "li123456");
            Control tool = Get<UserCtlPic>(main, "userCtlPic1");
            Assert.Equal("http://www.partsmarket.example/Tool/TimeApp.aspx", Opened(() => typeof(Control).GetMethod("OnClick", Any).Invoke(tool, new object[] { EventArgs.Empty })));
            Assert.Equal("http://www.partsmarket.example/Home.aspx", Opened(() => Get<ToolStripMenuItem>(main, "进入电子圈ToolStripMenuItem").PerformClick()));
            Get<ToolStripMenuItem>(main, "toolStripMenuItemChange").PerformClick();
            Assert.True(Get<PanelControl>(main, "panelLogin").Visible);
            // Switching the account takes it out of the signed-in accounts setting.
            Assert.DoesNotContain("li@partsmarket.example", CurrLoginUsers);
        }

        [Fact]
        public void ClosedToTheTrayTheWindowComesBackSignedInThenSwitchesAccount()
        {
            SignIn("li@partsmarket.example", "li123456");
            // With CloseType "1", closing the window minimizes it instead of closing it, which the
            // wait below checks.
            Get<ConfigDTO>(main, "configDto").CloseType = "1";
            main.Close();
            Ui.Pump(() => main.WindowState == FormWindowState.Minimized);
            Get<ToolStripMenuItem>(main, "toolStripMenuItemOpen").PerformClick();
            Ui.Pump(() => main.WindowState == FormWindowState.Normal);
            Assert.True(Get<PanelControl>(main, "panelMain").Visible);
            Assert.False(Get<PanelControl>(main, "panelLogin").Visible);
            Get<ToolStripMenuItem>(main, "toolStripMenuItemChange").PerformClick();
            PanelControl login = Get<PanelControl>(main, "panelLogin");
            Assert.True(login.Visible);
            // Mono's record of the panel's X window: it must lie in the form's window of now, not the one before the tray
            Type hwnd = typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd");
            // Hwnd is an internal type of Mono's System.Windows.Forms, so this lookup only finds
            // it under Mono.
            object own = hwnd.GetMethod("ObjectFromHandle").Invoke(null, new object[] { login.Handle });
            object parent = hwnd.GetProperty("Parent").GetValue(own);
            // The panel's X window must have the form's current handle as its parent.
            Assert.Equal(main.Handle, (IntPtr)hwnd.GetProperty("Handle").GetValue(parent));
        }

        [Fact]
        public void WindowDockedAtTheTopSlidesAwayAndBack()
        {
            main.Location = new System.Drawing.Point(100, -5);
            Cursor.Position = new System.Drawing.Point(main.Right + 50, 700);
            Click(main, "showOrHideTimer_Tick");
            // Docked at the top with the cursor away, the window moves up until only 4 pixels
            // show: with a height of 581, Top becomes -577.
            Assert.Equal(4 - main.Height, main.Top);
            // The cursor at y 1, within the window's width (x 100 to 410), brings the window back
            // to Top 0.
            Cursor.Position = new System.Drawing.Point(200, 1);
            Click(main, "showOrHideTimer_Tick");
            Assert.Equal(0, main.Top);
            // on a monitor left of the primary one the window's middle still drags it (HT_CAPTION)
            main.Location = new System.Drawing.Point(-400, 100);
            // 0x84 is WM_NCHITTEST. lParam packs y into the high word and x into the low word:
            // -250 & 0xFFFF keeps x as 0xFF06. That point lies within the window, which now spans
            // x -400 to -90.
            object[] hit = { Message.Create(main.Handle, 0x84, IntPtr.Zero, (IntPtr)((300 << 16) | (-250 & 0xFFFF))) };
            typeof(frmMain).GetMethod("WndProc", Any).Invoke(main, hit);
            // Message is a struct passed by ref. Invoke writes the changed value back into the
            // array, so Result is read from hit[0]. 2 is HTCAPTION.
            Assert.Equal((IntPtr)2, ((Message)hit[0]).Result);
        }
    }
}
