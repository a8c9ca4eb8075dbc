/*
 * Keeps emergency backup files for unsaved business records in a TempBackup folder under the
 * application startup directory. Each name is the module name, action name and a sequence key
 * joined by underscores with a .backup extension. Lookups therefore match by module-name prefix
 * and by the action name inside the file name. Listing a module's backups first deletes every file
 * in the folder last written before today, and the lookups pick the newest remaining file by date.
 * HasBackup asks the user whether to resume, delete or keep the backup it finds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData.TempBackup
{
    public class TempBackup
    {
        #region Public
        /// <summary>
        /// 获取临时备份文件的存放路径，如果路径不存在就创建路径
        /// </summary>
        /// <returns></returns>
        public static string GetPath()
        {
            // The folder is created on demand, so callers can write into the returned path right
            // away.
            string dir = Path.Combine(Application.StartupPath, "TempBackup");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return dir;
        }
        /// <summary>
        /// 生成一个新的备份文件名
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static string NewFileName(ModuleName moduleName, ActionType action)
        {
            string path = GetPath();
            string name = Enum.GetName(typeof(ModuleName), moduleName) + "_" + Enum.GetName(typeof(ActionType), action) + "_" + Sequence.NewKey() + ".backup";
            return Path.Combine(path, name);
        }
        /// <summary>
        /// 序列化对象
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fileName"></param>
        public static void Serialize(object obj, string fileName)
        {
            XmlSerializer.Serialize(obj, fileName);
        }
        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static object Deserialize(string fileName)
        {
            return XmlDeserializer.Deserialize(fileName);
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="fileName"></param>
        public static void Delete(string fileName)
        {
            FileInfo fileInfo = new FileInfo(fileName);
            if (fileInfo.Exists)
            {
                fileInfo.Delete();
            }
        }
        /// <summary>
        /// 获取指定模块的所有可用备份文件
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        public static string[] GetBackupFiles(ModuleName module)
        {
            string path = GetPath();
            string[] arr;
            arr = Directory.GetFiles(path);
            // Cleanup covers the whole folder, not just this module: any file last written
            // yesterday or earlier is deleted here.
            foreach (string file in arr)
            {
                FileInfo fileInfo = new FileInfo(file);
                if (fileInfo.LastWriteTime.Date < System.DateTime.Now.Date)
                {
                    fileInfo.Delete();
                }
            }
            string moduleName = Enum.GetName(typeof(ModuleName), module);
            // Any file whose name begins with the module name is returned.
            arr = Directory.GetFiles(path, moduleName + "*");
            return arr;
        }
        /// <summary>
        /// 获取指定模块、指定新建或编辑的备份文件
        /// </summary>
        /// <param name="module"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static string GetBackupFile(ModuleName module, ActionType action)
        {
            string[] arr = GetBackupFiles(module);
            string actionName = Enum.GetName(typeof(ActionType), action);
            string file = "";
            // The search starts 100 days back; since files older than today were just removed, any
            // remaining match beats it.
            DateTime lastTime = System.DateTime.Now.AddDays(-100);
            foreach (string vFile in arr)
            {
                FileInfo fileInfo = new FileInfo(vFile);
                // The action is matched as a substring anywhere in the path. Only the date part of
                // the write time is compared, with a strict greater-than, so among same-day files
                // the first one listed wins. No match returns an empty string.
                if (vFile.IndexOf(actionName) >= 0)
                {
                    if (fileInfo.LastWriteTime.Date > lastTime)
                    {
                        lastTime = fileInfo.LastWriteTime.Date;
                        file = vFile;
                    }
                }
            }
            return file;
        }
        /// <summary>
        /// 获取指定模块的备份文件
        /// </summary>
        /// <param name="module"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public static string GetBackupFile(ModuleName module, out ActionType action)
        {
            string[] arr = GetBackupFiles(module);
            action = ActionType.None;
            string file = "";
            DateTime lastTime = System.DateTime.Now.AddDays(-100);
            foreach (string vFile in arr)
            {
                FileInfo fileInfo = new FileInfo(vFile);
                // Picks the newest file by date across all actions, with the same
                // first-listed-wins rule for files of the same day.
                if (fileInfo.LastWriteTime.Date > lastTime)
                {
                    lastTime = fileInfo.LastWriteTime.Date;
                    file = vFile;
                }
            }
            // The action is read back from the chosen name: each ActionType whose name occurs in
            // it is tested in enum order, and the last match wins. With no file, the action stays
            // None.
            Array actions = Enum.GetValues(typeof(ActionType));
            foreach (ActionType a in actions)
            {
                string actionName = Enum.GetName(typeof(ActionType), a);
                if (file.IndexOf(actionName) >= 0)
                {
                    action = a;
                }
            }
            return file;
        }
        /// <summary>
        /// 指定模块指定操作是否有备份文件
        /// </summary>
        /// <param name="module"></param>
        /// <param name="action"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool HasBackup(ModuleName module, ActionType action, out string fileName)
        {
            // Returns true only when a backup exists and the user chooses Yes, leaving fileName
            // set so the caller can restore it.
            fileName = GetBackupFile(module, action);
            if (!string.IsNullOrEmpty(fileName))
            {
                string moduleName = Enum.GetName(typeof(ModuleName), module);
                string actionName = Enum.GetName(typeof(ActionType), action);
                FileInfo fileInfo = new FileInfo(fileName);
                // The message fills placeholder 0 with the module name, 1 with the action and 2
                // with the file's last access time.
                string context = string.Format(@"有{2:yyyy-MM-dd HH:mm} {1} {0} 业务未能成功保存，为了避免数据丢失，系统进行了应急的备份。
是否继续完成该操作？

是：继续编辑该未完成业务，保存后，该备份文件将被删除。
否：不编辑，且删除该临时备份文件。
取消：不编辑，但保留备份文件，下次仍继续询问。", moduleName, action, fileInfo.LastAccessTime);
                // Yes keeps the file for the caller, No deletes it, and Cancel keeps it so the
                // question is asked again next time. Closing the dialog also returns Cancel.
                switch (MessageBox.Show(context, "临时备份文件恢复", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        return true;
                    case DialogResult.No:
                        Delete(fileName);
                        return false;
                    case DialogResult.Cancel:
                        return false;
                }
            }
            return false;
        }
        #endregion

    }
}
