/*
 * Shows one bulletin for adding, editing or viewing, with a rich-text body and a side list of file
 * attachments. The caller creates the form and then calls one of Add, Modify or View; each sets
 * actionType, binds the Bulletin through bsBulletin and adjusts the controls, while the Load
 * handler fills the state combo and the type lookup. The 保存 toolbar action runs Save, which
 * dispatches on actionType to SaveAdd or SaveModify; these serialize the editor body, call
 * BulletinHandler, and report success through the refreshData delegate. Attachments live in
 * parallel lists: simpleAttachList feeds the list box, while newAttachList, deletedAttachList and
 * cacheAttachList hold additions, removals and loaded files until the next save.
 */
namespace GARTEDOR.BaseDocumentUI.CallBoard
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraLayout;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraRichEdit.API.Native;
    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.RPC.PROXY;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;

    [ModuleInfo(ModuleName = "基础资料.公告编辑", IsShowInMenu = false, IsPop = true)]
    public class BulletinEditForm : ToolbarBaseForm
    {
        private const long TRUE = 1L;
        private const long FALSE = 0L;

        /// <summary>
        /// Called after a successful save with "add" or "modify" and the saved entity, so the
        /// opener can refresh its own list.
        /// </summary>
        public delegate void refreshDataHandler(string action, Bulletin bulletin);

        /// <summary>
        /// Set by the public entry methods; Add and Modify leave the editors writable, and View
        /// locks them.
        /// </summary>
        private enum ActionType
        {
            Add = 0,
            Modify = 1,
            View = 2
        }

        /// <summary>
        /// Assigned by Add and Modify only; View never sets it, and Save's switch has no View case,
        /// so no save path calls it in View mode.
        /// </summary>
        private refreshDataHandler refreshData;
        private ActionType actionType;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private BindingSource bsBulletin;
        private BindingSource bsBulletinType;
        private GridColumn gridColumn1;
        private TextEdit txtSubject;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TextEdit textEdit3;
        private TextEdit textEdit2;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private ImageComboBoxEdit cboState;
        private ImageListBoxControl imageListBoxControl1;
        private LayoutControlItem layoutControlItem3;
        private ImageList imageList1;
        private ContextMenuStrip contextMenuStripAttachment;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private RichTextBoxUC richTextBoxUC1;
        private LayoutControlItem layoutControlItem5;
        private LookUpEdit beBulletinType;
        /// <summary>
        /// Null until Add, Modify or View runs; ValidaDate and Attachment both depend on it being
        /// set.
        /// </summary>
        private Bulletin bulletin = null;
        private BulletinAttachList attachList = new BulletinAttachList();
        /// <summary>
        /// Source of the attachment list box; an entry is found again by matching its Path to the
        /// selected item's text.
        /// </summary>
        private BulletinAttachSimpleList simpleAttachList = new BulletinAttachSimpleList();
        /// <summary>
        /// Full attachments, with their bytes, picked in this session; the next save sends them,
        /// and an entry deleted before saving is dropped from here.
        /// </summary>
        private BulletinAttachList newAttachList = new BulletinAttachList();
        /// <summary>
        /// Attachments that existed before this session and were removed from the list; only
        /// SaveModify passes this list to the server.
        /// </summary>
        private readonly BulletinAttachSimpleList deletedAttachList = new BulletinAttachSimpleList();
        /// <summary>
        /// Full attachments already held in memory; BulletinUtil receives it by ref, so its calls
        /// may replace the list this form holds.
        /// </summary>
        private BulletinAttachList cacheAttachList = new BulletinAttachList();
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls first, so the Load handler can fill cboState and
        /// bsBulletinType.
        /// </summary>
        public BulletinEditForm()
        {
            this.InitializeComponent();
            base.Load += new EventHandler(this.CallBoardEditForm_Load);
        }
        /// <summary>
        /// 窗体加载事件，获取公告状态列表，绑定到状态下拉控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CallBoardEditForm_Load(object sender, EventArgs e)
        {
            try
            {
                //获取公告状态列表
                BulletinStateList list = BulletinStateProxy.Select();
                //列表遍历添加到下拉列表
                foreach (BulletinState state in (AbstractList<BulletinState>)list)
                {
                    // Each item's value is the state's Flag, which matches the bound State field
                    // of the bulletin.
                    ImageComboBoxItem item = new ImageComboBoxItem(state.Name, state.Flag);
                    this.cboState.Properties.Items.Add(item);
                }
                 //绑定数据
                 this.bsBulletinType.DataSource = BulletinTypeProxy.Select();
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }

        /// <summary>
        /// 依据不同的操作行为初始化界面
        /// </summary>
        private void InitControls()
        {
            // Add and Modify share the edit layout; only View changes the read-only flags, and
            // nothing here sets them back, so a form opened for View stays locked.
            switch (this.actionType)
            {
                case ActionType.Add:
                case ActionType.Modify:
                    this.Text = "公告编辑";
                    this.lblTitle.Text = "公告编辑";
                    this.FormState = FormStateType.Edit;
                    break;

                case ActionType.View:
                    this.Text = "公告浏览";
                    this.lblTitle.Text = "公告浏览";
                    this.FormState = FormStateType.View;

                    this.txtSubject.Properties.ReadOnly = true;
                    this.cboState.Properties.ReadOnly = true;
                    this.richTextBoxUC1.RichEdit.ReadOnly = true;
                    this.beBulletinType.Properties.ReadOnly = true;
                    this.toolStripMenuItem1.Enabled = false;
                    this.toolStripMenuItem2.Enabled = false;

                    // In view mode the save and attachment toolbar buttons are hidden, and the add
                    // and delete menu items are disabled, so only viewing and saving a copy of an
                    // attachment remain.
                    Toolbar.HideButton(new string[] { "保存", "附件" });   

                    break;
            }

            if (this.actionType == ActionType.Add)
            {                
                // A new bulletin starts with the whole document range set to the 宋体 font, so text
                // typed first uses it; existing bulletins keep the fonts stored in their content.
                DocumentRange range = this.richTextBoxUC1.RichEdit.Document.Range;
                CharacterProperties cp;
                cp = this.richTextBoxUC1.RichEdit.Document.BeginUpdateCharacters(range);
                cp.FontName = "宋体";                
                this.richTextBoxUC1.RichEdit.Document.EndUpdateCharacters(cp);
            }  
        }
        /// <summary>
        /// 初始化数据绑定关系
        /// </summary>
        /// <param name="bulletin"></param>
        private void InitData(Bulletin bulletin)
        {
            // Used by Modify and View; Add builds its entity itself and loads no attachments,
            // because a freshly created key has none stored.
            this.bulletin = bulletin;
            this.bsBulletin.DataSource = bulletin;

            // The attachment list is loaded by bulletin id as a lightweight list; full attachment
            // bytes are fetched only when viewed or saved.
            this.simpleAttachList = BulletinHandler.GetBulletinAttachSimpleList(bulletin.BulletinId);
            new BulletinUtil().RefreshListView(this.simpleAttachList, this.imageListBoxControl1, this.imageList1);
        }
        /// <summary>
        /// 新增公告
        /// </summary>
        /// <param name="t"></param>
        /// <param name="refreshData"></param>
        public void Add(BulletinType t, refreshDataHandler refreshData)
        {
            // Add does not assign richTextBoxUC1.Content, so the editor keeps the document set in
            // InitializeComponent.
            this.actionType = ActionType.Add;
            this.refreshData = refreshData;
            Bulletin entity = new Bulletin();
            // The key is created on the client so attachments added before the first save can
            // already carry this bulletin id.
            entity.BulletinId = Sequence.NewKey();
            // The type comes from the caller's BulletinType; the creator name and time come from
            // the logged-in user and the local clock.
            entity.BulletinTypeId = t.BulletinTypeId;
            entity.BulletinTypeNameOfT = t.BulletinTypeName;
            entity.CreatedBy = Global.User.EmpName;
            entity.CreatedTime = DateTime.Now;
            // New bulletins start in state "OP"; the state combo shows it only if the loaded state
            // list has an item with that flag.
            entity.State = "OP";
            this.bulletin = entity;
            this.bsBulletin.DataSource = entity;
            this.attachList = new BulletinAttachList();
            this.InitControls();
        }
        /// <summary>
        /// 修改公告
        /// </summary>
        /// <param name="bulletin"></param>
        /// <param name="refreshData"></param>
        public void Modify(Bulletin bulletin, refreshDataHandler refreshData)
        {
            this.actionType = ActionType.Modify;
            this.refreshData = refreshData;
            this.InitData(bulletin);
            this.InitControls();
            // The content is assigned after InitControls so the stored body replaces the editor's
            // template document.
            this.richTextBoxUC1.Content = bulletin.Content;
        }
        /// <summary>
        /// 浏览公告
        /// </summary>
        /// <param name="bulletin"></param>
        public void View(Bulletin bulletin)
        {
            // Unlike Modify, View leaves refreshData unassigned.
            this.actionType = ActionType.View;
            this.InitData(bulletin); //初始化数据绑定字段
            this.InitControls(); //初始化公告显示界面
            this.richTextBoxUC1.Content = bulletin.Content;
        }

        /// <summary>
        /// 保存公告
        /// </summary>
        [MethodProperty(MethodName = "保存")]
        void Save()
        {
            // EndEdit pushes any pending edit in the bound controls (title, state, type) into the
            // entity before it is serialized and sent; without it the last edited field can be
            // lost.
            this.bsBulletin.EndEdit();            
                        
            // In View mode neither case matches, so only EndEdit and the state reset run.
            switch (this.actionType)
            {
                case ActionType.Add:
                    this.SaveAdd();
                    break;

                case ActionType.Modify:
                    this.SaveModify();
                    break;
            }  
         
            // The form state returns to Normal even when saving failed or threw, because the save
            // methods report errors themselves and do not rethrow.
            this.FormState = FormStateType.Normal;
        }
        /// <summary>
        /// 新增附件
        /// </summary>
        [MethodProperty(MethodName="附件",Image="Modify",IsPrivilege=false)]
        private void Attach()
        {
           this.Attachment();
        }
        
        /// <summary>
        /// 保存操作，新增
        /// </summary>
        private void SaveAdd()
        {
            // The body is serialized as WordML into an in-memory stream and stored as a byte array
            // on the entity before the server call, so the saved content is whatever the editor
            // holds at the moment of saving, not what the binding source tracked.
            MemoryStream stream = new MemoryStream();
            this.richTextBoxUC1.RichEdit.SaveDocument(stream, DocumentFormat.WordML);            
            this.bulletin.Content = stream.ToArray();

            try
            {                   
                // Only attachments in newAttachList go to the server with the new bulletin;
                // deletions are not passed on an insert.
                if (BulletinHandler.Insert(this.bulletin, this.newAttachList))
                {
                    CommonTools.ShowMsg("保存成功!");
                    // refreshData is assumed to be set here; Add always assigns it, but a null
                    // delegate would throw inside the try and be shown as an error.
                    this.refreshData("add", this.bulletin);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // On a false result DialogResult is left unset, so the dialog stays open with
                    // its edits for another try.
                    CommonTools.ShowError("保存失败！");
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }
        /// <summary>
        /// 保存操作—修改
        /// </summary>
        private void SaveModify()
        {
            // As in SaveAdd, the document is serialized before the try, so an exception while
            // saving the editor content is not caught in this method.
            MemoryStream stream = new MemoryStream();
            this.richTextBoxUC1.RichEdit.SaveDocument(stream, DocumentFormat.WordML);            
            this.bulletin.Content = stream.ToArray();
            try
            {                
                // Modify sends only the attachments added in this session and the ones removed in
                // this session; unchanged attachments are not resent. The receiver records for the
                // current user are then cleared, and the caller is only notified and the dialog
                // only closed when both calls return true. If either call returns false, an error
                // is shown to the user.
                if (BulletinHandler.Update(this.bulletin, this.newAttachList, this.deletedAttachList))
                {
                    if (BulletinHandler.DeleteBulletinReceiver(this.bulletin.BulletinId, Global.User.EmpId))
                    {
                        // Unlike SaveAdd, no success message is shown; the caller receives the
                        // same entity instance that stays bound to this form.
                        this.refreshData("modify", this.bulletin);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        CommonTools.ShowError("保存失败！");
                    }
                }
                else
                {
                    CommonTools.ShowError("保存失败！");
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }
        /// <summary>
        /// 弹出的页面中是否可用投票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsVote_CheckedChanged(object sender, EventArgs e)
        {
            // Re-running InitControls reapplies the read-only settings and the toolbar for the
            // current action type.
            this.InitControls();
        }
        /// <summary>
        /// 添加附件
        /// </summary>
        private void Attachment()
        {           
            // Several files can be picked at once; cancelling the dialog changes nothing.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string str in openFileDialog.FileNames)
                {
                    BulletinAttach entity = new BulletinAttach();
                    // Each attachment gets a fresh GUID as its id, while the bulletin id comes
                    // from the current entity, so Add, Modify or View must run first or reading it
                    // throws outside the try.
                    entity.BulletinAttachId = Guid.NewGuid().ToString();
                    entity.BulletinId = this.bulletin.BulletinId;
                    // Keeps only the file name after the last backslash. For example,
                    // C:\docs\plan.docx gives plan.docx. Attachments are later looked up by this
                    // name, so two files with the same name make the later one unreachable from
                    // the list.
                    entity.Path = str.Split(new char[] { '\\' })[str.Split(new char[] { '\\' }).Length - 1];
                    string[] strArray = str.Split(new char[] { '.' });
                    try
                    {                      
                        // The whole file is read into memory at once. A single Read call is
                        // trusted to fill the buffer, and a file larger than int.MaxValue bytes
                        // would overflow the cast.
                        FileStream stream = new FileStream(str, FileMode.Open, FileAccess.Read);
                        byte[] buffer = new byte[stream.Length];
                        stream.Read(buffer, 0, (int)stream.Length);
                        stream.Close();
                        entity.Attachment = buffer;
                        // The lightweight entry copies only the id and the path; the bytes stay in
                        // newAttachList and cacheAttachList.
                        BulletinAttachSimple simple = new BulletinAttachSimple();
                        simple.BulletinId = entity.BulletinId;
                        simple.BulletinAttachId = entity.BulletinAttachId;
                        simple.Path = entity.Path;
                        this.simpleAttachList.Add(simple);
                        this.newAttachList.Add(entity);
                        // The cache also receives the new entity so that viewing or saving it
                        // locally does not need a server round trip.
                        this.cacheAttachList.Add(entity);
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("文件" + str + "无法读写,可能已被其它程序占用。\r\n" + exception.ToString(), "提示");
                        // On the first unreadable file the remaining selections are skipped, and
                        // the list view is not refreshed for files already added in this loop.
                        return;
                    }                   
                }
                // The list box is rebuilt once, after every selected file has been read.
                BulletinUtil util = new BulletinUtil();
                util.RefreshListView(this.simpleAttachList, this.imageListBoxControl1, this.imageList1);
            }
        }
        /// <summary>
        /// 打开附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void memoRemark_DoubleClick(object sender, EventArgs e)
        {
            this.ViewAttachment();
        }
        /// <summary>
        /// 查看附件信息
        /// </summary>
        private void ViewAttachment()
        {
            // Nothing happens without a selection, or when no entry has the selected file name.
            if (this.imageListBoxControl1.SelectedItems.Count > 0)
            {
                // Selection is matched by display text against Path, so the first attachment with
                // that file name wins.
                string str = this.imageListBoxControl1.SelectedItems[0].ToString();
                BulletinAttachSimple simple = null;
                foreach (BulletinAttachSimple simple2 in this.simpleAttachList)
                {
                    if (simple2.Path == str)
                    {
                        simple = simple2;
                        break;
                    }
                }
                if (simple == null)
                {
                    return;
                }
                try
                {
                    BulletinUtil util = new BulletinUtil();                   
                    // The unsaved additions and the cache go along with the entry; the cache is
                    // passed by ref, so the helper can replace this form's list.
                    util.ViewAttachment(simple, this.newAttachList, ref this.cacheAttachList);
                }
                catch (Exception exception)
                {
                    CommonTools.ShowError(exception);
                }
            }
        }
        /// <summary>
        /// 右键菜单，添加附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Attachment();
        }
        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.DeleteAttachment();
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        private void DeleteAttachment()
        {
            // The attachment is located by the selected file name, the same way ViewAttachment
            // does it.
            if (this.imageListBoxControl1.SelectedItems.Count > 0)
            {
                string str = this.imageListBoxControl1.SelectedItems[0].ToString();
                BulletinAttachSimple simple = null;
                foreach (BulletinAttachSimple simple2 in this.simpleAttachList)
                {
                    if (simple2.Path == str)
                    {
                        simple = simple2;
                        break;
                    }
                }
                if (simple == null)
                {
                    return;
                }
                try
                {
                    // A removed attachment is queued for server deletion on the next Modify save.
                    // One added in this session is taken out of newAttachList instead, so it is
                    // not uploaded by that save.
                    this.simpleAttachList.Remove(simple);
                    BulletinAttach added = null;
                    foreach (BulletinAttach attach in this.newAttachList)
                    {
                        if (attach.BulletinAttachId == simple.BulletinAttachId)
                        {
                            added = attach;
                            break;
                        }
                    }
                    if (added != null)
                    {
                        this.newAttachList.Remove(added);
                    }
                    else
                    {
                        this.deletedAttachList.Add(simple);
                    }
                }
                catch (Exception exception)
                {
                    CommonTools.ShowError(exception);
                }
                // The list box is refreshed even when the removal above threw and its error was
                // shown.
                BulletinUtil util = new BulletinUtil();
                util.RefreshListView(this.simpleAttachList, this.imageListBoxControl1, this.imageList1);
            }
        }

        /// <summary>
        /// 浏览附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.ViewAttachment();
        }

        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.SavaAttachement();
        }
        /// <summary>
        /// 保存附件到本地
        /// </summary>
        private void SavaAttachement()
        {
            // Saving a copy locally requires a bulletin with a non-blank title, although the
            // method does not itself use the title.
            if (!this.ValidaDate())
            {
                return;
            }
            if (this.imageListBoxControl1.SelectedItems.Count > 0)
            {
                string str = this.imageListBoxControl1.SelectedItems[0].ToString();
                BulletinAttachSimple simple = null;
                foreach (BulletinAttachSimple simple2 in this.simpleAttachList)
                {
                    if (simple2.Path == str)
                    {
                        simple = simple2;
                        break;
                    }
                }
                if (simple == null)
                {
                    return;
                }
                try
                {
                    BulletinUtil util = new BulletinUtil();
                    util.SaveAs(simple, this.newAttachList, ref this.cacheAttachList);
                }
                catch (Exception exception)
                {
                    CommonTools.ShowError(exception);
                }
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool ValidaDate()
        {
            // Returns false when there is no bulletin; a title of "   " trims to "" and fails the
            // same way as a null one.
            if (this.bulletin == null)
            {
                return false;
            }
            // A title made only of whitespace counts as missing.
            if (string.IsNullOrEmpty(this.bulletin.Title) || string.IsNullOrEmpty(this.bulletin.Title.Trim()))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wired to the list box in InitializeComponent; double-clicking an attachment opens it
        /// like the 浏览附件 menu item.
        /// </summary>
        private void imageListBoxControl1_DoubleClick(object sender, EventArgs e)
        {
            this.ViewAttachment();
        }


        /// <summary>
        /// The components container owns the context menu, the image list and both binding sources
        /// created in InitializeComponent, so disposing it releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the title, state and type editors bind EditValue to Title, State and
        /// BulletinTypeId on bsBulletin, and the creator and time boxes are read-only bindings to
        /// CreatedBy and CreatedTime. The type lookup shows BulletinTypeName and stores
        /// BulletinTypeId from bsBulletinType. The rich-text control starts with a fixed initial
        /// document given as a byte array. The attachment list box uses imageList1 and a four-item
        /// context menu for add, delete, view and save-as, and the form opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GARTEDOR.BaseDocumentUI.CallBoard.BulletinEditForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.richTextBoxUC1 = new GARTEDOR.UtilityControls.RichTextBoxUC();
            this.imageListBoxControl1 = new DevExpress.XtraEditors.ImageListBoxControl();
            this.contextMenuStripAttachment = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.bsBulletin = new System.Windows.Forms.BindingSource(this.components);
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.cboState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.beBulletinType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBulletinType = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).BeginInit();
            this.contextMenuStripAttachment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBulletin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBulletinType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBulletinType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "公告编辑";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(943, 51);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.richTextBoxUC1);
            this.layoutControl1.Controls.Add(this.imageListBoxControl1);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.txtSubject);
            this.layoutControl1.Controls.Add(this.cboState);
            this.layoutControl1.Controls.Add(this.beBulletinType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 90);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(943, 559);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
             
            // 
            // richTextBoxUC1
            // 
            this.richTextBoxUC1.Content = new byte[] {
        60,
        63,
        120,
        109,
        108,
        32,
        118,
        101,
        114,
        115,
        105,
        111,
        110,
        61,
        34,
        49,
        46,
        48,
        34,
        32,
        101,
        110,
        99,
        111,
        100,
        105,
        110,
        103,
        61,
        34,
        117,
        116,
        102,
        45,
        56,
        34,
        63,
        62,
        60,
        63,
        109,
        115,
        111,
        45,
        97,
        112,
        112,
        108,
        105,
        99,
        97,
        116,
        105,
        111,
        110,
        32,
        112,
        114,
        111,
        103,
        105,
        100,
        61,
        34,
        87,
        111,
        114,
        100,
        46,
        68,
        111,
        99,
        117,
        109,
        101,
        110,
        116,
        34,
        63,
        62,
        60,
        119,
        58,
        119,
        111,
        114,
        100,
        68,
        111,
        99,
        117,
        109,
        101,
        110,
        116,
        32,
        120,
        109,
        108,
        58,
        115,
        112,
        97,
        99,
        101,
        61,
        34,
        112,
        114,
        101,
        115,
        101,
        114,
        118,
        101,
        34,
        32,
        120,
        109,
        108,
        110,
        115,
        58,
        119,
        61,
        34,
        104,
        116,
        116,
        112,
        58,
        47,
        47,
        115,
        99,
        104,
        101,
        109,
        97,
        115,
        46,
        109,
        105,
        99,
        114,
        111,
        115,
        111,
        102,
        116,
        46,
        99,
        111,
        109,
        47,
        111,
        102,
        102,
        105,
        99,
        101,
        47,
        119,
        111,
        114,
        100,
        47,
        50,
        48,
        48,
        51,
        47,
        119,
        111,
        114,
        100,
        109,
        108,
        34,
        62,
        60,
        119,
        58,
        108,
        105,
        115,
        116,
        115,
        32,
        47,
        62,
        60,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        115,
        62,
        60,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        112,
        97,
        114,
        97,
        103,
        114,
        97,
        112,
        104,
        34,
        32,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        73,
        100,
        61,
        34,
        80,
        48,
        34,
        32,
        119,
        58,
        100,
        101,
        102,
        97,
        117,
        108,
        116,
        61,
        34,
        111,
        110,
        34,
        62,
        60,
        119,
        58,
        110,
        97,
        109,
        101,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        78,
        111,
        114,
        109,
        97,
        108,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        112,
        80,
        114,
        32,
        47,
        62,
        60,
        119,
        58,
        114,
        80,
        114,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        62,
        60,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        99,
        104,
        97,
        114,
        97,
        99,
        116,
        101,
        114,
        34,
        32,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        73,
        100,
        61,
        34,
        67,
        48,
        34,
        32,
        119,
        58,
        100,
        101,
        102,
        97,
        117,
        108,
        116,
        61,
        34,
        111,
        110,
        34,
        62,
        60,
        119,
        58,
        110,
        97,
        109,
        101,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        68,
        101,
        102,
        97,
        117,
        108,
        116,
        32,
        80,
        97,
        114,
        97,
        103,
        114,
        97,
        112,
        104,
        32,
        70,
        111,
        110,
        116,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        115,
        101,
        109,
        105,
        72,
        105,
        100,
        100,
        101,
        110,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        111,
        110,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        114,
        80,
        114,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        62,
        60,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        99,
        104,
        97,
        114,
        97,
        99,
        116,
        101,
        114,
        34,
        32,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        73,
        100,
        61,
        34,
        67,
        49,
        34,
        62,
        60,
        119,
        58,
        98,
        97,
        115,
        101,
        100,
        79,
        110,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        67,
        48,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        110,
        97,
        109,
        101,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        76,
        105,
        110,
        101,
        32,
        78,
        117,
        109,
        98,
        101,
        114,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        115,
        101,
        109,
        105,
        72,
        105,
        100,
        100,
        101,
        110,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        111,
        110,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        114,
        80,
        114,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        62,
        60,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        99,
        104,
        97,
        114,
        97,
        99,
        116,
        101,
        114,
        34,
        32,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        73,
        100,
        61,
        34,
        67,
        50,
        34,
        62,
        60,
        119,
        58,
        110,
        97,
        109,
        101,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        72,
        121,
        112,
        101,
        114,
        108,
        105,
        110,
        107,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        114,
        80,
        114,
        62,
        60,
        119,
        58,
        99,
        111,
        108,
        111,
        114,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        48,
        48,
        48,
        48,
        70,
        70,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        117,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        115,
        105,
        110,
        103,
        108,
        101,
        34,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        114,
        80,
        114,
        62,
        60,
        47,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        62,
        60,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        116,
        97,
        98,
        108,
        101,
        34,
        32,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        73,
        100,
        61,
        34,
        84,
        48,
        34,
        32,
        119,
        58,
        100,
        101,
        102,
        97,
        117,
        108,
        116,
        61,
        34,
        111,
        110,
        34,
        62,
        60,
        119,
        58,
        110,
        97,
        109,
        101,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        78,
        111,
        114,
        109,
        97,
        108,
        32,
        84,
        97,
        98,
        108,
        101,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        116,
        98,
        108,
        80,
        114,
        62,
        60,
        119,
        58,
        116,
        98,
        108,
        67,
        101,
        108,
        108,
        77,
        97,
        114,
        62,
        60,
        119,
        58,
        116,
        111,
        112,
        32,
        119,
        58,
        119,
        61,
        34,
        48,
        34,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        100,
        120,
        97,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        108,
        101,
        102,
        116,
        32,
        119,
        58,
        119,
        61,
        34,
        49,
        48,
        56,
        34,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        100,
        120,
        97,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        98,
        111,
        116,
        116,
        111,
        109,
        32,
        119,
        58,
        119,
        61,
        34,
        48,
        34,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        100,
        120,
        97,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        114,
        105,
        103,
        104,
        116,
        32,
        119,
        58,
        119,
        61,
        34,
        49,
        48,
        56,
        34,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        100,
        120,
        97,
        34,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        116,
        98,
        108,
        67,
        101,
        108,
        108,
        77,
        97,
        114,
        62,
        60,
        47,
        119,
        58,
        116,
        98,
        108,
        80,
        114,
        62,
        60,
        47,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        62,
        60,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        116,
        97,
        98,
        108,
        101,
        34,
        32,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        73,
        100,
        61,
        34,
        84,
        49,
        34,
        62,
        60,
        119,
        58,
        98,
        97,
        115,
        101,
        100,
        79,
        110,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        84,
        48,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        110,
        97,
        109,
        101,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        84,
        97,
        98,
        108,
        101,
        32,
        83,
        105,
        109,
        112,
        108,
        101,
        32,
        49,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        116,
        98,
        108,
        80,
        114,
        62,
        60,
        119,
        58,
        116,
        98,
        108,
        66,
        111,
        114,
        100,
        101,
        114,
        115,
        62,
        60,
        119,
        58,
        98,
        111,
        116,
        116,
        111,
        109,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        115,
        105,
        110,
        103,
        108,
        101,
        34,
        32,
        119,
        58,
        115,
        122,
        61,
        34,
        52,
        34,
        32,
        119,
        58,
        115,
        112,
        97,
        99,
        101,
        61,
        34,
        48,
        34,
        32,
        119,
        58,
        115,
        104,
        97,
        100,
        111,
        119,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        102,
        114,
        97,
        109,
        101,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        99,
        111,
        108,
        111,
        114,
        61,
        34,
        48,
        48,
        48,
        48,
        48,
        48,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        105,
        110,
        115,
        105,
        100,
        101,
        72,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        115,
        105,
        110,
        103,
        108,
        101,
        34,
        32,
        119,
        58,
        115,
        122,
        61,
        34,
        52,
        34,
        32,
        119,
        58,
        115,
        112,
        97,
        99,
        101,
        61,
        34,
        48,
        34,
        32,
        119,
        58,
        115,
        104,
        97,
        100,
        111,
        119,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        102,
        114,
        97,
        109,
        101,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        99,
        111,
        108,
        111,
        114,
        61,
        34,
        48,
        48,
        48,
        48,
        48,
        48,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        105,
        110,
        115,
        105,
        100,
        101,
        86,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        115,
        105,
        110,
        103,
        108,
        101,
        34,
        32,
        119,
        58,
        115,
        122,
        61,
        34,
        52,
        34,
        32,
        119,
        58,
        115,
        112,
        97,
        99,
        101,
        61,
        34,
        48,
        34,
        32,
        119,
        58,
        115,
        104,
        97,
        100,
        111,
        119,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        102,
        114,
        97,
        109,
        101,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        99,
        111,
        108,
        111,
        114,
        61,
        34,
        48,
        48,
        48,
        48,
        48,
        48,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        108,
        101,
        102,
        116,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        115,
        105,
        110,
        103,
        108,
        101,
        34,
        32,
        119,
        58,
        115,
        122,
        61,
        34,
        52,
        34,
        32,
        119,
        58,
        115,
        112,
        97,
        99,
        101,
        61,
        34,
        48,
        34,
        32,
        119,
        58,
        115,
        104,
        97,
        100,
        111,
        119,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        102,
        114,
        97,
        109,
        101,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        99,
        111,
        108,
        111,
        114,
        61,
        34,
        48,
        48,
        48,
        48,
        48,
        48,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        114,
        105,
        103,
        104,
        116,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        115,
        105,
        110,
        103,
        108,
        101,
        34,
        32,
        119,
        58,
        115,
        122,
        61,
        34,
        52,
        34,
        32,
        119,
        58,
        115,
        112,
        97,
        99,
        101,
        61,
        34,
        48,
        34,
        32,
        119,
        58,
        115,
        104,
        97,
        100,
        111,
        119,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        102,
        114,
        97,
        109,
        101,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        99,
        111,
        108,
        111,
        114,
        61,
        34,
        48,
        48,
        48,
        48,
        48,
        48,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        116,
        111,
        112,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        115,
        105,
        110,
        103,
        108,
        101,
        34,
        32,
        119,
        58,
        115,
        122,
        61,
        34,
        52,
        34,
        32,
        119,
        58,
        115,
        112,
        97,
        99,
        101,
        61,
        34,
        48,
        34,
        32,
        119,
        58,
        115,
        104,
        97,
        100,
        111,
        119,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        102,
        114,
        97,
        109,
        101,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        119,
        58,
        99,
        111,
        108,
        111,
        114,
        61,
        34,
        48,
        48,
        48,
        48,
        48,
        48,
        34,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        116,
        98,
        108,
        66,
        111,
        114,
        100,
        101,
        114,
        115,
        62,
        60,
        119,
        58,
        116,
        98,
        108,
        67,
        101,
        108,
        108,
        77,
        97,
        114,
        62,
        60,
        119,
        58,
        108,
        101,
        102,
        116,
        32,
        119,
        58,
        119,
        61,
        34,
        49,
        48,
        56,
        34,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        100,
        120,
        97,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        114,
        105,
        103,
        104,
        116,
        32,
        119,
        58,
        119,
        61,
        34,
        49,
        48,
        56,
        34,
        32,
        119,
        58,
        116,
        121,
        112,
        101,
        61,
        34,
        100,
        120,
        97,
        34,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        116,
        98,
        108,
        67,
        101,
        108,
        108,
        77,
        97,
        114,
        62,
        60,
        47,
        119,
        58,
        116,
        98,
        108,
        80,
        114,
        62,
        60,
        47,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        62,
        60,
        47,
        119,
        58,
        115,
        116,
        121,
        108,
        101,
        115,
        62,
        60,
        119,
        58,
        100,
        111,
        99,
        80,
        114,
        62,
        60,
        119,
        58,
        97,
        117,
        116,
        111,
        72,
        121,
        112,
        104,
        101,
        110,
        97,
        116,
        105,
        111,
        110,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        100,
        101,
        102,
        97,
        117,
        108,
        116,
        84,
        97,
        98,
        83,
        116,
        111,
        112,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        55,
        50,
        48,
        34,
        32,
        47,
        62,
        60,
        119,
        58,
        101,
        118,
        101,
        110,
        65,
        110,
        100,
        79,
        100,
        100,
        72,
        101,
        97,
        100,
        101,
        114,
        115,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        111,
        102,
        102,
        34,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        100,
        111,
        99,
        80,
        114,
        62,
        60,
        119,
        58,
        98,
        111,
        100,
        121,
        62,
        60,
        119,
        120,
        58,
        115,
        101,
        99,
        116,
        32,
        120,
        109,
        108,
        110,
        115,
        58,
        119,
        120,
        61,
        34,
        104,
        116,
        116,
        112,
        58,
        47,
        47,
        115,
        99,
        104,
        101,
        109,
        97,
        115,
        46,
        109,
        105,
        99,
        114,
        111,
        115,
        111,
        102,
        116,
        46,
        99,
        111,
        109,
        47,
        111,
        102,
        102,
        105,
        99,
        101,
        47,
        119,
        111,
        114,
        100,
        47,
        50,
        48,
        48,
        51,
        47,
        97,
        117,
        120,
        72,
        105,
        110,
        116,
        34,
        62,
        60,
        119,
        58,
        112,
        32,
        47,
        62,
        60,
        119,
        58,
        115,
        101,
        99,
        116,
        80,
        114,
        62,
        60,
        119,
        58,
        116,
        121,
        112,
        101,
        32,
        119,
        58,
        118,
        97,
        108,
        61,
        34,
        110,
        101,
        120,
        116,
        45,
        112,
        97,
        103,
        101,
        34,
        32,
        47,
        62,
        60,
        47,
        119,
        58,
        115,
        101,
        99,
        116,
        80,
        114,
        62,
        60,
        47,
        119,
        120,
        58,
        115,
        101,
        99,
        116,
        62,
        60,
        47,
        119,
        58,
        98,
        111,
        100,
        121,
        62,
        60,
        47,
        119,
        58,
        119,
        111,
        114,
        100,
        68,
        111,
        99,
        117,
        109,
        101,
        110,
        116,
        62,};
            this.richTextBoxUC1.Location = new System.Drawing.Point(2, 52);
            this.richTextBoxUC1.Name = "richTextBoxUC1";
            this.richTextBoxUC1.Size = new System.Drawing.Size(630, 505);
            this.richTextBoxUC1.TabIndex = 44;
            // 
            // imageListBoxControl1
            // 
            this.imageListBoxControl1.ContextMenuStrip = this.contextMenuStripAttachment;
            this.imageListBoxControl1.ImageList = this.imageList1;
            this.imageListBoxControl1.Location = new System.Drawing.Point(636, 52);
            this.imageListBoxControl1.Name = "imageListBoxControl1";
            this.imageListBoxControl1.Size = new System.Drawing.Size(305, 505);
            this.imageListBoxControl1.StyleController = this.layoutControl1;
            this.imageListBoxControl1.TabIndex = 43;
            this.imageListBoxControl1.DoubleClick += new System.EventHandler(this.imageListBoxControl1_DoubleClick);
            // 
            // contextMenuStripAttachment
            // 
            this.contextMenuStripAttachment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuStripAttachment.Name = "contextMenuStrip1";
            this.contextMenuStripAttachment.Size = new System.Drawing.Size(123, 92);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem1.Text = "添加附件";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem2.Text = "删除附件";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem3.Text = "浏览附件";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem4.Text = "另存为...";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBulletin, "CreatedTime", true));
            this.textEdit3.Location = new System.Drawing.Point(695, 27);
            this.textEdit3.MenuManager = this.BarManager;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(246, 21);
            this.textEdit3.StyleController = this.layoutControl1;
            this.textEdit3.TabIndex = 39;
            // 
            // bsBulletin
            // 
            this.bsBulletin.DataSource = typeof(GARTEDOR.MOD.Bulletin);
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBulletin, "CreatedBy", true));
            this.textEdit2.Location = new System.Drawing.Point(380, 27);
            this.textEdit2.MenuManager = this.BarManager;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(247, 21);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 38;
            // 
            // txtSubject
            // 
            this.txtSubject.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBulletin, "Title", true));
            this.txtSubject.Location = new System.Drawing.Point(66, 2);
            this.txtSubject.MenuManager = this.BarManager;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(561, 21);
            this.txtSubject.StyleController = this.layoutControl1;
            this.txtSubject.TabIndex = 32;
            // 
            // cboState
            // 
            this.cboState.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBulletin, "State", true));
            this.cboState.Location = new System.Drawing.Point(66, 27);
            this.cboState.MenuManager = this.BarManager;
            this.cboState.Name = "cboState";
            this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboState.Size = new System.Drawing.Size(246, 21);
            this.cboState.StyleController = this.layoutControl1;
            this.cboState.TabIndex = 41;
            // 
            // beBulletinType
            // 
            this.beBulletinType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsBulletin, "BulletinTypeId", true));
            this.beBulletinType.Location = new System.Drawing.Point(695, 2);
            this.beBulletinType.MenuManager = this.BarManager;
            this.beBulletinType.Name = "beBulletinType";
            this.beBulletinType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.beBulletinType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BulletinTypeName", "公告类型")});
            this.beBulletinType.Properties.DataSource = this.bsBulletinType;
            this.beBulletinType.Properties.DisplayMember = "BulletinTypeName";
            this.beBulletinType.Properties.NullText = "";
            this.beBulletinType.Properties.PopupSizeable = false;
            this.beBulletinType.Properties.ValueMember = "BulletinTypeId";
            this.beBulletinType.Size = new System.Drawing.Size(246, 21);
            this.beBulletinType.StyleController = this.layoutControl1;
            this.beBulletinType.TabIndex = 33;
            // 
            // bsBulletinType
            // 
            this.bsBulletinType.DataSource = typeof(GARTEDOR.MOD.BulletinType);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem11,
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(943, 559);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.imageListBoxControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(634, 50);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(309, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(309, 20);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(309, 509);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;            
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit2;
            this.layoutControlItem7.CustomizationFormText = "发布人：";
            this.layoutControlItem7.Location = new System.Drawing.Point(314, 25);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(315, 25);
            this.layoutControlItem7.Text = "发布人：";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit3;
            this.layoutControlItem9.CustomizationFormText = "发布时间：";
            this.layoutControlItem9.Location = new System.Drawing.Point(629, 25);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(314, 25);
            this.layoutControlItem9.Text = "发布时间：";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.richTextBoxUC1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(634, 509);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;            
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cboState;
            this.layoutControlItem11.CustomizationFormText = "公告状态：";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(314, 25);
            this.layoutControlItem11.Text = "公告状态：";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.beBulletinType;
            this.layoutControlItem2.CustomizationFormText = "公告类型";
            this.layoutControlItem2.Location = new System.Drawing.Point(629, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(314, 25);
            this.layoutControlItem2.Text = "公告类型：";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtSubject;
            this.layoutControlItem1.CustomizationFormText = "标题：";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(629, 25);
            this.layoutControlItem1.Text = "标题：";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 14);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "删除";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 74;
            // 
            // BulletinEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 649);
            this.Controls.Add(this.layoutControl1);
            this.Name = "BulletinEditForm";
            this.Text = "公告编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageListBoxControl1)).EndInit();
            this.contextMenuStripAttachment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBulletin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beBulletinType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBulletinType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
