/*
 * Wraps a remote blog service's HTTP endpoints: most public methods send one request and return
 * the raw response body as a string, with no parsing. Read calls put their parameters in the query
 * string of a POST made through WebClient. Comments and forwards go through the multipart
 * SubmitData. New posts and stock entries choose between the url-encoded helper
 * CallMsgCenterToSendMsgPost and the file-carrying SubmitData overload, depending on whether a
 * picture path is given. Each call builds its own client objects, and the class has no fields, so
 * no state is shared between calls and they can be made in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Net;
using System.IO;
using Micro_BlogDTO;

namespace Micro_BlogBE
{
    /// <summary>
    /// Because instances hold no session, the caller must pass uid, sid or similar identifiers into
    /// every call; nothing from the login response is kept here.
    /// </summary>
    public class BlogOperator
    {
        /// <summary>
        /// 登录用户
        /// </summary>
        /// <param name="strEmail"></param>
        /// <param name="strPwd"></param>
        /// <returns></returns>
        public string WebUploadForLogin(string strEmail,string strPwd)
        {
            // A new WebClient per call; the returned bytes are the whole response body, decoded
            // below as UTF-8 without looking at the charset the response declares.
            WebClient wc=new WebClient();
            // The account and password go in the form body, not in the address.
            wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            // Both values are URL-encoded so that characters such as & or = stay inside their
            // field; for example, a password a&b is sent as pass=a%26b rather than splitting into
            // a second field.
            Byte[] b = System.Text.Encoding.UTF8.GetBytes("email=" + HttpUtility.UrlEncode(strEmail) + "&pass=" + HttpUtility.UrlEncode(strPwd));
            // UploadData blocks until the reply arrives and throws a WebException on a network
            // failure or an error status, which reaches the caller unhandled.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/user/lg.aspx?format=json", "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
       /// <summary>
       /// 获取用户详情
       /// </summary>
       /// <param name="sid"></param>
       /// <param name="uid"></param>
       /// <returns></returns>
        public string GetUserInfo(string sid, string uid)
        {
            WebClient wc = new WebClient();
            // The parameters travel in the query string; the posted body is this 10,240-byte (1024
            // * 10) array of zeros, sent as is.
            Byte[] b = new byte[1024 * 10];
            // sid and uid are URL-encoded so that a value containing & or ? cannot add or cut
            // query parameters.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/user/info.aspx?format=json&sid=" + HttpUtility.UrlEncode(sid) + "&uid=" + HttpUtility.UrlEncode(uid), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
        /// <summary>
        /// 获取最新动态
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string WebUploadForGetNews(string uid,string page,string count)
        {
            WebClient wc = new WebClient();
            Byte[] b = new byte[1024 * 10];
            // page and count are passed through as strings and are not parsed or range-checked
            // here, so a value like "abc" reaches the server unchanged apart from encoding.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/t/get-fresh.aspx?format=json&uid=" + HttpUtility.UrlEncode(uid) + "&page=" + HttpUtility.UrlEncode(page) + "&count=" + HttpUtility.UrlEncode(count), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
        /// <summary>
        /// 获取商情
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string WebUploadForGetBusiness(string uid, string page, string count)
        {
            WebClient wc = new WebClient();
            Byte[] b = new byte[1024 * 10];
            // Same query-string pattern as WebUploadForGetNews, differing only in the endpoint
            // path.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/t/get-b.aspx?format=json&uid=" + HttpUtility.UrlEncode(uid) + "&page=" + HttpUtility.UrlEncode(page) + "&count=" + HttpUtility.UrlEncode(count), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
        /// <summary>
        /// 微博评论
        /// </summary>
        /// <param name="Content"></param>
        /// <param name="share_type"></param>
        /// <param name="share_id"></param>
        /// <param name="To_User_id"></param>
        /// <param name="uid"></param>
        /// <param name="iswhisper"></param>
        /// <returns></returns>
        public string CommentBlog(string Content, string share_type, string share_id, string To_User_id, string uid, string iswhisper)
        {
            // keys and values are paired by index, so both arrays must keep the same length and
            // order; is_reply is fixed at 0 and fromtype at 2 for every comment sent this way.
            string[] strs={"format","content","share_type","share_id","to_user_id","uid","iswhisper","is_reply","fromtype"};
            string[] strCon = { "json", Content, share_type, share_id, To_User_id, uid, iswhisper,"0","2" };
            Uri uri = new Uri("http://api.partsmarket.example/sw/t/add-comment.aspx");
            // Sent as multipart/form-data, so Content is written raw into its part and needs no
            // URL-encoding.
            return SubmitData(uri, strs, strCon);
        }
        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="keys"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public string SubmitData(Uri uri, string[] keys, string[] values)
        {
            // The boundary is ten dashes followed by the current tick count in hex. It must not
            // appear inside any field value, or the server would split that field at it.
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(uri);
            webrequest.ContentType = "multipart/form-data; boundary=" + boundary;
            webrequest.Method="POST";
            StringBuilder sb = new StringBuilder();
            // With null keys no field parts are written, and the body is only the closing
            // delimiter. Otherwise values needs at least keys.Length entries, or values[i] throws.
            if (keys != null)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    sb.Append("--");
                    sb.Append(boundary);
                    sb.Append("\r\n");
                    // Each part is --boundary, a header line, a blank line, the value and CRLF;
                    // for key format and value json that is --B CRLF Content-Disposition:
                    // form-data; name="format" CRLF CRLF json CRLF.
                    sb.Append("Content-Disposition: form-data; name=\"" + keys[i] + "\"\r\n\r\n");
                    sb.Append(values[i]);
                    sb.Append("\r\n");
                }
            }
            string formdataTemplate = sb.ToString();
            // The body is encoded as UTF-8 so non-ASCII text reaches the server intact; the byte
            // count, not the string length, feeds ContentLength.
            byte[] formBytes = System.Text.Encoding.UTF8.GetBytes(formdataTemplate);
            // Each part already ends in a line break, so the closing delimiter follows directly.
            byte[] trailingLine = System.Text.Encoding.ASCII.GetBytes("--" + boundary + "--\r\n");

            // ContentLength must equal exactly the bytes written below. For example, 120 bytes of
            // parts plus a 31-byte trailer give 151. HttpWebRequest throws if the bytes written
            // differ from the declared length.
            long length = formBytes.Length+trailingLine.Length;
            webrequest.ContentLength = length;
            // Leaving this using block closes the request stream, which completes the upload
            // before GetResponse asks for the reply.
            using (Stream requestStream = webrequest.GetRequestStream())
            {
            requestStream.Write(formBytes, 0, formBytes.Length);
            requestStream.Write(trailingLine, 0, trailingLine.Length);
            }
            // GetResponse throws WebException for error statuses, so callers see an exception
            // rather than an error body.
            using (WebResponse resp = webrequest.GetResponse())
            {
            Stream s = resp.GetResponseStream();
            StreamReader sr = new StreamReader(s, System.Text.Encoding.UTF8);
            string all = sr.ReadToEnd();
            sr.Close();
            resp.Close();
            return all;
            }
        }
        /// <summary>
        /// 转发微博
        /// </summary>
        /// <param name="is_comment"></param>
        /// <param name="Content"></param>
        /// <param name="share_type"></param>
        /// <param name="share_id"></param>
        /// <param name="to_user_id"></param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public string TransmitBlog(string is_comment, string Content, string share_type, string share_id, string to_user_id, string uid)
         {
             string[] strs = { "format", "is_comment", "content", "share_type", "share_id", "to_user_id", "uid", "fromtype" };
             // is_comment is passed through as given. The field order here must match strs one for
             // one, with fromtype fixed at 2.
             string[] strCon = { "json", is_comment, Content, share_type, share_id, to_user_id, uid, "2" };
             Uri uri = new Uri("http://api.partsmarket.example/sw/t/add-forward.aspx");
             return SubmitData(uri, strs, strCon);
        }
        /// <summary>
        /// 获取全部评论
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string GetAllComment(string uid, string page, string count)
        {
            WebClient wc = new WebClient();
            Byte[] b = new byte[1024 * 10];
            // Same query-string pattern, here returning comments for the given uid.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/t/get-comment.aspx?format=json&uid=" + HttpUtility.UrlEncode(uid) + "&page=" + HttpUtility.UrlEncode(page) + "&count=" + HttpUtility.UrlEncode(count), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
        /// <summary>
        /// 获取@ME
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string GetAllAtInfo(string uid, string page, string count)
        {
            WebClient wc = new WebClient();
            Byte[] b = new byte[1024 * 10];
            // Same pattern against the @-mention endpoint; page and count go through unchecked.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/t/get-at.aspx?format=json&uid=" + HttpUtility.UrlEncode(uid) + "&page=" + HttpUtility.UrlEncode(page) + "&count=" + HttpUtility.UrlEncode(count), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
        /// <summary>
        /// 获取匹配
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string GetAllMatchInfo(string uid, string page, string count)
        {
            WebClient wc = new WebClient();
            Byte[] b = new byte[1024 * 10];
            // Same pattern against the match-info endpoint.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/s/GetMatchInfo.aspx?format=json&uid=" + HttpUtility.UrlEncode(uid) + "&page=" + HttpUtility.UrlEncode(page) + "&count=" + HttpUtility.UrlEncode(count), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
        /// <summary>
        /// 获取库存
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string GetAllStInfo(string uid, string page, string count)
        {
            WebClient wc = new WebClient();
            Byte[] b = new byte[1024 * 10];
            // Same pattern against the stock listing endpoint.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/s/get-st.aspx?format=json&uid=" + HttpUtility.UrlEncode(uid) + "&page=" + HttpUtility.UrlEncode(page) + "&count=" + HttpUtility.UrlEncode(count), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
        /// <summary>
        /// 获取粉丝
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string GetAllFans(string uid, string page, string count)
        {
            WebClient wc = new WebClient();
            Byte[] b = new byte[1024 * 10];
            // Same pattern against the fans endpoint.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/t/GetFans.aspx?format=json&uid=" + HttpUtility.UrlEncode(uid) + "&page=" + HttpUtility.UrlEncode(page) + "&count=" + HttpUtility.UrlEncode(count), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
        /// <summary>
        /// 发布微博
        /// </summary>
        /// <param name="content"></param>
        /// <param name="uid"></param>
        /// <param name="fromtype"></param>
        /// <param name="pic"></param>
        /// <returns></returns>
        public string SendNewBlog(string content, string uid, string fromtype, string pic)
        {
            // Without a picture path the post goes out url-encoded. With one, pic is opened as a
            // local file and uploaded under the field name pic, so it must name a readable file.
            if (string.IsNullOrEmpty(pic))
            {
                string url = "http://api.partsmarket.example/sw/t/add-pic.aspx";
                // Each value is URL-encoded because CallMsgCenterToSendMsgPost writes formData
                // into the body unchanged.
                string formData = "format=json&content=" + HttpUtility.UrlEncode(content) + "&uid=" + HttpUtility.UrlEncode(uid) + "&fromtype=" +HttpUtility.UrlEncode(fromtype) ;
                return CallMsgCenterToSendMsgPost(url, formData);
            }
            else
            {
                string[] strs = { "format", "content", "uid", "fromtype" };
                string[] strCon = { "json", content, uid,  fromtype };
                Uri uri = new Uri("http://api.partsmarket.example/sw/t/add-pic.aspx");
                return SubmitData(pic, uri, strs, strCon, "pic");
            }
        }
        /// <summary>
        /// 批量发送库存（csv）
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        public string MultiSendStock(string uid, string file)
        {
             // file is a local path whose contents are streamed as the part named file; only
             // format and uid travel as plain fields.
             string[] strs = { "format", "uid" };
             string[] strCon = { "json", uid };
             Uri uri = new Uri("http://api.partsmarket.example/sw/s/AddStockBatch.aspx");
             return SubmitData(file, uri, strs, strCon, "file");
        }
        /// <summary>
        /// 发送库存
        /// </summary>
        /// <param name="stockDTO"></param>
        /// <returns></returns>
        public string SendStock(NewStockDTO stockDTO)
        {
             // Like SendNewBlog, the presence of a picture path picks url-encoded versus multipart
             // submission.
             if (string.IsNullOrEmpty(stockDTO.Pic))
             {
                 string url = "http://api.partsmarket.example/api/t/add-s.aspx";
                 // In this branch pic is still appended, carrying the empty Pic value. Price is
                 // sent under the name targetprice, and fromtype is written literally as 2.
                 string formData = "format=json&producttypeid=" + HttpUtility.UrlEncode(stockDTO.ProductTypeID) + "&brand=" + HttpUtility.UrlEncode(stockDTO.Brand) + "&packing=" + HttpUtility.UrlEncode(stockDTO.Packing) +
                     "&datacode=" + HttpUtility.UrlEncode(stockDTO.DataCode) + "&num=" + HttpUtility.UrlEncode(stockDTO.Num) + "&targetprice=" + HttpUtility.UrlEncode(stockDTO.Price) + "&note=" + HttpUtility.UrlEncode(stockDTO.Note) +
                     "&uid=" + HttpUtility.UrlEncode(stockDTO.Uid) + "&publishtype=" + HttpUtility.UrlEncode(stockDTO.PublishType) + "&fromtype=" + "2" + "&pic=" + HttpUtility.UrlEncode(stockDTO.Pic);
                 return CallMsgCenterToSendMsgPost(url, formData);
             }
             else
             {
                 // The multipart branch lists the same fields minus pic, which becomes the file
                 // part instead; strs and strCon must stay index-aligned across the wrapped line.
                 string[] strs = { "format", "producttypeid", "brand", "packing", "datacode", "num", "targetprice", "note", "uid", "publishtype", "fromtype" };
                 string[] strCon = { "json",stockDTO.ProductTypeID, stockDTO.Brand, stockDTO.Packing,stockDTO.DataCode,stockDTO.Num,
                                     stockDTO.Price,stockDTO.Note,stockDTO.Uid,stockDTO.PublishType,"2"};
                 Uri uri = new Uri("http://api.partsmarket.example/api/t/add-s.aspx");
                 return SubmitData(stockDTO.Pic, uri, strs, strCon,"pic");
             }
         }
        /// <summary>
        /// 发送需求
        /// </summary>
        /// <param name="requireDTO"></param>
        /// <returns></returns>
        public string SendRequire(NewRequireDTO requireDTO)
        {
                 // Always url-encoded, with no file branch; TargetPrice and DeliveryTime are the
                 // fields that differ from SendStock.
                 string url = "http://api.partsmarket.example/sw/t/add.aspx";
                 string formData = "format=json&producttypeid=" + HttpUtility.UrlEncode(requireDTO.ProductTypeID) + "&brand=" + HttpUtility.UrlEncode(requireDTO.Brand) + "&packing=" + HttpUtility.UrlEncode(requireDTO.Packing) +
                     "&datacode=" + HttpUtility.UrlEncode(requireDTO.DataCode) + "&num=" + HttpUtility.UrlEncode(requireDTO.Num) + "&targetprice=" + HttpUtility.UrlEncode(requireDTO.TargetPrice) + "&deliverytime=" + HttpUtility.UrlEncode(requireDTO.DeliveryTime) +
                      "&note=" + HttpUtility.UrlEncode(requireDTO.Note) + "&uid=" + HttpUtility.UrlEncode(requireDTO.Uid)+"&fromtype=2&publishtype="+HttpUtility.UrlEncode(requireDTO.PublishType);
                 return CallMsgCenterToSendMsgPost(url, formData);
             
         }
        /// <summary>
        /// 获取微博评论
        /// </summary>
        /// <param name="share_type"></param>
        /// <param name="share_id"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public string GetCommentForFresh(string share_type,string share_id,string page, string count)
        {
            WebClient wc = new WebClient();
            Byte[] b = new byte[1024 * 10];
            // Pages through comments of one shared item, identified by share_type and share_id
            // rather than by user.
            Byte[] content = wc.UploadData("http://api.partsmarket.example/sw/t/GetCommentForFresh.aspx?format=json&share_type=" + HttpUtility.UrlEncode(share_type) + "&share_id=" + HttpUtility.UrlEncode(share_id) + "&page=" + HttpUtility.UrlEncode(page) + "&count=" + HttpUtility.UrlEncode(count), "post", b);
            return System.Text.Encoding.GetEncoding("utf-8").GetString(content);
        }
         #region 自发带图片新微博
        /// <summary>
         /// 自发新微博
         /// </summary>
         /// <param name="formUrl"></param>
         /// <param name="formData"></param>
         /// <returns></returns>
        private string CallMsgCenterToSendMsgPost(string formUrl,string formData)
		{
			//请求得到的返回数据，它的本质是cookie
			System.Net.CookieContainer objCookieContainer=new CookieContainer();
            // formData must already be URL-encoded by the caller. It is turned into UTF-8 bytes,
            // and their count becomes ContentLength.
            byte[] bFormData = System.Text.Encoding.UTF8.GetBytes(formData);
			HttpWebRequest objRequest=WebRequest.Create(formUrl)as HttpWebRequest;
			System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("gb2312");

			objRequest.Method="POST";
			// KeepAlive false closes the connection after each call. Together with a fresh
			// CookieContainer per call, nothing carries over between requests; cookies set during
			// a redirect live only within this one exchange.
			objRequest.KeepAlive=false;
			objRequest.AllowAutoRedirect=true;
			objRequest.ContentType="application/x-www-form-urlencoded";
			objRequest.UserAgent="Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727; .NET CLR 3.0.04506.648; .NET CLR 3.5.21022; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729)";
			objRequest.CookieContainer=objCookieContainer;
			objRequest.ContentLength=bFormData.Length;
			// The request stream is closed right after writing, which finishes the body before
			// GetResponse is called.
			System.IO.Stream objStream = objRequest.GetRequestStream();
			objStream.Write(bFormData,0,bFormData.Length);
			objStream.Close();


			HttpWebResponse objResponse=(objRequest.GetResponse()as HttpWebResponse);
			System.IO.Stream myResponseStream = objResponse.GetResponseStream();
            // The reply is read as UTF-8, whatever charset the server declares.
            System.IO.StreamReader myStreamReader = new System.IO.StreamReader(myResponseStream, System.Text.Encoding.UTF8);
			string retString = myStreamReader.ReadToEnd();
			myStreamReader.Close();
            return retString;
		}
        /// <summary>
        /// Issues one GET with the same browser-style headers as CallMsgCenterToSendMsgPost, reads
        /// the whole reply and discards it, returning nothing to the caller.
        /// </summary>
        public void CallMsgCenterToSendMsgGet(string PhoneNumber,string SmsContent,string PhoneNumberType,string SmsUser)
	    {
		
		string strUrl="";
		string strFormData="";
		System.Net.CookieContainer objCookieContainer=new CookieContainer();
		strUrl=strUrl+"?"+strFormData;

		System.Net.HttpWebRequest objRequest=WebRequest.Create(strUrl)as HttpWebRequest;
		objRequest.Method="GET";
		objRequest.KeepAlive=false;
		objRequest.AllowAutoRedirect=true;
		objRequest.ContentType="application/x-www-form-urlencoded";
		objRequest.UserAgent="Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727; .NET CLR 3.0.04506.648; .NET CLR 3.5.21022; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729)";
		objRequest.CookieContainer=objCookieContainer;
		// The cast to HttpWebResponse is direct, and GetResponse throws WebException on error
		// statuses before any reading happens.
		HttpWebResponse objResponse=(HttpWebResponse)objRequest.GetResponse();
		StreamReader objStreamReader=new StreamReader(objResponse.GetResponseStream());
		// The body is read to the end before the response and reader are closed.
		objStreamReader.ReadToEnd();
		objResponse.Close();
		objStreamReader.Close();
	     }
        /// <summary>
        /// 发送带图片微博
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="uri"></param>
        /// <param name="keys"></param>
        /// <param name="values"></param>
        /// <param name="fileFieldName"></param>
        /// <returns></returns>
        public string SubmitData(string fileName, Uri uri, string[] keys, string[] values, string fileFieldName)
        {
            // Uses the same boundary scheme and field-part layout as the field-only SubmitData,
            // then appends one file part.
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            HttpWebRequest webrequest = (HttpWebRequest)WebRequest.Create(uri);
            webrequest.ContentType = "multipart/form-data; boundary=" + boundary;
            webrequest.Method = "POST";

            StringBuilder sb = new StringBuilder();
            if (keys != null)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    sb.Append("--");
                    sb.Append(boundary);
                    sb.Append("\r\n");
                    sb.Append("Content-Disposition: form-data; name=\"" + keys[i] + "\"\r\n\r\n");
                    sb.Append(values[i]);
                    sb.Append("\r\n");
                }
            }

            sb.Append("--");
            sb.Append(boundary);
            sb.Append("\r\n");
            // Only the file name, not its directory, goes into the header; for example,
            // C:\data\stock.csv is sent as filename="stock.csv".
            sb.Append("Content-Disposition: form-data; name=\""+fileFieldName+"\"; filename=\"");
            sb.Append(Path.GetFileName(fileName));
            sb.Append("\"");
            sb.Append("\r\n");
            // The file part is always labelled application/octet-stream, whatever its extension.
            sb.Append("Content-Type: application/octet-stream");
            sb.Append("\r\n");
            sb.Append("\r\n");

            string formdataTemplate = sb.ToString();
            byte[] formBytes = System.Text.Encoding.UTF8.GetBytes(formdataTemplate);
            
            // Unlike the field-only overload, the trailer starts with CRLF, because the raw file
            // bytes carry no line break before the closing delimiter.
            byte[] trailingLine = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
            // The file is opened before the request stream so its length is known for
            // ContentLength; a missing file throws before anything is sent.
            using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
            // For example, 300 header bytes, a 5,000-byte file and a 31-byte trailer give 5,331,
            // which must match what the loop writes.
            long length = formBytes.Length + fileStream.Length + trailingLine.Length;
            webrequest.ContentLength = length;
            using (Stream requestStream = webrequest.GetRequestStream())
            {
            requestStream.Write(formBytes, 0, formBytes.Length);
            // The buffer holds at most 4,096 bytes and shrinks to the file size for small files,
            // so a 1,000-byte file is copied in a single read of 1,000 bytes.
            byte[] buffer = new Byte[Math.Min(4096, (int)fileStream.Length)];
            int bytesRead = 0;
            // The loop copies until Read returns 0. Each write uses bytesRead, not the buffer
            // length, so a short final read adds no stray bytes.
            while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
            {
                requestStream.Write(buffer, 0, bytesRead);
            }
            requestStream.Write(trailingLine, 0, trailingLine.Length);
            }
            }
            // The reply is read only after both using blocks have closed the request stream and
            // the file.
            using (WebResponse resp = webrequest.GetResponse())
            {
            Stream s = resp.GetResponseStream();
            StreamReader sr = new StreamReader(s, System.Text.Encoding.UTF8);
            string all = sr.ReadToEnd();
            sr.Close();
            resp.Close();
            return all;
            }
        }
        #endregion
    }
}
