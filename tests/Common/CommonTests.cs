/*
 * Covers the shared common library: the face image cache, the text box that shows face codes as
 * pictures, message length counting, settings saved to disk, and the tab and "more" controls.
 * Click invokes the protected OnClick by reflection, which raises Click on controls that have no
 * PerformClick. ScreenPixel copies one pixel from the screen at a point inside a control. This
 * checks what is actually drawn, not what the control holds. The faceCache and the settings file
 * are shared, so tests that change them put them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Micro_BlogCommon;
using Micro_BlogDTO;
using Xunit;

namespace Tests
{
    /// <summary>Micro_BlogCommon's shared classes: faces, the face text box, lengths, settings, the tab and "more" controls.</summary>
    public class CommonTests
    {
        static void Click(Control c)
        {
            // OnClick is protected on Control, so it is reached by reflection; it raises the Click
            // event as a user click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        static Color ScreenPixel(Control c, Point p)
        {
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                // CopyFromScreen reads the composed screen, so the result depends on the window
                // being shown and painted there.
                g.CopyFromScreen(c.PointToScreen(p), Point.Empty, new Size(1, 1));
                return b.GetPixel(0, 0);
            }
        }

        [Fact]
        public void FaceLooksUpExactBracketedCodes()
        {
            // The cache is expected to hold exactly 72 faces.
            Assert.Equal(72, Face.faceCache.Count);
            Assert.NotNull(Face.GetCachedFace("[熊猫]"));
            Assert.NotNull(Face.GetCachedFace("[OK]"));
            // Lookup needs the exact bracketed code: a lower-case variant and a name without
            // brackets are both misses, and null gives null rather than throwing.
            Assert.Null(Face.GetCachedFace("[ok]"));
            Assert.Null(Face.GetCachedFace("熊猫"));
            Assert.Null(Face.GetCachedFace(null));
            // faceCache is static and shared, so the entry added here is removed again at the end.
            Face.faceCache["[空]"] = null;
            Assert.Null(Face.GetCachedFace("[空]"));
            Face.faceCache.Remove("[空]");
        }

        [Fact]
        public void TextBoxShowsFacesAsPicturesAndGivesTheCodesBack()
        {
            UctlTextBox box = null;
            // As UserCtlBlog does: made and filled through Invoke on a worker thread, before it has a parent.
            Thread t = new Thread(() => { box = new UctlTextBox(); box.Invoke(new Action<string>(box.SetText), new object[] { "a[熊猫]b[xx][ok]" }); });
            t.Start();
            t.Join();
            Assert.DoesNotContain("熊猫", box.Text);
            // GetText turns the pictures back into their codes and leaves the unmatched codes as
            // plain text.
            Assert.Equal("a[熊猫]b[xx][ok]", box.GetText());
            using (Form f = new Form())
            {
                f.Controls.Add(box);
                f.Show();
                // Position 1 is just after "a", so the inserted face comes before the existing
                // panda code in GetText.
                box.SelectionStart = 1;
                box.InsertGIF("[OK]", Face.GetCachedFace("[OK]"));
                Assert.Equal("a[OK][熊猫]b[xx][ok]", box.GetText());
                Point p = box.GetPositionFromCharIndex(2);
                Color face = ((Bitmap)Face.GetCachedFace("[熊猫]")).GetPixel(0, 0);
                // The screen point 8 pixels right of and 2 pixels below character 2 is compared
                // with the panda image's top-left colour. Ui.Pump gets 5000 and this check,
                // because painting happens only as messages are processed.
                Ui.Pump(() => ScreenPixel(box, new Point(p.X + 8, p.Y + 2)) == face, 5000);
            }
        }

        [Fact]
        public void ChineseCountsTwiceAgainstThe280Limit()
        {
            // Each Chinese character counts as 2 and each ASCII letter as 1. So 140 Chinese
            // characters give 280, 141 give 282, and 279 letters plus one Chinese character give
            // 281.
            Assert.Equal(280, PublicClass.GetStrLength(new string('中', 140)));
            Assert.Equal(282, PublicClass.GetStrLength(new string('中', 141)));
            Assert.Equal(280, PublicClass.GetStrLength(new string('a', 280)));
            Assert.Equal(281, PublicClass.GetStrLength(new string('a', 279) + "中"));
        }

        [Fact]
        public void SettingsAreReadBackAndAMissingFileReadsAsNew()
        {
            string file = Path.Combine(Application.StartupPath, "config", "config.dat");
            // The existing file's bytes are kept so that finally can restore them, or delete the
            // file if there was none.
            byte[] old = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                PublicClass.SerializeConfig(new ConfigDTO { Account = "li@partsmarket.example", IsAutoLogin = "1", UserHeader = new Bitmap(3, 2) });
                ConfigDTO read = PublicClass.DeSerializeConfig();
                Assert.Equal("li@partsmarket.example", read.Account);
                Assert.Equal("1", read.IsAutoLogin);
                // The header image survives the round trip; its 3×2 size is compared because
                // Bitmap has no value equality.
                Assert.Equal(new Size(3, 2), read.UserHeader.Size);
                File.Delete(file);
                // With the file deleted, reading gives a fresh config whose Account is null rather
                // than throwing.
                Assert.Null(PublicClass.DeSerializeConfig().Account);
            }
            finally
            {
                if (old != null) File.WriteAllBytes(file, old); else File.Delete(file);
            }
        }

        [Fact]
        public void TabsRaiseTheirNumberAndSetBlogOnlyMovesTheHighlight()
        {
            UserTabControl tabs = new UserTabControl();
            List<int> raised = new List<int>();
            // The list's Add method is the handler, so each number raised is appended in order.
            tabs.OnShowEvent += raised.Add;
            foreach (string name in new[] { "tabForSearch", "tabForBlog", "tabForTools", "tabForMore" })
            {
                Click(tabs.Controls[name]);
            }
            Assert.Equal(new[] { 0, 1, 2, 3 }, raised);
            // After the last click went to the More tab, the Blog tab has no highlight.
            Assert.Equal(Color.Transparent, tabs.Controls["tabForBlog"].BackColor);
            tabs.SetBlog();
            Assert.Equal(Color.FromArgb(244, 251, 253), tabs.Controls["tabForBlog"].BackColor);
            Assert.Equal(Color.Transparent, tabs.Controls["tabForMore"].BackColor);
            // SetBlog moves the highlight to the Blog tab and clears the More tab without raising
            // OnShowEvent, so the count stays at 4.
            Assert.Equal(4, raised.Count);
        }

        [Fact]
        public void MoreRaisesOnMoreEventWithItself()
        {
            UserCtlMore more = new UserCtlMore();
            UserCtlMore got = null;
            more.OnMoreEvent += m => got = m;
            // Clicking the panel inside the control raises the event with the control itself as
            // the argument. It also changes the label to the loading text.
            Click(more.Controls["panelControl1"]);
            Assert.Same(more, got);
            Assert.Equal("正在载入...", more.Controls["panelControl1"].Controls["lblMore"].Text);
        }
    }
}
