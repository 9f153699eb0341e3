using System;
using System.IO;
using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Keeps the web user id that the program's file name carries and saves it for the setup.
    /// </summary>
    public class WebUserIdPersistence
    {
        private string m_WebUserId = String.Empty;

        /// <summary>
        /// The file the id is saved to, in the user's application-data folder.
        /// </summary>
        public static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WebUserId.txt");

        /// <summary>
        /// The part of the program's file name after its last underscore: "1234" for
        /// Setup_beta_1234.exe; empty without an underscore.
        /// </summary>
        public string GetWebUserIdFromFileName()
        {
            return GetWebUserIdFromFileName(Application.ExecutablePath);
        }

        internal string GetWebUserIdFromFileName(string path)
        {
            string name = Path.GetFileNameWithoutExtension(path);
            int underscore = name.LastIndexOf('_');
            m_WebUserId = underscore < 0 ? String.Empty : name.Substring(underscore + 1);
            return m_WebUserId;
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, m_WebUserId);
        }
    }
}
