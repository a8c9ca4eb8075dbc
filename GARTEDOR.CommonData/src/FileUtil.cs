/*
 * Saves a byte array as an .xls file at a place the user picks and then offers to open it with the
 * shell. It also loads every PNG and GIF file under a folder tree into a dictionary of Bitmaps
 * keyed by the file name.
 */
namespace GARTEDOR.CommonData
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using GARTEDOR.UtilityTools;

    public static class FileUtil
    {
        public static void DownloadExcel(string name, byte[] file_data)
        {
            FileInfo file = null;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "请选择将Excel模板保存到哪里";
                dialog.OverwritePrompt = true;
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                dialog.Filter = "Excel文件(*.xls)|*.xls";
                dialog.FileName = name;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    file = new FileInfo(dialog.FileName);
                    // Resets an existing file's attributes to Normal first, so a read-only file
                    // can be overwritten. If that fails, the method warns and returns without
                    // writing the file or offering to open it.
                    if (file.Exists)
                    {
                        try
                        {
                            File.SetAttributes(file.FullName, FileAttributes.Normal);
                        }
                        catch
                        {
                            CommonTools.ShowWarning("指定的文件可能正在被使用，无法覆盖。");
                            return;
                        }
                    }
                    // Not inside a try block, so a write failure throws to the caller.
                    File.WriteAllBytes(file.FullName, file_data);
                }
            }
            // file stays null when the dialog is cancelled, so no prompt is shown.
            if (file != null)
            {
                if (CommonTools.Confirm("“{0}”已经下载到本地硬盘，是否现在就打开？", new object[] { name }))
                {
                    // Uses the "Open" verb, so the file opens in whatever program the shell
                    // associates with .xls.
                    new Process { StartInfo = { FileName = file.FullName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } }.Start();
                }
            }
        }

        public static Dictionary<string, Image> LoadImages(string path)
        {
            Dictionary<string, Image> dictionary = new Dictionary<string, Image>();
            if (string.IsNullOrEmpty(path))
            {
                return dictionary;
            }
            if (!Directory.Exists(path))
            {
                return dictionary;
            }
            // Searches subfolders too and compares extensions without regard to case. The key is
            // the file name up to its first dot, so "a.b.png" gives "a". Two files that give the
            // same key, for example in different subfolders, make Dictionary.Add throw.
            foreach (string str in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                if (Path.GetExtension(str).Equals(".PNG", StringComparison.CurrentCultureIgnoreCase) || Path.GetExtension(str).Equals(".GIF", StringComparison.CurrentCultureIgnoreCase))
                {
                    Image image = new Bitmap(str);
                    int index = Path.GetFileName(str).IndexOf('.');
                    string key = Path.GetFileName(str).Remove(index);
                    dictionary.Add(key, image);
                }
            }
            return dictionary;
        }
    }
}
