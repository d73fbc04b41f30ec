/*
 * Holds the client's saved settings and sign-in details as a serializable set of properties. Each
 * property reads or writes its private field directly, with no checks, so any string, including
 * null, passes through unchanged. Yes/no choices are kept as text rather than bool, so callers
 * compare strings such as "1" and "0", and this class enforces no allowed values.
 */
using System;

namespace Micro_BlogDTO
{
    /// <summary>
    /// Needed for formatter-based serialization of the whole object; every field type must itself
    /// be serializable, so adding a field of a type that isn't would make serialization throw.
    /// </summary>
    [Serializable]
    public class ConfigDTO
    {
        /// <summary>
        /// Each string field starts as null until it is set, so a new object reads null and not
        /// "0"; callers have to treat null as their own default.
        /// </summary>
        private string isAutoRun;
        /// <summary>
        /// 开机自启动
        /// </summary>
        public string IsAutoRun
        {
            get { return isAutoRun; }
            set { isAutoRun = value; }
        }
        private string isAutoLogin;
        /// <summary>
        /// 自动登陆
        /// </summary>
        public string IsAutoLogin
        {
            get { return isAutoLogin; }
            set { isAutoLogin = value; }
        }
        private string isRememberPwd;
        /// <summary>
        /// 保存密码
        /// </summary>
        public string IsRememberPwd
        {
            get { return isRememberPwd; }
            set { isRememberPwd = value; }
        }
        /// <summary>
        /// The setter stores the caller's Image reference without copying it, so this object and
        /// the caller share one instance, and disposing that image elsewhere leaves this property
        /// holding a disposed image.
        /// </summary>
        private System.Drawing.Image userHeader;
        /// <summary>
        /// 用户头像
        /// </summary>
        public System.Drawing.Image UserHeader
        {
            get { return userHeader; }
            set { userHeader = value; }
        }
        private string isAllFront;
        /// <summary>
        /// 关闭后自动显示最外层窗体，0为否，1为是
        /// </summary>
        public string IsAllFront
        {
            get { return isAllFront; }
            set { isAllFront = value; }
        }
        /// <summary>
        /// Any string is accepted, including null or codes other than the two listed; code that
        /// acts on this value must handle those cases itself.
        /// </summary>
        private string closeType;
        /// <summary>
        /// 关闭方式。1为最小化，2为退出
        /// </summary>
        public string CloseType
        {
            get { return closeType; }
            set { closeType = value; }
        }
        private string isRemindAt;
        /// <summary>
        /// at我的提醒设置。1是。0否
        /// </summary>
        public string IsRemindAt
        {
            get { return isRemindAt; }
            set { isRemindAt = value; }
        }
        private string isRemindComment;
        /// <summary>
        /// 评论提醒设置。1是。0否
        /// </summary>
        public string IsRemindComment
        {
            get { return isRemindComment; }
            set { isRemindComment = value; }
        }
        private string isRemindPipei;
        /// <summary>
        /// 匹配提醒设置。1是。0否
        /// </summary>
        public string IsRemindPipei
        {
            get { return isRemindPipei; }
            set { isRemindPipei = value; }
        }
        private string isRemindNewFans;
        /// <summary>
        /// 新粉丝提醒设置。1是。0否
        /// </summary>
        public string IsRemindNewFans
        {
            get { return isRemindNewFans; }
            set { isRemindNewFans = value; }
        }
        private string account;
        /// <summary>
        /// 帐号
        /// </summary>
        public string Account
        {
            get { return account; }
            set { account = value; }
        }
        private string password;
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        /// <summary>
        /// A free string with no fixed set of values defined here, so its meaning depends entirely
        /// on the code that reads it.
        /// </summary>
        private string searchType;
        /// <summary>
        /// 搜索类型
        /// </summary>
        public string SearchType
        {
            get { return searchType; }
            set { searchType = value; }
        }
    }
}
