using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Micro_BlogCommon
{
    /// <summary>
    /// A RichTextBox showing face codes as pictures. Mono's RichTextBox drops RTF pictures, so each
    /// face is a private-use character (U+E000 + its index in faces), painted over after WM_PAINT.
    /// </summary>
    public class UctlTextBox : RichTextBox
    {
        private const char First = '\uE000';
        private List<KeyValuePair<string, Image>> faces = new List<KeyValuePair<string, Image>>();

        private string Mark(string code, Image image)
        {
            int i = faces.FindIndex(f => f.Key == code);
            if (i < 0)
            {
                i = faces.Count;
                faces.Add(new KeyValuePair<string, Image>(code, image));
            }
            return ((char)(First + i)).ToString();
        }

        private bool IsFace(char c)
        {
            return c >= First && c < First + faces.Count;
        }

        /// <summary>
        /// Shows text with each code found in Face.faceCache as its picture.
        /// </summary>
        public void SetText(string text)
        {
            Text = Regex.Replace(text, @"\[[^\[\]]+\]", m =>
            {
                Image image = Face.GetCachedFace(m.Value);
                return image == null ? m.Value : Mark(m.Value, image);
            });
        }

        public void InsertGIF(string code, Image image)
        {
            SelectedText = Mark(code, image);
        }

        /// <summary>
        /// The text with each picture given back as its code.
        /// </summary>
        public string GetText()
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in Text)
            {
                sb.Append(IsFace(c) ? faces[c - First].Key : c.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// UserCtlBlog fills the box through Invoke on the thread that made it, before any handle
        /// exists; a handle made on that thread would never paint under Mono, so the call runs
        /// directly then.
        /// </summary>
        public new object Invoke(Delegate method, params object[] args)
        {
            return InvokeRequired ? base.Invoke(method, args) : method.DynamicInvoke(args);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && faces.Count > 0)
            {
                using (Graphics g = CreateGraphics())
                using (Brush back = new SolidBrush(BackColor))
                {
                    string text = Text;
                    for (int i = 0; i < text.Length; i++)
                    {
                        if (!IsFace(text[i])) continue;
                        // The picture, scaled to the line height, covers the placeholder's glyph
                        // (which reaches 2 pixels below the line).
                        Point p = GetPositionFromCharIndex(i);
                        int w = (int)g.MeasureString(text[i].ToString(), Font, PointF.Empty, StringFormat.GenericTypographic).Width;
                        int h = Font.Height;
                        g.FillRectangle(back, p.X, p.Y, w, h + 2);
                        g.DrawImage(faces[text[i] - First].Value, p.X + Math.Max(0, w - h) / 2, p.Y, Math.Min(w, h), h);
                    }
                }
            }
        }
    }
}
