/*
 * Lets a user pick files of up to 4 MB each, hold one as a pending attachment, and then add it to
 * an in-memory AnnexList that is shown as a row of AnnexPerformanceCtl icons inside the panel.
 * Picking a file reads its bytes into waitUploadAnnex, and the upload button copies that pending
 * item into annexList and creates its icon. annexList, annexPerformanceCtlList and the icons in
 * panel are kept in step. Deleting an icon calls back AnnexDeleted, which removes the entry and
 * rebuilds every icon in list order. Type and reference ids are stamped onto each attachment, and
 * ReadOnly locks the picker and every icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using DevExpress.XtraEditors;

namespace GARTEDOR.SelectData.AnnexControl
{
    /// <summary>
    /// 附件上传控件
    /// </summary>
    public class AnnexEx : UserControl,GARTEDOR.UtilityControls.IControlExpand
    {
        /// <summary>
        /// The picker refuses a new file once annexList holds exactly this many entries.
        /// </summary>
        private const int MAX_ANNEX_NUM = 3;//一个对象可以上传的最大附件数量
        /// <summary>
        /// Limit in bytes: 4194304 / 1024 / 1024 is exactly 4, so the info label shows "4M".
        /// </summary>
        private const int MAX_LENGTH=4194304;//每一个附件的最大大小，不能超过4M
        private string annexType = string.Empty;//附件类型
        private string refId = string.Empty;//如果是添加状态，不必给控件赋值，如果是修改状态，要给控件赋值
        private AnnexList annexList = new AnnexList();//已经打开并上传的附件集合
        private List<AnnexPerformanceCtl> annexPerformanceCtlList = new List<AnnexPerformanceCtl>();//附件展现控件集合
        private bool readOnly = false;//是否用户只能浏览附件，不能进行任何操作

        /// <summary>
        /// Holds the file picked but not yet confirmed with the upload button. Only one can be
        /// pending at a time, and it is not part of annexList until confirmed.
        /// </summary>
        private Annex waitUploadAnnex = null;//正在等待上传的附件

        private PanelControl panel;
        private ButtonEx btUpLoad;
        private ButtonEditEx btSelectFile;
        private LabelEx labelEx1;
        private LabelEx lblInfo;
        private System.ComponentModel.IContainer components = null;

        public AnnexList AnnexList
        {
            get { return annexList; }
            // A null value is replaced by an empty list, so the rest of the control can enumerate
            // annexList without null checks. The icons are then rebuilt to match the new list.
            set
            {
                annexList = value;
                if (annexList == null)
                    annexList = new AnnexList();
                AnnexPerformanceCtlSort();
            }
        }

        public AnnexEx()
        {
            InitializeComponent();          
            
            // Fills the {0} and {1} placeholders of the designer text, giving "3" and "4M" with
            // the current constants.
            double t = Math.Round(MAX_LENGTH/1024.0/1024.0,2);
            lblInfo.Text = string.Format(lblInfo.Text,MAX_ANNEX_NUM, t.ToString() + "M");

            // Removing before adding keeps exactly one subscription to the handler.
            Disposed -= new EventHandler(AnnexEx_Disposed);
            Disposed += new EventHandler(AnnexEx_Disposed);
        }

        /// <summary>
        /// Cached files written by the icon controls are deleted when this control is disposed.
        /// </summary>
        void AnnexEx_Disposed(object sender, EventArgs e)
        {
            foreach (AnnexPerformanceCtl apc in annexPerformanceCtlList)
            {
                apc.DeleteCachFile();
            }
        }

        /// <summary>
        /// 设置附件类型
        /// </summary>
        /// <param name="at">附件类型</param>
        public void SetAnnexType(string at)
        {
            // Existing attachments are retagged here. Files picked later get the type when they
            // are read in the select-file handler.
            annexType = at;
            foreach (Annex annex in annexList)
            {
                annex.TypeId = annexType;
            }
        }

        /// <summary>
        /// 设置REFID,只能在修改状态下调用此方法,修改时赋值
        /// </summary>
        /// <param name="refId"></param>
        public void SetRefId(string refId)
        {
            // Same propagation as SetAnnexType, applied to the reference id.
            this.refId = refId;
            foreach (Annex annex in annexList)
            {
                annex.RefId = this.refId;
            }
        }

        /// <summary>
        /// 指定控件是否只允许浏览，在添加和修改窗口时要用到该属性
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value;SetReadOnlyStyle(); }
        }

        /// <summary>
        /// The picker's single editor button is hidden rather than disabled, and each existing icon
        /// receives the same flag. New icons get it in CreateAnnexPerformanceCtl.
        /// </summary>
        private void SetReadOnlyStyle()
        {
            btSelectFile.Properties.ReadOnly = readOnly;
            btSelectFile.Properties.Buttons[0].Visible = !readOnly;
            btUpLoad.Enabled = !readOnly;
            foreach (AnnexPerformanceCtl ctl in annexPerformanceCtlList)
            {
                ctl.ReadOnly(readOnly);
            }
        }

        /// <summary>
        /// 初始化控件，把控件恢复到初始状态
        /// </summary>
        public void ResetControl()
        {
            btSelectFile.Text = string.Empty;

            // Only the list and the icon controls are cleared. Labels, the picker and the upload
            // button stay in the panel, because only AnnexPerformanceCtl children are removed.
            annexList.Clear();
            annexPerformanceCtlList.Clear();
            // Iterating backwards keeps the remaining indexes valid while children are removed.
            for (int count = panel.Controls.Count - 1; count > -1; count--)
            {
                if (panel.Controls[count] is AnnexPerformanceCtl)
                    panel.Controls.Remove(panel.Controls[count]);
            }
        }

        /// <summary>
        /// 选择附件
        /// </summary>
        private void btSelectFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Checked before the dialog opens, so a fourth file is never read when three are
            // already listed.
            if (annexList.Count == MAX_ANNEX_NUM)
            {
                CommonTools.ShowWarning("最多只能上传：{0}个附件。", MAX_ANNEX_NUM);
                return;
            }

            // Choosing a new file discards the pending one only if the user confirms. Otherwise
            // the handler stops and keeps the pending file.
            if (waitUploadAnnex != null)
            {
                if (CommonTools.Confirm("上一个附件还没有确定上传，是否忽略？"))
                    waitUploadAnnex = null;
                else
                    return;
            }

            string fileName = null;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "选择需要上传的附件";
                ofd.CheckFileExists = true;
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                ofd.AddExtension = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                    fileName = ofd.FileName;
            }
            if (string.IsNullOrEmpty(fileName)) return;

            FileInfo fi = new FileInfo(fileName);
            // Over-size files are rejected before any bytes are read, so the pending annex stays
            // unchanged.
            if (fi.Length > MAX_LENGTH)
            {
                CommonTools.ShowWarning("您选择的文件大小大于系统指定的最大容量，不能上传！");
                return;
            }
            else
            {
                btSelectFile.Text = fileName;

                //把文件读到内存里面
                try
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        BinaryReader br = new BinaryReader(fs);
                        // The cast to int is within range because the length was already limited
                        // to 4194304 bytes.
                        byte[] data = br.ReadBytes((int)fi.Length);
                        waitUploadAnnex = new Annex();
                        // A new GUID serves as DetailId, which AnnexDeleted and
                        // FindAnnexPerformanceCtl use to match an attachment to its icon.
                        waitUploadAnnex.DetailId = Guid.NewGuid().ToString();
                        waitUploadAnnex.AnnexData = data;
                        waitUploadAnnex.AnnexName = fi.Name;
                        waitUploadAnnex.AnnexExtension = fi.Extension;
                        waitUploadAnnex.TypeId = annexType;
                        waitUploadAnnex.RefId = refId;
                        waitUploadAnnex.Icon = FileInfoStructUtil.GetLargeIconByteArray(fileName);
                    }
                }
                catch (Exception ex)
                {
                    // On any read error, the text box and pending annex are cleared, so no partly
                    // built annex remains.
                    CommonTools.ShowError(ex);
                    btSelectFile.Text = string.Empty;
                    waitUploadAnnex = null;
                }
            }

        }

        /// <summary>
        /// 上传附件
        /// </summary>
        private void btUpLoad_Click(object sender, EventArgs e)
        {
            if (waitUploadAnnex == null)
            {
                CommonTools.ShowWarning("请先选择需要上传的附件！");
                return;
            }

            // A copy, not the pending object itself, goes into the list. The pending reference is
            // then dropped so the next selection starts fresh.
            Annex annex = waitUploadAnnex.Copy();
            annexList.Add(annex);
            waitUploadAnnex = null;
            btSelectFile.Text = string.Empty;
            CreateAnnexPerformanceCtl(annex);
        }

        private void CreateAnnexPerformanceCtl(Annex annex)
        {
            // The icon is given the AnnexDeleted callback, which it uses to report its own removal
            // back to this control.
            AnnexPerformanceCtl annexPerformanceCtl = new AnnexPerformanceCtl(annex, new AnnexDeleted(AnnexDeleted));
            annexPerformanceCtl.ReadOnly(readOnly);
            // The position is computed before the new icon is added to annexPerformanceCtlList, so
            // the current count is the new icon's index.
            annexPerformanceCtl.Location = GetLocation();
            panel.Controls.Add(annexPerformanceCtl);
            annexPerformanceCtl.BringToFront();
            annexPerformanceCtlList.Add(annexPerformanceCtl);
        }

        /// <summary>
        /// 缺点写死
        /// </summary>
        /// <returns></returns>
        private Point GetLocation()
        {
            // The x position for index n is 2 when n is 0, otherwise 2 + n*(W+2) + (n-1)*2 + 2,
            // where W is AnnexPerformanceCtl.MyWidth. With n = 1 this gives W+6, and with n = 2 it
            // gives 2W+10, so each step is W+4.
            int xPoint = annexPerformanceCtlList.Count == 0 ? 2 : 2 + annexPerformanceCtlList.Count * (AnnexPerformanceCtl.MyWidth + 2) + (annexPerformanceCtlList.Count - 1) * (2) + 2;
            // Icons sit 5 px below the file box. With the designer values this is 22 + 21 + 5 =
            // 48.
            int yPoint = btSelectFile.Location.Y + btSelectFile.Height + 5;
            return new Point() { Y = yPoint, X = xPoint };
        }

        /// <summary>
        /// Matches by DetailId, not by reference, because the list holds copies made at upload
        /// time.
        /// </summary>
        private void AnnexDeleted(Annex annex)
        {
            //删除annexList中的数据
            for (int count = annexList.Count - 1; count > -1; count--)
            {
                if (string.Equals(annexList[count].DetailId, annex.DetailId))
                {
                    annexList.Remove(annexList[count]);

                    AnnexPerformanceCtl ctl;
                    //删除容器panel中的显示附件小图标的控件
                    if (FindAnnexPerformanceCtl(annex.DetailId, panel, out ctl))
                    {
                        panel.Controls.Remove(ctl);
                    }

                    //删除annexPerformanceCtlList中的显示控件
                    for (int i = annexPerformanceCtlList.Count - 1; i > -1; i--)
                    {
                        if (string.Equals(annex.DetailId, annexPerformanceCtlList[i].Annex.DetailId))
                        {
                            annexPerformanceCtlList.Remove(annexPerformanceCtlList[i]);
                            break;
                        }
                    }

                    // Stops after the first match, so only one entry with that DetailId is
                    // removed.
                    break;


                }
            }
            // Runs even when nothing matched, and rebuilds all icons so the remaining ones close
            // the gap left by the deleted one.
            AnnexPerformanceCtlSort();//重新排序	
        }

        /// <summary>
        /// 对显示附件小图标控件进行重新排序
        /// </summary>
        private void AnnexPerformanceCtlSort()
        {
            //重新布局显示附件小图标的控件
            for (int count = panel.Controls.Count - 1; count > -1; count--)
            {
                if (panel.Controls[count] is AnnexPerformanceCtl)
                    panel.Controls.Remove(panel.Controls[count]);
            }

            annexPerformanceCtlList.Clear();
            foreach (Annex annex in annexList)
            {
                CreateAnnexPerformanceCtl(annex);
            }
        }

        /// <summary>
        /// 查找指定名称的控件，递归
        /// </summary>
        /// <param name="pkId"></param>
        /// <param name="parentControl"></param>
        /// <param name="ctl"></param>
        /// <returns></returns>
        private bool FindAnnexPerformanceCtl(string pkId, Control parentControl, out AnnexPerformanceCtl ctl)
        {
            ctl = null;
            foreach (Control cl in parentControl.Controls)
            {
                if (cl is AnnexPerformanceCtl)
                {
                    AnnexPerformanceCtl apc = cl as AnnexPerformanceCtl;
                    if (string.Equals(pkId, apc.Annex.DetailId))
                    {
                        ctl = apc;
                        return true;
                    }
                }
                return FindAnnexPerformanceCtl(pkId, cl, out ctl);
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel = new PanelControl();
            this.lblInfo = new LabelEx();
            this.btUpLoad = new ButtonEx();
            this.btSelectFile = new ButtonEditEx(this.components);
            this.labelEx1 = new LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btSelectFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.lblInfo);
            this.panel.Controls.Add(this.btUpLoad);
            this.panel.Controls.Add(this.btSelectFile);
            this.panel.Controls.Add(this.labelEx1);
            this.panel.Dock = DockStyle.Fill;
            this.panel.Location = new Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new Size(471, 105);
            this.panel.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo.ForeColor = Color.Blue;
            this.lblInfo.Location = new Point(15, 5);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(359, 12);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "最多可以上传：{0}个附件，每个附件的大小不能超过：{1}。";
            // 
            // btUpLoad
            // 
            this.btUpLoad.ButtonAction = default(ButtonEx.ButtonActionType);
            this.btUpLoad.Location = new Point(378, 21);
            this.btUpLoad.Name = "btUpLoad";
            this.btUpLoad.Size = new Size(75, 23);
            this.btUpLoad.TabIndex = 2;
            this.btUpLoad.Text = "上传";
            this.btUpLoad.Click += new EventHandler(this.btUpLoad_Click);
            // 
            // btSelectFile
            // 
            this.btSelectFile.AlwaysShowButton = false;
            this.btSelectFile.Location = new Point(53, 22);
            this.btSelectFile.Name = "btSelectFile";
            this.btSelectFile.Properties.Appearance.BackColor = Color.White;
            this.btSelectFile.Properties.Appearance.Options.UseBackColor = true;
            this.btSelectFile.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.btSelectFile.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.btSelectFile.ReadOnly = false;
            this.btSelectFile.Size = new Size(319, 21);
            this.btSelectFile.TabIndex = 1;
            this.btSelectFile.ButtonClick += new ButtonPressedEventHandler(this.btSelectFile_ButtonClick);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new Point(15, 27);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(41, 12);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "文件：";
            // 
            // AnnexEx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.MinimumSize = new Size(471, 105);
            this.Name = "AnnexEx";
            this.Size = new Size(471, 105);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btSelectFile.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
