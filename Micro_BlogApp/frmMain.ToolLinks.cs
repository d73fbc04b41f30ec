/*
 * Click handlers for a set of tool icons, each passing a web address to Process.Start to open it.
 * Six of them append a fixed page path to MicroVar.HomePage, so they all follow whatever base
 * address that value holds. The translation handler opens a fixed external address instead.
 */
using System;
using System.Windows.Forms;

namespace Micro_BlogApp
{
    public partial class frmMain
    {
        /// <summary>
        /// 快递查询
        /// </summary>
        private void userCtlPic17_Click(object sender, EventArgs e)
        {
            // The path starts with a slash and is joined as-is, so a HomePage ending in a slash
            // would produce a doubled slash.
            System.Diagnostics.Process.Start(Micro_BlogCommon.MicroVar.HomePage + "/Tool/kuaidi.aspx");
        }

        /// <summary>
        /// 电话
        /// </summary>
        private void userCtlPic18_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Micro_BlogCommon.MicroVar.HomePage + "/Tool/tel.aspx");
        }

        /// <summary>
        /// 日历
        /// </summary>
        private void userCtlPic19_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Micro_BlogCommon.MicroVar.HomePage + "/Tool/rili.aspx");
        }

        /// <summary>
        /// 天气预报
        /// </summary>
        private void userCtlPic20_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Micro_BlogCommon.MicroVar.HomePage + "/Tool/tianqi.aspx");
        }

        /// <summary>
        /// 手机归属地查询
        /// </summary>
        private void userCtlPic14_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Micro_BlogCommon.MicroVar.HomePage + "/Tool/cell.aspx");
        }

        private void userCtlPic16_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Micro_BlogCommon.MicroVar.HomePage + "/Tool/office.aspx");
        }

        /// <summary>
        /// 在线翻译工具
        /// </summary>
        private void userCtlPic21_Click(object sender, EventArgs e)
        {
            // This address is fixed and does not change with MicroVar.HomePage.
            System.Diagnostics.Process.Start("http://fanyi.baidu.com");
        }
    }
}
