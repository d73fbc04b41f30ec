/*
 * Edits the stored client settings: Load copies the saved config's flags into the check boxes and
 * radio buttons, Save writes them back along with a per-user Run registry entry, and every close,
 * saved or not, raises OnCloseEvent so the subscriber can read the config again.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Micro_BlogCommon;
using Micro_BlogDTO;

namespace Micro_BlogApp
{
    public partial class frmConfig : Form
    {
        public frmConfig()
        {
            InitializeComponent();
        }

        public delegate void CloseEventHandler();
        /// <summary>
        /// Raised when the window closes, so that frmMain reads the settings again.
        /// </summary>
        public event CloseEventHandler OnCloseEvent;

        /// <summary>
        /// Per-user Run key; its Micro_BlogApp value holds the executable path while auto-start is
        /// on.
        /// </summary>
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private void frmConfig_Load(object sender, EventArgs e)
        {
            ConfigDTO config = PublicClass.DeSerializeConfig();
            // Flags are stored as strings: only "1" checks a box, so "0", null or any other value
            // leaves it unchecked.
            chkAutoRun.Checked = config.IsAutoRun == "1";
            chkAutoLogin.Checked = config.IsAutoLogin == "1";
            chkRememberPwd.Checked = config.IsRememberPwd == "1";
            chkAllFront.Checked = config.IsAllFront == "1";
            // "1" minimise, "2" (or unset) exit, as ConfigDTO documents.
            rbMin.Checked = config.CloseType == "1";
            rbExit.Checked = !rbMin.Checked;
            chkRemindAt.Checked = config.IsRemindAt == "1";
            chkRemindComment.Checked = config.IsRemindComment == "1";
            chkRemindPipei.Checked = config.IsRemindPipei == "1";
            chkRemindNewFans.Checked = config.IsRemindNewFans == "1";
        }

        /// <summary>
        /// Writes the "1"/"0" form that Load tests for.
        /// </summary>
        private static string Flag(CheckBox chk)
        {
            return chk.Checked ? "1" : "0";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Read again so that fields saved meanwhile (account, search type ...) are kept.
            ConfigDTO config = PublicClass.DeSerializeConfig();
            config.IsAutoRun = Flag(chkAutoRun);
            config.IsAutoLogin = Flag(chkAutoLogin);
            config.IsRememberPwd = Flag(chkRememberPwd);
            config.IsAllFront = Flag(chkAllFront);
            config.CloseType = rbMin.Checked ? "1" : "2";
            config.IsRemindAt = Flag(chkRemindAt);
            config.IsRemindComment = Flag(chkRemindComment);
            config.IsRemindPipei = Flag(chkRemindPipei);
            config.IsRemindNewFans = Flag(chkRemindNewFans);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (chkAutoRun.Checked)
                {
                    key.SetValue("Micro_BlogApp", Application.ExecutablePath);
                }
                else
                {
                    // The false argument makes a missing value no error, so saving with auto-start
                    // off twice is harmless.
                    key.DeleteValue("Micro_BlogApp", false);
                }
            }
            // Runs after the registry update, so if that throws the config is not saved and the
            // form stays open.
            PublicClass.SerializeConfig(config);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires for Save, Cancel and the title-bar close alike.
            if (OnCloseEvent != null)
            {
                OnCloseEvent();
            }
        }
    }
}
