using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Micro_BlogCommon;
using Micro_BlogCommon.DataContractClass;

namespace Micro_BlogApp
{
    /// <summary>
    /// Shows the server's answer to a publish request: okText on ret 0, else the server's msg.
    /// </summary>
    internal static class ResultBox
    {
        internal static bool Show(string json, string okText)
        {
            GetResultInfo rInfo;
            using (MemoryStream mse = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                rInfo = (GetResultInfo)new DataContractJsonSerializer(typeof(GetResultInfo)).ReadObject(mse);
            }
            HRMessageBox.Show(rInfo.ret == 0 ? okText : rInfo.msg);
            return rInfo.ret == 0;
        }
    }
}
