using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Micro_BlogDTO;

namespace Micro_BlogCommon
{
    public class PublicClass
    {
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetSetCookie(string lpszUrlName, string lpszCookieName, string lpszCookieData);

        /// <summary>
        /// The saved settings, in the program's config folder.
        /// </summary>
        private static string ConfigFile
        {
            get { return Path.Combine(Application.StartupPath, "config", "config.dat"); }
        }

        /// <summary>
        /// Downloads the picture at url; null when it cannot be fetched or read.
        /// </summary>
        public static Image GetImage(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                using (Image image = Image.FromStream(new MemoryStream(client.DownloadData(url))))
                {
                    // a copy, so the picture does not depend on its stream staying alive
                    return new Bitmap(image);
                }
            }
            catch
            {
                return null;
            }
        }

        public static void SerializeConfig(ConfigDTO config)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            using (FileStream fs = new FileStream(ConfigFile, FileMode.Create))
            {
                new BinaryFormatter().Serialize(fs, config);
            }
        }

        /// <summary>
        /// A missing file reads as new settings.
        /// </summary>
        public static ConfigDTO DeSerializeConfig()
        {
            if (!File.Exists(ConfigFile))
            {
                return new ConfigDTO();
            }
            using (FileStream fs = new FileStream(ConfigFile, FileMode.Open, FileAccess.Read))
            {
                return (ConfigDTO)new BinaryFormatter().Deserialize(fs);
            }
        }

        /// <summary>
        /// Signs the site's pages in: a persistent cookie, so that the browser sees it too.
        /// </summary>
        public static void AddCookie(string sec_uid)
        {
            InternetSetCookie(MicroVar.HomePage, "sec_uid", sec_uid + ";expires=" + DateTime.UtcNow.AddDays(1).ToString("r"));
        }

        public static void DeleteCookie()
        {
            InternetSetCookie(MicroVar.HomePage, "sec_uid", ";expires=" + DateTime.UtcNow.AddDays(-1).ToString("r"));
        }

        /// <summary>
        /// The length with each Chinese (non-ASCII) character counted twice: "中a" gives 3.
        /// </summary>
        public static int GetStrLength(string s)
        {
            int len = 0;
            foreach (char c in s)
            {
                len += c > 127 ? 2 : 1;
            }
            return len;
        }
    }
}
