/*
 * Drives the publishing windows and the settings window, then checks the results through the stub
 * server. Each publishing test fills named controls on a form, clicks its send button and checks
 * the message shown. It then reads the first page of the user's news or business feed through
 * BlogOperator, looking for its own item. A random suffix on each text lets a test find its item
 * among those left by earlier runs. The settings test opens the configuration window from the main
 * form, saves it, and checks what the main form reloaded. It writes the previous settings back
 * afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using Micro_BlogApp;
using Micro_BlogBE;
using Micro_BlogCommon;
using Micro_BlogCommon.DataContractClass;
using Micro_BlogDTO;
using Xunit;

namespace Tests
{
    /// <summary>The publish windows and the settings window, through the real forms against the stub server.</summary>
    public class PublishFormsTests
    {
        /// <summary>
        /// The forms post as this user through MicroVar.Userid, and Latest reads the same user's
        /// feeds, so anything a form sends can be found again.
        /// </summary>
        const string Uid = "1003";
        /// <summary>
        /// Shared by every test; the picture and CSV files in it are overwritten on each use.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "publishforms");

        /// <summary>
        /// xUnit makes a new instance for each test, so the user id and the folder are in place
        /// before every test body runs.
        /// </summary>
        public PublishFormsTests()
        {
            MicroVar.Userid = Uid;
            Directory.CreateDirectory(Dir);
        }

        /// <summary>
        /// Searches the whole control tree, child controls included, and takes the first match; a
        /// wrong name leaves an empty array, and indexing it throws.
        /// </summary>
        static T Ctl<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The form is shown first because PerformClick does nothing on a button that cannot be
        /// selected, and a hidden form's button cannot be. The form is disposed so windows do not
        /// pile up between tests.
        /// </summary>
        static string Send(Form f)
        {
            f.Show();
            string msg = Ui.CaptureMessage(() => Ctl<Button>(f, "btnSend").PerformClick());
            f.Dispose();
            return msg;
        }

        /// <summary>
        /// Only the first page of 10 items is read, so the wanted item must be among the 10 newest.
        /// It returns null when no item's text contains the given text.
        /// </summary>
        static NewsInfo Latest(bool business, string text)
        {
            BlogOperator be = new BlogOperator();
            string json = business ? be.WebUploadForGetBusiness(Uid, "1", "10") : be.WebUploadForGetNews(Uid, "1", "10");
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                GetNewsInfo info = (GetNewsInfo)new DataContractJsonSerializer(typeof(GetNewsInfo)).ReadObject(ms);
                return info.currData.currInfo.FirstOrDefault(n => n.text.Contains(text));
            }
        }

        /// <summary>
        /// Makes an 8×8 PNG with one red pixel; the posting test compares these exact bytes with
        /// what the server hands back.
        /// </summary>
        static string Picture()
        {
            string path = Path.Combine(Dir, "part.png");
            using (Bitmap bmp = new Bitmap(8, 8))
            {
                bmp.SetPixel(1, 1, Color.Red);
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void PostWithPictureReachesFreshFeed()
        {
            // Eight hex characters from a new Guid make the text unique, so Latest cannot match an
            // older post.
            string text = "新到货 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string pic = Picture();
            frmNewBlog f = new frmNewBlog();
            f.StrBlogInfo = text;
            Ctl<TextBox>(f, "txtPic").Text = pic;
            Assert.Equal("发布成功!", Send(f));
            NewsInfo news = Latest(false, text);
            Assert.NotNull(news);
            // The picture must come back byte for byte, so the upload and download keep the file
            // unchanged.
            Assert.Equal(File.ReadAllBytes(pic), new WebClient().DownloadData(news.big_pic));
        }

        [Fact]
        public void EmptyPostIsRefused()
        {
            Assert.Equal("请输入微博内容!", Send(new frmNewBlog()));
        }

        [Fact]
        public void BuyRequestReachesBusinessFeed()
        {
            string model = "BUY" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmNewRequire f = new frmNewRequire();
            Ctl<TextBox>(f, "txtProductType").Text = model;
            Ctl<TextBox>(f, "txtNum").Text = "500";
            Ctl<TextBox>(f, "txtDeliveryTime").Text = "一周";
            Assert.Equal("发布成功!", Send(f));
            // The delivery time typed into the form shows up in the business item's text as
            // "交货期:一周".
            Assert.Contains("交货期:一周", Latest(true, model).text);
        }

        [Fact]
        public void StockOfferWithPictureReachesBusinessFeed()
        {
            string model = "STK" + Guid.NewGuid().ToString("N").Substring(0, 8);
            frmNewStock f = new frmNewStock();
            Ctl<TextBox>(f, "txtProductType").Text = model;
            Ctl<TextBox>(f, "txtPrice").Text = "1.25";
            Ctl<TextBox>(f, "txtPic").Text = Picture();
            Assert.Equal("发布成功!", Send(f));
            NewsInfo news = Latest(true, model);
            Assert.Contains("【库存】", news.text);
            // The item must carry a picture address; a null news would throw here rather than fail
            // the assertion.
            Assert.NotEqual("", news.big_pic);
        }

        [Fact]
        public void CsvBatchIsAccepted()
        {
            string model = "CSV" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string csv = Path.Combine(Dir, "stock.csv");
            // The header row comes first, then two rows whose models end in A and B.
            File.WriteAllText(csv, "producttypeid,brand,packing,datacode,num,price,note\n" + model + "A,TI,SOP8,2024,100,0.5,\n" + model + "B,ST,QFN,2023,50,1.2,现货\n");
            frmMultiStock f = new frmMultiStock();
            Ctl<TextBox>(f, "txtFile").Text = csv;
            Assert.Equal("发布成功!", Send(f));
            // Searching for model alone would match either row; the B suffix checks that the
            // second row was posted too.
            Assert.NotNull(Latest(true, model + "B"));
        }

        [Fact]
        public void SettingsSavedAreReadBackByMain()
        {
            // This snapshot is written back in finally, so this test leaves the stored settings as
            // it found them.
            ConfigDTO saved = PublicClass.DeSerializeConfig();
            frmMain main = new frmMain();
            try
            {
                main.Show();
                // The private click handler is invoked by reflection with a null sender; Single
                // then requires that exactly one frmConfig is open afterwards.
                typeof(frmMain).GetMethod("label1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                frmConfig cfg = Application.OpenForms.OfType<frmConfig>().Single();
                Ctl<CheckBox>(cfg, "chkAllFront").Checked = true;
                Ctl<RadioButton>(cfg, "rbMin").Checked = true;
                Ctl<CheckBox>(cfg, "chkRemindComment").Checked = true;
                Ctl<Button>(cfg, "btnSave").PerformClick();
                // Saving closes the settings window, and the "all in front" box now keeps the main
                // window on top.
                Assert.True(cfg.IsDisposed);
                Assert.True(main.TopMost);
                // configDto is private, so reflection reads what the main form loaded back after
                // the save.
                ConfigDTO read = (ConfigDTO)typeof(frmMain).GetField("configDto", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                Assert.Equal("1", read.IsRemindComment);
                // A setting this test did not touch must match the snapshot, so the save did not
                // clear other fields.
                Assert.Equal(saved.SearchType, read.SearchType);
                main.Close();
                // Minimised to the tray: still alive, off the taskbar (Xvfb has no window manager to iconify it).
                Assert.False(main.IsDisposed);
                Assert.False(main.ShowInTaskbar);
            }
            finally
            {
                main.Dispose();
                PublicClass.SerializeConfig(saved);
            }
        }
    }
}
