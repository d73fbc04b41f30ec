/*
 * Shows the signed-in user's fans in panelFans, ten per page. Each page is fetched from
 * BlogOperator as JSON and read into GetFansInfo. Loading starts at page 1 when the form loads,
 * and every click on the "more" entry appends the next page below the entries already shown.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using Micro_BlogBE;
using Micro_BlogCommon;
using Micro_BlogCommon.DataContractClass;

namespace Micro_BlogApp
{
    public partial class frmFans : Form
    {
        public string OpenFlag;
        /// <summary>
        /// The page number is 1-based and only increases. It is sent with a fixed page size of
        /// "10".
        /// </summary>
        private int page = 1;

        public frmFans()
        {
            InitializeComponent();
        }

        private void frmFans_Load(object sender, EventArgs e)
        {
            InitFans();
        }

        // Appends one page of 10 fans; a full page adds a "more" entry for the next one.
        private void InitFans()
        {
            try
            {
                string json = new BlogOperator().GetAllFans(MicroVar.Userid, page.ToString(), "10");
                GetFansInfo rss;
                using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                {
                    rss = (GetFansInfo)new DataContractJsonSerializer(typeof(GetFansInfo)).ReadObject(mStream);
                }
                if (rss.ret != 0)
                {
                    // A ret of 4 ends loading silently. Any other nonzero ret shows the server's
                    // msg.
                    if (rss.ret != 4)
                    {
                        HRMessageBox.Show(rss.msg);
                    }
                    return;
                }
                foreach (fanInfo fan in rss.currData.currInfo)
                {
                    UserCtlFans ctlFan = new UserCtlFans();
                    ctlFan.Fan = fan;
                    ctlFan.Dock = DockStyle.Top;
                    panelFans.Controls.Add(ctlFan);
                    // Dock Top controls are laid out in reverse z-order, so bringing each new
                    // control to the front places it below the earlier ones. This keeps entries in
                    // arrival order.
                    ctlFan.BringToFront();
                }
                // A page shorter than 10 is treated as the last one, so no "more" entry is added.
                if (rss.currData.currInfo.Count >= 10)
                {
                    UserCtlMore ctlMore = new UserCtlMore();
                    ctlMore.Dock = DockStyle.Top;
                    ctlMore.OnMoreEvent += new UserCtlMore.AddMore(ctlMore_OnMoreEvent);
                    panelFans.Controls.Add(ctlMore);
                    ctlMore.BringToFront();
                }
            }
            catch (Exception)
            {
                HRMessageBox.Show("载入信息失败，请重试!");
            }
        }

        private void ctlMore_OnMoreEvent(UserCtlMore uctl)
        {
            // The old "more" entry is removed first so the next batch follows the last fan. Page
            // is incremented before InitFans so the request asks for the following page.
            panelFans.Controls.Remove(uctl);
            page++;
            InitFans();
        }
    }
}
