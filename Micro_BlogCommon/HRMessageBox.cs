/*
 * Wraps XtraMessageBox with a fixed caption and icon, so callers get a modal dialog from one call.
 * Every method catches any exception raised while showing the box and returns DialogResult.Cancel
 * instead.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Micro_BlogCommon
{
    public class HRMessageBox
    {
        /// <summary>
        /// 普通信息框
        /// </summary>
        /// <param name="strInfo">显示的信息</param>
        public static DialogResult Show(string strInfo)
        {
            try
            {
                return XtraMessageBox.Show(strInfo, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                // A failure to show the box reads as Cancel, the same as a user declining, so
                // callers cannot tell the two apart.
                return DialogResult.Cancel;
            }
        }  
        public static DialogResult ShowContent(string strContent)
        {
            try
            {
                return XtraMessageBox.Show(strContent, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 询问框
        /// </summary>
        /// <param name="strInfo">显示的信息</param>
        public static DialogResult ShowConfirm(string strInfo)
        {
            try
            {
                // Button2 makes Cancel the default, so pressing Enter declines rather than
                // confirms.
                return XtraMessageBox.Show(strInfo, "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            catch
            {
                return DialogResult.Cancel;
            }
        }
    }
}
