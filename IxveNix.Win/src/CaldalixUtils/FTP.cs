/*
 * Downloads one file, or every file a folder listing names, from an FTP server into a local
 * folder, using the host and login fixed at construction. Request builds each FtpWebRequest.
 * downloadFolder lists the folder and calls downloadScript once per name, so each file is fetched
 * with a separate request.
 */
using System.IO;
using System.Net;

namespace IxveNix.Win.CaldalixUtils
{
    /// <summary>
    /// FTP 서버에서 파일과 폴더를 내려받는다 (host 는 "ftp://서버[:포트]" 또는 서버 이름)
    /// </summary>
    public class FTP
    {
        private readonly string _host;
        private readonly NetworkCredential _credential;

        public FTP(string host, string id, string pwd)
        {
            _host = host.StartsWith("ftp://") ? host.TrimEnd('/') : "ftp://" + host.TrimEnd('/');
            _credential = new NetworkCredential(id, pwd);
        }

        /// <summary>
        /// remotePath 의 파일 하나를 localFolder 에 내려받는다
        /// </summary>
        public void downloadScript(string remotePath, string localFolder)
        {
            // Backslashes are turned into slashes first, so "a\b\x.sql" yields "x.sql".
            // File.Create overwrites an existing local file of that name.
            string fileName = Path.GetFileName(remotePath.Replace('\\', '/'));
            FtpWebRequest request = Request(remotePath, WebRequestMethods.Ftp.DownloadFile);
            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            using (FileStream output = File.Create(Path.Combine(localFolder, fileName)))
            {
                input.CopyTo(output);
            }
        }

        /// <summary>
        /// remotePath 폴더의 파일들을 localFolder 에 내려받는다
        /// </summary>
        public void downloadFolder(string remotePath, string localFolder)
        {
            string folder = remotePath.Replace('\\', '/').TrimEnd('/');
            FtpWebRequest request = Request(folder, WebRequestMethods.Ftp.ListDirectory);
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string name;
                while ((name = reader.ReadLine()) != null)
                {
                    // Blank listing lines are skipped. GetFileName drops any directory part the
                    // server puts before a name.
                    if (name.Trim().Length > 0)
                        downloadScript(folder + "/" + Path.GetFileName(name.Trim()), localFolder);
                }
            }
        }

        private FtpWebRequest Request(string path, string method)
        {
            // Leading slashes are trimmed so exactly one "/" follows the host.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(_host + "/" + path.Replace('\\', '/').TrimStart('/'));
            request.Method = method;
            request.Credentials = _credential;
            return request;
        }
    }
}
