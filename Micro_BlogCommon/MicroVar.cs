/*
 * Holds the current user's account and profile values as process-wide static fields.
 */
namespace Micro_BlogCommon
{
    public static class MicroVar
    {
        /// <summary>
        /// Each field is public and writable from anywhere without locking, and reads as an empty
        /// string until other code assigns it.
        /// </summary>
        public static string Userid=string.Empty;
        public static string UserNick = string.Empty;
        public static string userFace = string.Empty;
        public static string CurrAccount = string.Empty;
        public static string CurrPwd = string.Empty;
        public static string Province = string.Empty;
        public static string City = string.Empty;
        public static string HomePage = string.Empty;


    }
}
