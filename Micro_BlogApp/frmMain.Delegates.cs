/*
 * Declares delegate types nested in the frmMain form for callbacks that take a user control, a
 * boolean state, or a message with its type.
 */
using System.Windows.Forms;

using Micro_BlogBE;
using Micro_BlogDTO;
using Micro_BlogCommon;

namespace Micro_BlogApp
{
    public partial class frmMain : BaseForm
    {
        /// <summary>
        /// Unlike the delegates below, which default to private, this one is public; it has the
        /// same signature as ShowMsg.
        /// </summary>
        public delegate void MsgEventHandler(string msg,string strType);

        //此委托，用来保存事件成员
        delegate void opeMoreCtl(UserCtlMore user);
        //此委托用来保存事件成员
        delegate void operateCtl(UserCtlBlog user);
        //此委托，用来保存更新界面状态的成员
        delegate void SetCtlState(bool bln);
        //此委托，用来提示信息
        delegate void ShowMsg(string msg,string strType);
    }
}
