/*
 * Each answer type derives from GetResultInfo and carries its payload in currData, and the list
 * answers wrap it in ListData<T>. Property names must stay exactly as the JSON keys, because
 * DataMember without a Name uses the member name. A key missing from the JSON leaves its property
 * at the default: null for strings, lists and objects, and 0 for ints.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

// The JSON answers of the site's web API, read with DataContractJsonSerializer.
namespace Micro_BlogCommon.DataContractClass
{
    /// <summary>
    /// Because every answer derives from this class, ret and msg are read from the same top-level
    /// keys in every answer.
    /// </summary>
    [DataContract]
    public class GetResultInfo
    {
        [DataMember] public int ret { get; set; }
        [DataMember] public string msg { get; set; }
    }

    [DataContract]
    public class LoginInfo : GetResultInfo
    {
        [DataMember] public LoginData currData { get; set; }
    }

    [DataContract]
    public class LoginData
    {
        [DataMember] public string uid { get; set; }
        [DataMember] public string nick { get; set; }
        [DataMember] public string face { get; set; }
        [DataMember] public string province { get; set; }
        [DataMember] public string city { get; set; }
        [DataMember] public string v_info { get; set; }
        [DataMember] public string v_url { get; set; }
        [DataMember] public string v_headname { get; set; }
        [DataMember] public string sec_uid { get; set; }
        /// <summary>
        /// The new_* counts are ints, unlike the fans, follows and blogs strings of UserData.
        /// </summary>
        [DataMember] public int new_atcount { get; set; }
        [DataMember] public int new_commentcount { get; set; }
        [DataMember] public int new_stockcount { get; set; }
        [DataMember] public int new_fanscount { get; set; }
    }

    [DataContract]
    public class UserInfo : GetResultInfo
    {
        /// <summary>
        /// frmUserInfo.UserInfo takes this payload. It passes face to PublicClass.GetImage as a
        /// URL, so a null or unreachable face leaves the picture empty instead of throwing.
        /// </summary>
        [DataMember] public UserData currData { get; set; }
    }

    [DataContract]
    public class UserData
    {
        [DataMember] public string uid { get; set; }
        [DataMember] public string nick { get; set; }
        [DataMember] public string face { get; set; }
        [DataMember] public string province { get; set; }
        [DataMember] public string city { get; set; }
        [DataMember] public string v_info { get; set; }
        [DataMember] public string v_url { get; set; }
        /// <summary>
        /// These are strings that frmUserInfo appends to its label words unchanged. A null value
        /// shows only the label word.
        /// </summary>
        [DataMember] public string fans { get; set; }
        [DataMember] public string follows { get; set; }
        [DataMember] public string blogs { get; set; }
    }

    /// <summary>A page of a list: count is the whole list's length.</summary>
    [DataContract]
    public class ListData<T>
    {
        [DataMember] public int count { get; set; }
        /// <summary>
        /// This may be null if the key is absent, so check it before counting the entries on this
        /// page.
        /// </summary>
        [DataMember] public List<T> currInfo { get; set; }
    }

    /// <summary>What a post, an @-mention and a comment all carry: the entry, its author and what it belongs to.</summary>
    [DataContract]
    public class ShareInfo
    {
        /// <summary>
        /// NewsInfo, AtInfo and CommentInfo inherit these members, and the serializer reads them
        /// from the same JSON object as the derived members.
        /// </summary>
        [DataMember] public string id { get; set; }
        [DataMember] public string uid { get; set; }
        [DataMember] public string nick { get; set; }
        [DataMember] public string uface { get; set; }
        [DataMember] public string text { get; set; }
        [DataMember] public int share_type { get; set; }
        [DataMember] public int share_id { get; set; }
    }

    [DataContract]
    public class GetNewsInfo : GetResultInfo
    {
        [DataMember] public ListData<NewsInfo> currData { get; set; }
    }

    [DataContract]
    public class NewsInfo : ShareInfo
    {
        /// <summary>
        /// from is a contextual keyword in C#, yet it is a legal identifier here, and it must keep
        /// this name to match its key.
        /// </summary>
        [DataMember] public string from { get; set; }
        /// <summary>
        /// Dates stay as the strings sent and are never parsed, so any formatting is up to the code
        /// that shows them.
        /// </summary>
        [DataMember] public string publish_date { get; set; }
        [DataMember] public string small_pic { get; set; }
        [DataMember] public string big_pic { get; set; }
        [DataMember] public int forward_id { get; set; }
        /// <summary>
        /// This is a nested object. It is null whenever the JSON omits it or sends null.
        /// </summary>
        [DataMember] public ForwardContent forward_content { get; set; }
    }

    [DataContract]
    public class ForwardContent
    {
        [DataMember] public string id { get; set; }
        [DataMember] public string nick { get; set; }
        [DataMember] public string text { get; set; }
        [DataMember] public string publish_date { get; set; }
        [DataMember] public string small_pic { get; set; }
        [DataMember] public string big_pic { get; set; }
    }

    [DataContract]
    public class GetAtInfo : GetResultInfo
    {
        [DataMember] public ListData<AtInfo> currData { get; set; }
    }

    [DataContract]
    public class AtInfo : ShareInfo
    {
        [DataMember] public string from { get; set; }
        [DataMember] public string small_pic { get; set; }
        [DataMember] public string big_pic { get; set; }
    }

    [DataContract]
    public class GetCommentInfo : GetResultInfo
    {
        [DataMember] public ListData<CommentInfo> currData { get; set; }
    }

    [DataContract]
    public class CommentInfo : ShareInfo
    {
        [DataMember] public string publish_date { get; set; }
        /// <summary>
        /// Like forward_content, this is null when the answer has no reply_info object.
        /// </summary>
        [DataMember] public ReplyInfo reply_info { get; set; }
    }

    [DataContract]
    public class ReplyInfo
    {
        [DataMember] public string tid { get; set; }
        [DataMember] public string nick { get; set; }
        [DataMember] public string text { get; set; }
        [DataMember] public string publish_date { get; set; }
    }

    [DataContract]
    public class GetMatchInfo : GetResultInfo
    {
        [DataMember] public ListData<MatchInfo> currData { get; set; }
    }

    /// <summary>
    /// This type does not derive from ShareInfo, so a match carries only id, text and publish_date,
    /// with no author fields.
    /// </summary>
    [DataContract]
    public class MatchInfo
    {
        [DataMember] public string id { get; set; }
        [DataMember] public string text { get; set; }
        [DataMember] public string publish_date { get; set; }
    }

    [DataContract]
    public class GetFansInfo : GetResultInfo
    {
        [DataMember] public ListData<fanInfo> currData { get; set; }
    }

    [DataContract]
    public class fanInfo
    {
        [DataMember] public string uid { get; set; }
        [DataMember] public string nick { get; set; }
        [DataMember] public string face { get; set; }
        [DataMember] public string province { get; set; }
        [DataMember] public string city { get; set; }
        /// <summary>
        /// Like UserData.fans, this is a string and not a number.
        /// </summary>
        [DataMember] public string fans { get; set; }
    }
}
