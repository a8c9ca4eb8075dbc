/*
 * Shows bulletins from BulletinProxy in a grid and reloads them each time the control becomes
 * visible while a user is logged in. Whether the user may save in the bulletin editor decides both
 * whether the button bar shows and whether the query is filtered. Add, Modify and View open the
 * editor module through ModuleProxy. For Add and Modify, a callback bound by reflection to
 * BulletinSaved is passed so the list reloads after a save. Issue, Unissue and Delete call
 * BulletinHandler directly and reload on success.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.mydesktop
{
    /// <summary>
    /// 导航界面“我的桌面”页的内容区（系统通知）：公告列表，双击浏览；有公告编辑权限的用户在此新增、修改、发布、取消发布、删除公告。
    /// 没有这一权限的用户只看到已发布的公告。
    /// </summary>
    public class MyDesktop : UserControl
    {
        /// <summary>
        /// The same module name is used for the privilege check and for opening the editor.
        /// </summary>
        private const string EditModule = "基础资料.公告编辑";
        private readonly BindingSource bsBulletin = new BindingSource();
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        // 状态列显示状态名称，如公告编辑的状态下拉框
        private readonly RepositoryItemImageComboBox stateNames = new RepositoryItemImageComboBox();

        public MyDesktop()
        {
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "Title", "标题", "BulletinTypeNameOfT", "类别", "State", "状态",
                "CreatedBy", "发布人", "CreatedTime", "发布时间");
            grid.DataSource = bsBulletin;
            ((GridView)grid.MainView).Columns["State"].ColumnEdit = stateNames;
            grid.DoubleClick += delegate { View(); };
            pnlButtons.Dock = DockStyle.Top;
            pnlButtons.Height = 30;
            AddButton("新增", delegate { Add(); });
            AddButton("修改", delegate { Open("Modify"); });
            AddButton("浏览", delegate { View(); });
            AddButton("发布", delegate { Change(BulletinHandler.Issue); });
            AddButton("取消发布", delegate { Change(BulletinHandler.Unissue); });
            AddButton("删除", delegate { Change(BulletinHandler.Delete); });
            Controls.Add(grid);
            Controls.Add(pnlButtons);
        }

        /// <summary>
        /// 是否已开始显示（导航界面上设为 false）
        /// </summary>
        public bool IsStart { get; set; }

        private Bulletin Current
        {
            get { return bsBulletin.Current as Bulletin; }
        }

        private void AddButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(80, 24);
            button.Click += click;
            pnlButtons.Controls.Add(button);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Reloads on every show, so changes made elsewhere appear.
            if (Visible && Global.User != null) Query();
        }

        private void Query()
        {
            bool canEdit = Privilege.Instance.HasPrivilege(EditModule, "保存");
            pnlButtons.Visible = canEdit;
            // State names are loaded once, on the first query, and reused afterwards.
            if (stateNames.Items.Count == 0)
                foreach (BulletinState state in (AbstractList<BulletinState>)BulletinStateProxy.Select())
                    stateNames.Items.Add(new ImageComboBoxItem(state.Name, state.Flag));
            // Users who can edit get every bulletin, others only those matching the filter; both
            // lists are newest first.
            bsBulletin.DataSource = BulletinProxy.Select(canEdit ? null : "state = 'IS'", "created_time desc");
        }

        private void Add()
        {
            BulletinTypeList types = BulletinTypeProxy.Select();
            // Adding needs a category, and the first one returned becomes the default.
            if (types.Count == 0)
            {
                CommonTools.ShowMsg("请先设置公告类别。");
                return;
            }
            Open("Add", types[0]);
        }

        private void View()
        {
            if (Current == null) return;
            // Marks the current bulletin as read before opening it.
            BulletinHandler.UpdateReadFlag(Current.BulletinId);
            Open("View", null);
        }

        /// <summary>
        /// 在公告编辑窗体中以 action 打开：新增带公告类别，修改带当前公告，两者都带编辑窗体保存后刷新本列表的回调；浏览只带当前公告
        /// </summary>
        private void Open(string action, BulletinType type)
        {
            // Only Add works without a selected bulletin.
            if (action != "Add" && Current == null) return;
            // View gets just the bulletin. Add and Modify get two slots: the first holds the type
            // for Add or, when type is null as for Modify, the current bulletin; the second is
            // kept for the refresh callback. For example, Open("Modify") gives { Current, null }.
            object[] args = action == "View" ? new object[] { Current } : new object[] { (object)type ?? Current, null };
            FormParam param = new FormNodeParam(EditModule, FindForm(), action, args, FormInvokeMode.CreateNew, true, FormShowMode.None);
            Form form = ModuleProxy.GetDestForm(param);
            if (form == null)
            {
                CommonTools.ShowWarning("没有找到要打开的窗口，或者您没有运行该窗口的权限。");
                return;
            }
            // The delegate type is the editor form's nested refreshDataHandler, so this slot can
            // be filled only once the form exists. BulletinSaved is found by name, so renaming it
            // or changing its (string, Bulletin) parameters makes this fail at runtime.
            if (args.Length > 1)
                args[1] = Delegate.CreateDelegate(form.GetType().GetNestedType("refreshDataHandler"), this,
                    GetType().GetMethod("BulletinSaved", BindingFlags.Instance | BindingFlags.NonPublic));
            new ModuleProxy(Global.ExecutingForm).InvokeForm(form, param);
        }

        private void Open(string action)
        {
            Open(action, null);
        }

        /// <summary>
        /// The arguments are ignored; any save reloads the whole list.
        /// </summary>
        private void BulletinSaved(string action, Bulletin bulletin)
        {
            Query();
        }

        private void Change(System.Func<string, bool> change)
        {
            if (Current == null) return;
            // Reloads only when the handler reports success.
            if (change(Current.BulletinId)) Query();
        }
    }
}
