/*
 * Runs an upgrade script all or nothing. Tasks execute in list order, and the first failure or
 * exception rolls back that task and every earlier one in reverse order. Process dispatches by
 * kind: download tasks use the overload that returns HTTP status and size for the log, copy tasks
 * receive the whole list, and others run plainly.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.Shell
{
    /// <summary>
    /// 升级脚本：按顺序执行的任务。脚本文件是这个对象的序列化 XML。
    /// </summary>
    public class TaskList : List<ITask>
    {
        /// <summary>
        /// 按顺序执行任务；某个任务失败时，把它和之前执行过的任务倒序回滚，返回 false。
        /// report 收到每个任务开始执行的说明。
        /// </summary>
        public bool Execute(Action<string> report)
        {
            for (int i = 0; i < Count; i++)
            {
                ITask task = this[i];
                if (report != null)
                {
                    report(task.Description);
                }

                bool success;
                try
                {
                    // A thrown exception counts as a failure, so rollback still runs.
                    success = Process(task);
                }
                catch (Exception exp)
                {
                    UpgradeLog.Error(task.Description + " : " + exp);
                    success = false;
                }

                if (!success)
                {
                    UpgradeLog.Error("执行失败，开始回滚：" + task.Description);
                    // The loop starts at i, so the failing task also undoes its partial work; e.g.
                    // a failure at index 2 rolls back 2, 1 and 0.
                    for (int j = i; j >= 0; j--)
                    {
                        try
                        {
                            // Each rollback is guarded on its own, so one that throws does not
                            // stop the earlier tasks from being undone.
                            this[j].Rollback();
                        }
                        catch (Exception exp)
                        {
                            UpgradeLog.Error("回滚失败：" + this[j].Description + " : " + exp);
                        }
                    }
                    return false;
                }
            }
            // An empty list succeeds without reporting anything.
            return true;
        }

        private bool Process(ITask task)
        {
            IDownloadTask download = task as IDownloadTask;
            // Download is tested first, so a task implementing both interfaces is treated as a
            // download.
            if (download != null)
            {
                int status = 0;
                long fileSize = 0;
                bool success = download.Process(ref status, ref fileSize);
                UpgradeLog.Log(string.Format("{0} : status={1}, size={2}", task.Description, status, fileSize));
                return success;
            }

            ICopyTask copy = task as ICopyTask;
            if (copy != null)
            {
                // Only copy tasks receive the list itself.
                return copy.Process(this);
            }
            return task.Process();
        }
    }
}
