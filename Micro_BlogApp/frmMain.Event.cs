/*
 * Pressing Enter in the password box logs in by calling the login button's click handler directly,
 * with null sender and arguments.
 */
using System.Windows.Forms;

using Micro_BlogApp.Properties;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Web;
using Micro_BlogDTO;

using Micro_BlogCommon;


namespace Micro_BlogApp
{
    public partial class frmMain
    {
        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                this.btnLogin_Click(null, null);
        }
    }
}
