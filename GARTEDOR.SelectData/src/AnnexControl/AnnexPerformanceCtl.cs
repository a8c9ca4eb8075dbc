/*
 * Draws one attachment as a tile 72 pixels wide: a 32 by 32 icon centered on top, the name below
 * it and a 删除 link at the bottom. Double-clicking the icon or the name writes the attachment bytes
 * to a temp file once and opens that file with the program the system associates with it. The
 * delete link only reports the annex to the AnnexDeleted callback, which owns the removal.
 * DeleteCachFile is the only member that removes the temp file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData.AnnexControl
{
    /// <summary>
    /// 附件展现控件：一个附件的图标和文件名；双击打开附件（先存为临时文件），“删除”交给 AnnexDeleted 处理
    /// </summary>
    public class AnnexPerformanceCtl : UserControl
    {
        /// <summary>
        /// 控件宽度，附件控件按此宽度排列
        /// </summary>
        public const int MyWidth = 72;

        private readonly Annex annex;
        /// <summary>
        /// Called with the annex when 删除 is clicked; the tile does not remove itself.
        /// </summary>
        private readonly AnnexDeleted annexDeleted;
        private readonly LinkLabel lnkDelete = new LinkLabel();
        /// <summary>
        /// Path of the temp copy. It is null until the first open and again after DeleteCachFile.
        /// </summary>
        private string cacheFile;

        public AnnexPerformanceCtl(Annex annex, AnnexDeleted annexDeleted)
        {
            this.annex = annex;
            this.annexDeleted = annexDeleted;
            Size = new Size(MyWidth, 72);
            PictureBox picIcon = new PictureBox();
            // (72 - 32) / 2 = 20, so the icon sits 20 pixels from each side.
            picIcon.Location = new Point((MyWidth - 32) / 2, 2);
            picIcon.Size = new Size(32, 32);
            picIcon.SizeMode = PictureBoxSizeMode.Zoom;
            if (annex.Icon != null)
            {
                try
                {
                    // Unreadable image bytes make Image.FromStream throw ArgumentException. The
                    // catch below lets the tile still appear, with an empty icon.
                    picIcon.Image = Image.FromStream(new MemoryStream(annex.Icon));
                }
                catch (ArgumentException)
                {
                    // 图标数据无法识别时不显示图标
                }
            }
            Label lblName = new Label();
            lblName.Text = annex.AnnexName;
            lblName.TextAlign = ContentAlignment.TopCenter;
            lblName.AutoEllipsis = true;
            lblName.Location = new Point(0, 36);
            lblName.Size = new Size(MyWidth, 16);
            lnkDelete.Text = "删除";
            lnkDelete.TextAlign = ContentAlignment.TopCenter;
            lnkDelete.Location = new Point(0, 54);
            lnkDelete.Size = new Size(MyWidth, 16);
            lnkDelete.LinkClicked += delegate { this.annexDeleted(this.annex); };
            picIcon.DoubleClick += delegate { OpenAnnex(); };
            lblName.DoubleClick += delegate { OpenAnnex(); };
            Controls.Add(picIcon);
            Controls.Add(lblName);
            Controls.Add(lnkDelete);
        }

        public Annex Annex
        {
            get { return annex; }
        }

        /// <summary>
        /// 只读时不能删除
        /// </summary>
        public void ReadOnly(bool readOnly)
        {
            lnkDelete.Visible = !readOnly;
        }

        private void OpenAnnex()
        {
            // An attachment without data cannot be opened, so the double-click is ignored.
            if (annex.AnnexData == null) return;
            try
            {
                if (cacheFile == null)
                {
                    // The file name is DetailId, an underscore, then AnnexName; detail 5 with
                    // report.pdf gives 5_report.pdf in the temp folder. Later opens reuse it
                    // without writing again.
                    cacheFile = Path.Combine(Path.GetTempPath(), annex.DetailId + "_" + annex.AnnexName);
                    File.WriteAllBytes(cacheFile, annex.AnnexData);
                }
                Process.Start(cacheFile);
            }
            catch (Exception ex)
            {
                // A failure in writing the file or in starting the viewer is shown to the user.
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 删除打开附件时存下的临时文件
        /// </summary>
        public void DeleteCachFile()
        {
            try
            {
                if (cacheFile != null && File.Exists(cacheFile)) File.Delete(cacheFile);
            }
            catch (IOException)
            {
                // 文件仍被打开时留给系统清理
            }
            // Cleared even when the delete failed, so the next open writes the file again.
            cacheFile = null;
        }
    }
}
