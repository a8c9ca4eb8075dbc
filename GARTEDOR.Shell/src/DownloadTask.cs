/*
 * Downloads one file from the server's AutoUpgrade folder into Context.DownloadDir, keeping the
 * relative path of FileName on both sides. TaskList recognizes it as IDownloadTask and calls the
 * ref overload so the HTTP status and size reach the log. Rollback deletes the local copy, so a
 * failed script leaves no downloaded file behind.
 */
using System;
using System.IO;
using System.Net;

namespace GARTEDOR.Shell
{
    /// <summary>
    /// 从服务端升级目录 {Context.DownloadUrl}/AutoUpgrade/ 下载一个文件到 Context.DownloadDir。
    /// FileName 是相对路径，也是复制时在安装目录下的相对路径。
    /// </summary>
    public class DownloadTask : ITask, IDownloadTask
    {
        private string fileName;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string Description
        {
            // TaskList reports this text as the task's progress line and puts it at the start of
            // its log lines.
            get { return "下载 " + fileName; }
        }

        /// <summary>
        /// 下载后的本地文件。
        /// </summary>
        public string LocalFile
        {
            get { return Path.Combine(Context.DownloadDir, fileName); }
        }

        public bool Process()
        {
            int status = 0;
            long fileSize = 0;
            // Status and size are discarded here; callers that want them use the overload below.
            return Process(ref status, ref fileSize);
        }

        /// <summary>
        /// status 返回 HTTP 状态码（连不上服务器时为 0），fileSize 返回下载的字节数。
        /// </summary>
        public bool Process(ref int status, ref long fileSize)
        {
            // Backslashes become slashes only in the URL; e.g. fileName bin\a.dll requests
            // {DownloadUrl}/AutoUpgrade/bin/a.dll but is saved under DownloadDir\bin\a.dll.
            string url = string.Format("{0}/AutoUpgrade/{1}", Context.DownloadUrl, fileName.Replace('\\', '/'));
            try
            {
                WebClientUtil.DownloadFile(url, LocalFile);
            }
            catch (WebException exp)
            {
                HttpWebResponse response = exp.Response as HttpWebResponse;
                // With no HTTP response, for example when the server is unreachable, status is 0;
                // otherwise it is the server's code, such as 404. Only WebException is caught
                // here, and other exceptions go to the caller.
                status = response == null ? 0 : (int)response.StatusCode;
                UpgradeLog.Error("下载失败 " + url + " : " + exp.Message);
                return false;
            }
            status = (int)HttpStatusCode.OK;
            // Size is read from the file on disk once the download has finished.
            fileSize = new FileInfo(LocalFile).Length;
            return true;
        }

        public void Rollback()
        {
            // The guard means rolling back a task that never downloaded anything does nothing.
            if (File.Exists(LocalFile))
            {
                File.Delete(LocalFile);
            }
        }
    }
}
