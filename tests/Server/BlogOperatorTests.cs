/*
 * Calls BlogOperator's web methods against the stub service and checks the JSON answers. Each
 * answer is turned into an XElement by the JSON reader of the platform's serialization library, so
 * fields are read as child elements by name. The tests rely on the stub's seeded users 1001, 1002
 * and 1003. Posting text gets a random suffix so each item can be found in feeds shared with
 * earlier runs. RequestLine swaps the default web proxy for a loopback listener to capture the
 * first line of an outgoing request.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Micro_BlogBE;
using Micro_BlogDTO;
using Xunit;

namespace Tests
{
    /// <summary>BlogOperator's calls against the stub site service (stubs/server, reached through http_proxy).</summary>
    public class BlogOperatorTests
    {
        readonly BlogOperator bo = new BlogOperator();

        /// <summary>
        /// Appends eight hex characters from a new Guid, for example "评论" plus eight characters.
        /// </summary>
        static string U(string s) => s + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The JSON reader maps the top object to a root element and each property to a child of
        /// the same name; casting an element to int or string reads its text.
        /// </summary>
        static XElement J(string json) => XElement.Load(JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), XmlDictionaryReaderQuotas.Max));
        static int Ret(string json) => (int)J(json).Element("ret");
        /// <summary>
        /// Array entries become child elements of currInfo; a missing currData or currInfo throws a
        /// NullReferenceException here.
        /// </summary>
        static XElement[] Items(string json) => J(json).Element("currData").Element("currInfo").Elements().ToArray();
        /// <summary>
        /// Matches by prefix on the text field, because some texts are built as a prefix followed
        /// by more fields; returns null when nothing matches.
        /// </summary>
        static XElement Find(string json, string text) => Items(json).FirstOrDefault(i => ((string)i.Element("text")).StartsWith(text));
        /// <summary>
        /// Signs in the seeded user with that name prefix and returns the currData element. Signing
        /// in also reports unread counts, which several tests read.
        /// </summary>
        XElement Login(string name) => J(bo.WebUploadForLogin(name + "@partsmarket.example", name + "123456")).Element("currData");

        /// <summary>The request line that the action sends, read by a proxy on this machine that answers an empty object.</summary>
        static string RequestLine(Action act)
        {
            // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            proxy.Start();
            IWebProxy before = WebRequest.DefaultWebProxy;
            // Requests that use the default proxy now go to this listener; the previous proxy is
            // restored in finally.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port);
            Task<string> line = Task.Run(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                {
                    // The first line read is the request line; headers follow until the blank line
                    // that ends them.
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    string first = reader.ReadLine(), header;
                    int length = 0;
                    while ((header = reader.ReadLine()) != "")
                        if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(header.Substring(15));
                    // The body is read before answering so the client can finish sending. The
                    // reply is a minimal 200 response with the two-byte body "{}".
                    reader.ReadBlock(new char[length], 0, length);
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: 2\r\n\r\n{}");
                    client.GetStream().Write(answer, 0, answer.Length);
                    return first;
                }
            });
            try
            {
                act();
                // Result waits until the listener has taken a request and returns its first line.
                return line.Result;
            }
            finally
            {
                WebRequest.DefaultWebProxy = before;
                proxy.Stop();
            }
        }

        [Fact]
        public void SignInAnswersTheUserAndRefusesAWrongPassword()
        {
            var me = Login("li");
            Assert.Equal("1001", (string)me.Element("uid"));
            Assert.Equal("李工", (string)me.Element("nick"));
            Assert.Equal("深圳", (string)me.Element("city"));
            // 0x89 is the first byte of the PNG signature, so the face address serves a PNG image.
            Assert.Equal(0x89, new WebClient().DownloadData((string)me.Element("face"))[0]);
            var bad = J(bo.WebUploadForLogin("li@partsmarket.example", "wrong"));
            Assert.Equal(1, (int)bad.Element("ret"));
            Assert.Equal("密码错误", (string)bad.Element("msg"));
            // the password travels in the body, not in the address
            string sent = RequestLine(() => bo.WebUploadForLogin("li@partsmarket.example", "li123456"));
            // A request sent through a proxy carries the full address in its first line. So this
            // line shows both the method and that the password is not part of the address.
            Assert.StartsWith("POST http://api.partsmarket.example/sw/user/lg.aspx", sent);
            Assert.DoesNotContain("li123456", sent);
        }

        [Fact]
        public void UserInfoAnswersAUserAndRefusesAnUnknownOne()
        {
            var u = J(bo.GetUserInfo("1001", "1002")).Element("currData");
            Assert.Equal("王经理", (string)u.Element("nick"));
            Assert.Equal("11", (string)u.Element("fans"));
            // An empty target user id gives a non-zero ret.
            Assert.NotEqual(0, Ret(bo.GetUserInfo("1001", "")));
        }

        [Fact]
        public void PostsWithAndWithoutPictureReachTheFollowersFreshFeed()
        {
            string plain = U("无图微博"), withPic = U("带图微博"), pic = Path.Combine(Path.GetTempPath(), U("pic") + ".png");
            byte[] bytes = Guid.NewGuid().ToByteArray();
            File.WriteAllBytes(pic, bytes);
            // The post with a picture passes the file path, and the plain post passes an empty
            // string.
            Assert.Equal(0, Ret(bo.SendNewBlog(plain, "1002", "2", "")));
            Assert.Equal(0, Ret(bo.SendNewBlog(withPic, "1002", "2", pic)));
            string feed = bo.WebUploadForGetNews("1001", "1", "10");
            Assert.Equal("来自桌面客户端", (string)Find(feed, plain).Element("from"));
            Assert.Equal(bytes, new WebClient().DownloadData((string)Find(feed, withPic).Element("small_pic")));
            // The plain post is not in the first page of user 1003's feed.
            Assert.Null(Find(bo.WebUploadForGetNews("1003", "1", "10"), plain));
        }

        [Fact]
        public void CommentReachesThePostAndTheAuthorWhileAWhisperOnlyTheAuthor()
        {
            string post = U("待评论"), said = U("评论"), whisper = U("悄悄话");
            bo.SendNewBlog(post, "1001", "2", "");
            var p = Find(bo.WebUploadForGetNews("1001", "1", "10"), post);
            string type = (string)p.Element("share_type"), id = (string)p.Element("share_id");
            Assert.Equal(0, Ret(bo.CommentBlog(said, type, id, "1001", "1003", "0")));
            // These two calls differ only in the last argument; the one with "1" is the whisper.
            Assert.Equal(0, Ret(bo.CommentBlog(whisper, type, id, "1001", "1003", "1")));
            // At least 2 rather than exactly 2, because earlier runs may have left unread
            // comments.
            Assert.True((int)Login("li").Element("new_commentcount") >= 2);
            string forPost = bo.GetCommentForFresh(type, id, "1", "10");
            // The post's comment list counts only the open comment; the whisper is kept out.
            Assert.Equal(1, (int)J(forPost).Element("currData").Element("count"));
            Assert.NotNull(Find(forPost, said));
            string mine = bo.GetAllComment("1001", "1", "10");
            Assert.NotNull(Find(mine, said));
            Assert.Equal(id, (string)Find(mine, whisper).Element("reply_info").Element("tid"));
            // Reading the full comment list resets the unread count to 0.
            Assert.Equal(0, (int)Login("li").Element("new_commentcount"));
        }

        [Fact]
        public void ForwardWithCommentShowsTheOriginalAndCommentsIt()
        {
            string orig = U("原文"), said = U("转发语");
            bo.SendNewBlog(orig, "1002", "2", "");
            var o = Find(bo.WebUploadForGetNews("1001", "1", "10"), orig);
            string type = (string)o.Element("share_type"), id = (string)o.Element("share_id");
            // The forwarded item shown to user 1003 carries the original's id and text. The
            // forwarding words are also added as a comment on the original.
            Assert.Equal(0, Ret(bo.TransmitBlog("1", said, type, id, "1002", "1001")));
            var f = Find(bo.WebUploadForGetNews("1003", "1", "10"), said);
            Assert.Equal(id, (string)f.Element("forward_id"));
            Assert.Equal(orig, (string)f.Element("forward_content").Element("text"));
            Assert.NotNull(Find(bo.GetCommentForFresh(type, id, "1", "10"), said));
        }

        [Fact]
        public void MentionReachesTheOtherUsersListAndCount()
        {
            string text = U("@赵采购 请报价 ");
            bo.SendNewBlog(text, "1001", "2", "");
            // At least 1, since earlier runs may leave unread mentions; reading the mention list
            // resets the count to 0.
            Assert.True((int)Login("zhao").Element("new_atcount") >= 1);
            Assert.Equal("李工", (string)Find(bo.GetAllAtInfo("1003", "1", "10"), text).Element("nick"));
            Assert.Equal(0, (int)Login("zhao").Element("new_atcount"));
        }

        [Fact]
        public void StockAndBuyRequestShowInTheBusinessFeedAndMatchEachSide()
        {
            string model = U("MODEL-"), hidden = U("HIDDEN-");
            Assert.Equal(0, Ret(bo.SendStock(new NewStockDTO { ProductTypeID = model, Brand = "TI", Num = "1000", Price = "0.5", Uid = "1002", PublishType = "1" })));
            // The buy request uses the lower-case model, so it still matches the stock offer when
            // the case differs.
            Assert.Equal(0, Ret(bo.SendRequire(new NewRequireDTO { ProductTypeID = model.ToLower(), Num = "200", TargetPrice = "0.4", Uid = "1003", PublishType = "1" })));
            // PublishType "0" hides this request from other users' business feeds, while its
            // publisher still sees it.
            Assert.Equal(0, Ret(bo.SendRequire(new NewRequireDTO { ProductTypeID = hidden, Uid = "1003", PublishType = "0" })));
            string feed = bo.WebUploadForGetBusiness("1001", "1", "10");
            Assert.NotNull(Find(feed, "【库存】" + model + " 品牌:TI"));
            Assert.NotNull(Find(feed, "【求购】" + model.ToLower()));
            Assert.Null(Find(feed, "【求购】" + hidden));
            Assert.NotNull(Find(bo.WebUploadForGetBusiness("1003", "1", "10"), "【求购】" + hidden));
            // The first match item for each side names the other side's post.
            Assert.Contains("【求购】" + model.ToLower(), (string)Items(bo.GetAllMatchInfo("1002", "1", "10"))[0].Element("text"));
            Assert.Contains("【库存】" + model, (string)Items(bo.GetAllMatchInfo("1003", "1", "10"))[0].Element("text"));
        }

        [Fact]
        public void CsvBatchAddsEveryRowAsStock()
        {
            string a = U("CSVA-"), b = U("CSVB-"), csv = Path.GetTempFileName();
            File.WriteAllText(csv, "producttypeid,brand,packing,datacode,num,price,note\n" + a + ",ST,QFN,2024+,100,1.2,现货\n" + b + ",NXP,SOP8,2023+,50,3,\n");
            Assert.Equal(0, Ret(bo.MultiSendStock("1002", csv)));
            string feed = bo.WebUploadForGetBusiness("1001", "1", "10");
            // Each CSV row becomes a stock item whose text lists the columns with labels in this
            // fixed order.
            Assert.NotNull(Find(feed, "【库存】" + a + " 品牌:ST 封装:QFN 批次:2024+ 数量:100 价格:1.2 备注:现货"));
            Assert.NotNull(Find(feed, "【库存】" + b + " 品牌:NXP"));
        }

        [Fact]
        public void FansListsTheFollowersPageByPage()
        {
            var fans = Items(bo.GetAllFans("1001", "1", "10"));
            // User 1001 has exactly two followers in the stub data.
            Assert.Equal(2, fans.Length);
            Assert.Contains(fans, f => (string)f.Element("nick") == "王经理" && (string)f.Element("city") == "上海");
            Assert.Contains(fans, f => (string)f.Element("nick") == "赵采购");
            Assert.Equal(0, (int)Login("li").Element("new_fanscount"));
            // Asking for page 2 with a page size of 10 gives ret 4, because both followers fit on
            // page 1.
            Assert.Equal(4, Ret(bo.GetAllFans("1001", "2", "10")));
        }
    }
}
