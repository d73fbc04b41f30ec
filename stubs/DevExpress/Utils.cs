// Stands in for DevExpress.Utils (AppearanceObject) and DevExpress.LookAndFeel (UserLookAndFeel) of DevExpress WinForms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        private bool useBackColor, useForeColor, useFont;
        internal event EventHandler Changed;
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseFont { get { return useFont; } set { useFont = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    // Setting a value also sets its Use* option, as DevExpress does; the owner applies the used values to its control.
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private Font font;
        public event EventHandler Changed;

        public AppearanceObject()
        {
            Options.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; } }

        /// <summary>
        /// Clearing a Use* option, or setting an empty color or a null font, leaves the last
        /// applied value on the control in this stub; DevExpress instead falls back to the default
        /// appearance once a Use* option is off.
        /// </summary>
        internal void Apply(Control c)
        {
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
        }

        internal AppearanceObject AppliedTo(Control c)
        {
            Changed += (s, e) => Apply(c);
            return this;
        }
    }
}

namespace DevExpress.LookAndFeel
{
    // Skins are not drawn: the stand-in keeps the settings only.
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
