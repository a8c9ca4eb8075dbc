/*
 * Shows bulletin attachments in a DevExpress image list box, with one shell icon for each file
 * extension, and lets the user open or save one of them. Opening and saving both get the
 * attachment bytes through GetAttachment. GetAttachment looks first in the caller's newly added
 * list, then in the loaded list, and only then asks BulletinHandler. Opened files are written to a
 * temp folder under the startup path and launched through the shell. Saved files go to a path
 * picked in a dialog, and the dialog's folder is remembered in a static field shared by all
 * instances.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;

using BulletinHandler = GARTEDOR.RPC.BulletinHandler;

namespace GARTEDOR.BaseDocumentUI.CallBoard
{
    /// <summary>
    /// 公告工具类。
    /// </summary>
    public class BulletinUtil
    {
        /// <summary>
        /// 设置公告附件列表界面显示（带图标）
        /// </summary>
        /// <param name="attchList"></param>
        /// <param name="lv"></param>
        /// <param name="imageList"></param>
        public void RefreshListView(BulletinAttachSimpleList attchList, ImageListBoxControl lv, ImageList imageList)
        {
            // The image list is bound before the empty check, so the box stays bound to it even
            // when it ends up with no items.
            lv.ImageList = imageList;

            if (attchList == null || attchList.Count == 0)
            {
                lv.Items.Clear();
                return;
            }
            //取得每个文件名后缀
            Dictionary<string, Icon> fileExeIcon = new Dictionary<string, Icon>();
            // Only the first attachment seen for each extension supplies the icon; for example,
            // a.doc and b.doc share one entry keyed ".doc".
            foreach (BulletinAttachSimple attach in attchList)
            {
                FileInfo finfo = new FileInfo(attach.Path);
                if (fileExeIcon.ContainsKey(finfo.Extension))
                {
                    continue;
                }
                Icon ic = FileIcon.getIconFromFilename(attach.Path);
                fileExeIcon.Add(finfo.Extension, ic);
            }
            // The image list is rebuilt from scratch, so any images the caller put there before
            // are dropped; its keys are extensions, which is what the item loop looks up below.
            imageList.Images.Clear();
            foreach (string key in fileExeIcon.Keys)
            {
                imageList.Images.Add(key, fileExeIcon[key]);
            }
            lv.Items.Clear();
            // BeginUpdate/EndUpdate stop the box from repainting once for every item added.
            lv.BeginUpdate();
            foreach (BulletinAttachSimple attsByRow in attchList)
            {
                ImageListBoxItem item = new ImageListBoxItem();
                FileInfo finfo = new FileInfo(attsByRow.Path);
                // Only the file name is shown, not the full path; items are added in attchList
                // order after the clear, so position i in the box matches position i in the list.
                item.Value = finfo.Name;
                if (imageList.Images.ContainsKey(finfo.Extension))
                {
                    item.ImageIndex = imageList.Images.IndexOfKey(finfo.Extension);
                }
                lv.Items.Add(item);
            }
            lv.EndUpdate();
        }

        /// <summary>
        /// 查看附件
        /// </summary>
        /// <param name="attSimpleRow"></param>
        /// <param name="newAddList"></param>
        /// <param name="attachList"></param>
        public void ViewAttachment(BulletinAttachSimple attSimpleRow, BulletinAttachList newAddList, ref BulletinAttachList attachList)
        {
            string tempPath = System.Windows.Forms.Application.StartupPath + "\\temp";
            FileInfo finfo = new FileInfo(attSimpleRow.Path);
            // The temp copy is named after the attachment and FileMode.Create truncates it, so
            // viewing a second attachment with the same name overwrites the first copy.
            string path = tempPath + "\\" + finfo.Name;
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }

            // GetAttachment returns null when nothing is found or the content is empty, and the
            // method then stops before touching the disk.
            byte[] attachment = GetAttachment(attSimpleRow, newAddList, ref attachList);
            if (attachment == null || attachment.Length == 0)
            {
                CommonTools.ShowMsg("该附件没有内容。");
                return;
            }

            FileStream fs = null;
            try
            {
                fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                fs.Write(attachment, 0, attachment.Length);
                fs.Close();
            }
            catch (Exception ex)
            {
                // The message suggests the file may be open elsewhere; the method returns without
                // launching anything.
                MessageBox.Show("读写文件时发生异常。可能该文件已经被打开，请关闭后再进行尝试。\r\n" + ex.ToString(), "提示");
                return;
            }
            finally
            {
                if (fs != null)
                    fs.Dispose();
            }

            // Process.Start on a file path lets the shell open it with the program registered for
            // its extension.
            System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// 附件另存
        /// </summary>
        /// <param name="attSimpleRow"></param>
        /// <param name="newAddList"></param>
        /// <param name="attachList"></param>
        public void SaveAs(BulletinAttachSimple attSimpleRow, BulletinAttachList newAddList, ref BulletinAttachList attachList)
        {
            string path = string.Empty;
            FileInfo finfo;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                finfo = new FileInfo(attSimpleRow.Path);
                dlg.Title = "附件另存为";
                dlg.OverwritePrompt = true;
                // Opens in the folder of the previous save, or in the user's Personal folder the
                // first time.
                dlg.InitialDirectory = initialDirectory;
                dlg.FileName = finfo.Name;
                dlg.AddExtension = true;
                dlg.DefaultExt = finfo.Extension;
                // The filter lists only files with the attachment's own extension; for report.pdf
                // it becomes "文件(*.pdf)|*.pdf".
                dlg.Filter = string.Format("文件(*{0})|*{0}", finfo.Extension);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    path = dlg.FileName;
                    initialDirectory = new FileInfo(path).Directory.FullName;
                }
                else
                {
                    // Cancelling returns before the attachment is fetched, so no lookup or server
                    // call happens.
                    return;
                }
            }

            byte[] attachment = GetAttachment(attSimpleRow, newAddList, ref attachList);
            if (attachment == null || attachment.Length == 0)
            {
                CommonTools.ShowMsg("该附件没有内容。");
                return;
            }

            FileStream fs = null;
            try
            {
                fs = new FileStream(path, FileMode.Create, FileAccess.Write);
                fs.Write(attachment, 0, attachment.Length);
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("读写文件时发生异常。可能该文件已经被打开，请关闭后再进行尝试。\r\n" + ex.ToString(), "提示");
                return;
            }
            finally
            {
                if (fs != null)
                    fs.Dispose();
            }
        }

        private byte[] GetAttachment(BulletinAttachSimple attSimpleRow, BulletinAttachList newAddList, ref BulletinAttachList attachList)
        {
            BulletinAttach attach = null;
            // Lookup order matters: attachments added in this session (newAddList) are checked
            // first, then the already loaded attachList, and the server is queried only if both
            // miss.
            if (newAddList != null)
            {
                foreach (BulletinAttach newAtt in newAddList)
                {
                    if (newAtt.BulletinAttachId == attSimpleRow.BulletinAttachId)
                    {
                        attach = newAtt;
                        break;
                    }
                }
            }
            if (attach == null && attachList != null)
            {
                foreach (BulletinAttach att in attachList)
                {
                    if (att.BulletinAttachId == attSimpleRow.BulletinAttachId)
                    {
                        attach = att;
                        break;
                    }
                }
            }
            if (attach == null)
            {
                attach = BulletinHandler.GetAttach(attSimpleRow.BulletinAttachId);
            }

            // An attachment found in either list but with empty content is not fetched again from
            // the server; the user gets the no-content message and null comes back.
            if (attach == null || attach.Attachment == null || attach.Attachment.Length == 0)
            {
                CommonTools.ShowMsg("该附件没有内容。");
                return null;
            }

            return attach.Attachment;
        }

        /// <summary>
        /// Static, so the last folder chosen in SaveAs carries over to every later dialog in the
        /// process.
        /// </summary>
        private static string initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

    }
}
