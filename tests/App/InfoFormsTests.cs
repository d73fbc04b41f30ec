/*
 * Tests the reminder, fans, user info and large picture windows by raising the program's own click
 * and mouse handlers through reflection, then waiting with Ui.Pump until the expected window is
 * visible. The constructor makes each test start as user 1001; the fans test switches to 1002 for
 * its data. Click reaches any control by name and raises its protected OnClick. Open waits for a
 * visible window of a type and returns the newest one. Post places a fresh post of 1003, read back
 * from the server, on a shown host window so that its avatar and picture can be clicked. Each test
 * disposes the windows its clicks opened.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using Micro_BlogApp;
using Micro_BlogBE;
using Micro_BlogCommon;
using Micro_BlogCommon.DataContractClass;
using Xunit;

namespace Tests
{
    /// <summary>The reminder, fans, user info and big picture windows, through the real forms against the stub server.</summary>
    public class InfoFormsTests
    {
        /// <summary>
        /// Non-public instance members: enough for the protected OnClick of any control, and for
        /// frmMain's private remindNum, ShowRemind and picHead_MouseEnter.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        public InfoFormsTests()
        {
            // xUnit builds a new instance for every test, so each test begins as user 1001 unless
            // it sets another user itself.
            MicroVar.Userid = "1001";
        }

        static void Click(Control parent, string name)
        {
            // Find with true also searches nested controls. A name that matches nothing throws at
            // [0], which fails the test.
            Control c = parent.Controls.Find(name, true)[0];
            // OnClick raises Click just as a user's click does. Unlike PerformClick, it works for
            // labels and pictures as well as buttons.
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
        }

        static T Open<T>() where T : Form
        {
            Ui.Pump(() => Application.OpenForms.OfType<T>().Any(f => f.Visible));
            // When several windows of the type are visible, Last takes the one added to OpenForms
            // most recently.
            return Application.OpenForms.OfType<T>().Last(f => f.Visible);
        }


        // A new post of 1003 (outside 1001's feed), read from its own fresh feed and shown in a UserCtlBlog on a window.
        static UserCtlBlog Post(Form host, string text, string pic)
        {
            // The post is sent as 1003 and then found on 1003's own first page of ten by its text,
            // which callers make unique with a GUID.
            new BlogOperator().SendNewBlog(text, "1003", "2", pic);
            string json = new BlogOperator().WebUploadForGetNews("1003", "1", "10");
            GetNewsInfo news;
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                news = (GetNewsInfo)new DataContractJsonSerializer(typeof(GetNewsInfo)).ReadObject(ms);
            }
            UserCtlBlog blog = new UserCtlBlog { Dock = DockStyle.Top };
            host.Controls.Add(blog);
            host.Show();
            // NewBlog is set only after the host is shown, with the control already on the window.
            blog.NewBlog = news.currData.currInfo.First(n => n.text == text);
            return blog;
        }

        [Fact]
        public void ReminderClickOpensItsListAndItsCloseIsCounted()
        {
            frmMain main = new frmMain();
            FieldInfo count = typeof(frmMain).GetField("remindNum", Any);
            try
            {
                // Raising the reminder adds one to remindNum. The click on its label must dispose
                // the reminder, bring the count back to zero, and open the fans window.
                typeof(frmMain).GetMethod("ShowRemind", Any).Invoke(main, new object[] { "您有新粉丝", "4" });
                frmRemind remind = Open<frmRemind>();
                Assert.Equal(1, count.GetValue(main));
                Click(remind, "lblInfo");
                Ui.Pump(() => remind.IsDisposed);
                Assert.Equal(0, count.GetValue(main));
                Assert.True(Open<frmFans>().Visible);
            }
            finally
            {
                // Disposes the fans windows the click opened, even when an assertion failed.
                foreach (frmFans f in Application.OpenForms.OfType<frmFans>().ToList()) f.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void FansWindowListsTheFollowersAndPagesOn()
        {
            // The server's 1002 has eleven followers: ten on the first page, the eleventh after
            // the click on more, after which the more row is gone.
            MicroVar.Userid = "1002";
            using (frmFans fans = new frmFans())
            {
                fans.Show();
                Control list = fans.Controls.Find("panelFans", true)[0];
                Assert.Equal(10, list.Controls.OfType<UserCtlFans>().Count());
                Click(list.Controls.OfType<UserCtlMore>().Single(), "lblMore");
                string[] names = list.Controls.OfType<UserCtlFans>().Select(f => f.Controls.Find("lblName", true)[0].Text).ToArray();
                Assert.Equal(11, names.Distinct().Count());
                Assert.Contains("李工", names);
                Assert.Empty(list.Controls.OfType<UserCtlMore>());
            }
        }

        [Fact]
        public void PostAvatarOpensTheAuthorsInfo()
        {
            using (Form host = new Form())
            {
                // A click on the avatar of 1003's post opens 1003's info window. The expected
                // nick, place and fan count are the server's data for 1003.
                Click(Post(host, "头像" + Guid.NewGuid().ToString("N"), ""), "picHead");
                using (frmUserInfo info = Open<frmUserInfo>())
                {
                    Assert.Equal("赵采购", info.Controls.Find("lblNick", true)[0].Text);
                    Assert.Equal("北京 北京", info.Controls.Find("lblPlace", true)[0].Text);
                    Assert.Equal("粉丝 0", info.Controls.Find("lblFans", true)[0].Text);
                }
            }
            // the own avatar: the window keeps answering while the info waits and loads
            frmMain main = new frmMain();
            try
            {
                main.Show();
                Stopwatch hover = Stopwatch.StartNew();
                typeof(frmMain).GetMethod("picHead_MouseEnter", Any).Invoke(main, new object[] { null, EventArgs.Empty });
                // The mouse-enter handler has to return within 500 ms. The info window appears
                // later, and the wait ends once it shows user 1001's nick.
                Assert.True(hover.ElapsedMilliseconds < 500);
                Ui.Pump(() => Application.OpenForms.OfType<frmUserInfo>().Any(f => f.Visible && f.Controls.Find("lblNick", true)[0].Text == "李工"));
            }
            finally
            {
                foreach (frmUserInfo f in Application.OpenForms.OfType<frmUserInfo>().ToList()) f.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void PostPictureOpensLarge()
        {
            // The unique post text also names the temporary PNG, so parallel or repeated runs do
            // not share a file.
            string text = "大图" + Guid.NewGuid().ToString("N"), file = Path.Combine(Path.GetTempPath(), text + ".png");
            using (Bitmap bmp = new Bitmap(64, 48)) bmp.Save(file, ImageFormat.Png);
            using (Form host = new Form())
            {
                Click(Post(host, text, file), "pictureBlog");
                using (frmBigPicture big = Open<frmBigPicture>())
                {
                    // The image in picBig is checked at its file size of 64 by 48, which shows the
                    // picture loaded is the one sent.
                    Assert.Equal(new Size(64, 48), ((PictureBox)big.Controls.Find("picBig", true)[0]).Image.Size);
                }
            }
        }
    }
}
