// Stands in for DevExpress.XtraEditors (DevExpress WinForms editors), built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// DevExpress has more border styles than these two; here every value but NoBorder becomes one
    /// fixed single border.
    /// </summary>
    public enum BorderStyles { Default, NoBorder }

    /// <summary>
    /// DevExpress also offers stretch modes, which this stub lacks, so only these three sizings can
    /// be chosen.
    /// </summary>
    public enum PictureSizeMode { Clip, Zoom, Squeeze }
}

namespace DevExpress.XtraEditors.Repository
{
    // The Properties object of an editor: its settings are applied to the owning control.
    public class RepositoryItem : ISupportInitialize
    {
        internal RepositoryItem(Control owner)
        {
            Owner = owner;
            Appearance = new AppearanceObject().AppliedTo(owner);
        }

        protected Control Owner { get; }
        public AppearanceObject Appearance { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit(TextBox owner) : base(owner) { }
        public char PasswordChar { get { return ((TextBox)Owner).PasswordChar; } set { ((TextBox)Owner).PasswordChar = value; } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal RepositoryItemCheckEdit(CheckBox owner) : base(owner) { }
        public string Caption { get { return Owner.Text; } set { Owner.Text = value; } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        internal RepositoryItemPictureEdit(PictureEdit owner) : base(owner) { }
        public BorderStyles BorderStyle
        {
            get { return ((PictureEdit)Owner).BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { ((PictureEdit)Owner).BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; ((PictureEdit)Owner).Fit(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance = new AppearanceObject().AppliedTo(this);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject Appearance { get; }
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        // Mono: a panel hidden while its form's handle was re-created keeps a window made for the old one
        // (X11 BadMatch, drawn blank); shown again under a new parent handle, it makes its own anew.
        IntPtr parentHandle;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Parent != null) parentHandle = Parent.Handle;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && IsHandleCreated && Parent != null && Parent.Handle != parentHandle) RecreateHandle();
            base.OnVisibleChanged(e);
        }

        // ContentImage is drawn unscaled at ContentImageAlignment over the background.
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (ContentImage == null) return;
            int a = (int)ContentImageAlignment;
            int col = (a & 0x111) != 0 ? 0 : (a & 0x222) != 0 ? 1 : 2;
            int row = a < 0x10 ? 0 : a < 0x100 ? 1 : 2;
            Size s = ContentImage.Size, c = ClientSize;
            e.Graphics.DrawImage(ContentImage, (c.Width - s.Width) * col / 2, (c.Height - s.Height) * row / 2, s.Width, s.Height);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject().AppliedTo(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class SimpleButton : Button
    {
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }
        public object EditValue { get { return Text; } set { Text = value?.ToString(); } }
        /// <summary>
        /// MenuManager is only stored here. DevExpress uses it to show the editor's context menu
        /// through the bar manager.
        /// </summary>
        public XtraBars.BarManager MenuManager { get; set; }
    }

    public class PictureEdit : PictureBox
    {
        private ToolTip toolTip;

        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit(this);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Fit();
        }

        public RepositoryItemPictureEdit Properties { get; }
        public object EditValue { get { return Image; } set { Image = value as Image; } }
        public new Image Image { get { return base.Image; } set { base.Image = value; Fit(); } }
        public XtraBars.BarManager MenuManager { get; set; }

        public string ToolTip
        {
            get { return toolTip?.GetToolTip(this) ?? ""; }
            set { (toolTip ?? (toolTip = new ToolTip())).SetToolTip(this, value); }
        }

        // Clip shows the picture centred as is, Zoom fits it, Squeeze shrinks it only when it does not fit.
        internal void Fit()
        {
            switch (Properties?.SizeMode ?? PictureSizeMode.Clip)
            {
                case PictureSizeMode.Zoom: SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Squeeze:
                    bool fits = base.Image == null || (base.Image.Width <= ClientSize.Width && base.Image.Height <= ClientSize.Height);
                    SizeMode = fits ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Zoom;
                    break;
                default: SizeMode = PictureBoxSizeMode.CenterImage; break;
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            Fit();
        }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
        }
    }

    public class DropDownButton : Button
    {
        public XtraBars.PopupMenu DropDownControl { get; set; }
        public XtraBars.BarManager MenuManager { get; set; }

        /// <summary>
        /// The popup opens only through this call in the stub: the button has no arrow part,
        /// whereas a DevExpress drop-down button opens its menu from its arrow.
        /// </summary>
        public void ShowDropDown()
        {
            DropDownControl?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject().AppliedTo(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    // A modal form captioned `caption` with the message in a Label and one button per answer.
    public static class XtraMessageBox
    {
        /// <summary>
        /// The icon argument is ignored here, so no icon is shown; DevExpress draws the matching
        /// icon beside the text.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.RetryCancel: results = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                default: results = new[] { DialogResult.OK }; break;
            }
            using (var form = new XtraForm { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen })
            {
                Size ls = TextRenderer.MeasureText(text, form.Font, new Size(400, 0), TextFormatFlags.WordBreak) + new Size(4, 4);
                form.Controls.Add(new Label { Text = text, Size = ls, Location = new Point(12, 16) });
                int y = 16 + ls.Height + 16;
                for (int i = 0; i < results.Length; i++)
                {
                    var button = new Button { Text = ButtonText(results[i]), DialogResult = results[i], Location = new Point(12 + i * 85, y) };
                    form.Controls.Add(button);
                    if (i == (int)defaultButton >> 8) { form.AcceptButton = button; form.ActiveControl = button; }
                    if (results[i] == DialogResult.Cancel || results.Length == 1) form.CancelButton = button;
                }
                form.ClientSize = new Size(System.Math.Max(ls.Width, results.Length * 85) + 24, y + 35);
                // Mono makes the box top-most like its owner before mapping it, and loses that when it rewrites the window's
                // state; said again once the window manager has the box, so that it shows above a top-most owner.
                form.Activated += delegate { if (form.TopMost) { form.TopMost = false; form.TopMost = true; } };
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// The button texts here are fixed Chinese words. DevExpress takes them from its active
        /// localizer.
        /// </summary>
        private static string ButtonText(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.OK: return "确定";
                case DialogResult.Cancel: return "取消";
                case DialogResult.Yes: return "是";
                case DialogResult.No: return "否";
                case DialogResult.Retry: return "重试";
                case DialogResult.Abort: return "中止";
                default: return "忽略";
            }
        }
    }
}
