/*
 * Install step of an upgrade task list. Process collects the download tasks that come before it,
 * back to the previous copy task, and copies their files into the install directory, backing up
 * any file it replaces. It records each copy so that Rollback can undo it.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GARTEDOR.Shell
{
    /// <summary>
    /// 把它前面（到上一个复制任务为止）的下载任务下载的文件复制到 Context.InstallPath，
    /// 被替换的文件先备份到 Context.BackupDir，回滚时还原。
    /// </summary>
    public class CopyTask : ITask, ICopyTask
    {
        /// <summary>
        /// 已复制的文件（相对路径）和它是否有备份。
        /// </summary>
        [NonSerialized]
        private Dictionary<string, bool> copied;

        public string Description
        {
            get { return "复制文件到 " + Context.InstallPath; }
        }

        public bool Process()
        {
            // For an empty list IndexOf returns -1, so the scan loop never runs and nothing is
            // copied.
            return Process(new TaskList());
        }

        public bool Process(TaskList lstTask)
        {
            copied = new Dictionary<string, bool>();
            List<DownloadTask> downloads = new List<DownloadTask>();
            // The loop walks backward and inserts each download at the front, so files are copied
            // in list order. For example, with tasks D1, C, D2, D3 and this task, only D2 and then
            // D3 are copied.
            for (int i = lstTask.IndexOf(this) - 1; i >= 0 && !(lstTask[i] is ICopyTask); i--)
            {
                DownloadTask download = lstTask[i] as DownloadTask;
                if (download != null)
                {
                    downloads.Insert(0, download);
                }
            }

            foreach (DownloadTask download in downloads)
            {
                string target = Path.Combine(Context.InstallPath, download.FileName);
                string backup = Path.Combine(Context.BackupDir, download.FileName);
                bool exists = File.Exists(target);
                if (exists)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(backup));
                    File.Copy(target, backup, true);
                    // Clears attributes such as read-only on the target so that the overwrite
                    // below can succeed.
                    File.SetAttributes(target, FileAttributes.Normal);
                }
                else
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                }
                // Recorded before the copy, so a copy that fails is still restored or deleted on
                // rollback.
                copied[download.FileName] = exists;
                File.Copy(download.LocalFile, target, true);
                UpgradeLog.Log("复制 " + download.LocalFile + " => " + target);
            }
            return true;
        }

        public void Rollback()
        {
            if (copied == null)
            {
                return;
            }
            foreach (KeyValuePair<string, bool> file in copied)
            {
                string target = Path.Combine(Context.InstallPath, file.Key);
                if (file.Value)
                {
                    // Files that existed before are restored from backup; files that were new are
                    // deleted.
                    File.Copy(Path.Combine(Context.BackupDir, file.Key), target, true);
                }
                else if (File.Exists(target))
                {
                    File.Delete(target);
                }
                UpgradeLog.Log("还原 " + target);
            }
            // Cleared so that a second Rollback does nothing.
            copied = null;
        }
    }
}
