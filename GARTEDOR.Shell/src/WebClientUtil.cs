/*
 * Downloads a URL to a file with WebClient, creating the target folder first. Errors surface to
 * the caller as exceptions.
 */
using System.IO;
using System.Net;

namespace GARTEDOR.Shell
{
    public static class WebClientUtil
    {
        /// <summary>
        /// 下载到指定文件，目录不存在时先创建；失败时抛出 WebException。
        /// </summary>
        public static void DownloadFile(string url, string fileName)
        {
            // GetFullPath comes first so a bare name like a.dll yields the current directory
            // rather than an empty string, which CreateDirectory rejects.
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            UpgradeLog.Log("下载 " + url + " => " + fileName);
            // using disposes the client even when the download throws.
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(url, fileName);
            }
        }
    }
}
