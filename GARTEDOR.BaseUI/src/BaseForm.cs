/*
 * Base of the business forms: it keeps the FormParam a form was opened with, opens other forms
 * through a LoadFormEvent handler or ModuleProxy, and calls action methods by name through
 * reflection. Outside the designer, OnLoad brings fill-docked children to the front, restores grid
 * layouts through the shared GridLayout and runs the [ViewInfo] methods. It then applies IUIFormat
 * digit formats and tab order, replaces list-type BindingSource data sources and re-adds
 * unattached bindings. viewVisible is false only while a [ViewInfo] method runs without its
 * privilege, so the SetSensitive helpers act only when called from such a method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 数据保存后通知打开者：data 为保存的对象，action 为所做的操作
    /// </summary>
    public delegate void DataChangedDelegate(object data, ActionEnum action);

    /// <summary>
    /// 请求打开窗体，由 ModuleProxy.InvokeForm 处理
    /// </summary>
    public delegate void LoadFormEventDelegate(Form form, FormParam formParam);

    /// <summary>
    /// 编辑窗体保存后通知打开者的操作类型
    /// </summary>
    public enum ActionEnum
    {
        Add,
        Modify,
        View,
        New,
        ADD,
        Insert,
        AddNew,
        Save
    }

    /// <summary>
    /// 所有业务窗体的基类：窗体参数、打开其他窗体、执行参数指定的动作、查看权限下的敏感列，
    /// 以及关闭时询问未保存的修改。
    /// </summary>
    public class BaseForm : XtraForm
    {
        protected IContainer components;
        protected ImageList ImageList16;
        protected TabIndexCtl tabIndexCtl1;
        private FormParam formParam;
        private bool viewVisible = true;
        /// <summary>
        /// Shared by OnLoad and ReLoadGridControlsAndPivotGridControls; it keeps each grid's layout
        /// from the last Restore so ToDefault can go back to it.
        /// </summary>
        internal readonly GridLayout layout = new GridLayout();

        /// <summary>
        /// 数据保存后的通知；子类保存成功后调用
        /// </summary>
        protected DataChangedDelegate dataChanged;

        /// <summary>
        /// Explicit accessors keep subscribers in the protected dataChanged field, which subclasses
        /// can invoke directly after saving; a field-like event could be raised only inside
        /// BaseForm itself.
        /// </summary>
        public event DataChangedDelegate DataChanged
        {
            add { dataChanged += value; }
            remove { dataChanged -= value; }
        }

        /// <summary>
        /// 请求打开其他窗体时触发
        /// </summary>
        public event LoadFormEventDelegate LoadFormEvent;

        public BaseForm()
        {
            components = new Container();
            ImageList16 = new ImageList(components);
            tabIndexCtl1 = new TabIndexCtl();
        }

        /// <summary>
        /// 打开本窗体的参数；没有参数打开的窗体得到一个只含本窗体类型的参数
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FormParam FormParam
        {
            get
            {
                // Created once on first read and kept, so later reads return the same object until
                // the setter replaces it.
                if (formParam == null)
                {
                    formParam = new FormTypeParam(GetType(), null, null, null, FormInvokeMode.CreateNew, false, FormShowMode.None);
                }
                return formParam;
            }
            set { formParam = value; }
        }

        /// <summary>
        /// 界面皮肤（整个程序使用同一皮肤）
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SkinName
        {
            get { return UserLookAndFeel.Default.SkinName; }
            set { UserLookAndFeel.Default.SetSkinStyle(value); }
        }

        /// <summary>
        /// 窗体的界面动作（带 [MethodProperty] 的方法）；inherit 为 false 时只取本类声明的
        /// </summary>
        public List<MethodInfo> GetAllUIMethods(bool inherit)
        {
            List<MethodInfo> methods = new List<MethodInfo>();
            foreach (MethodPropertyAttribute property in ModuleInfoAnalyse.Instance.GetMethodPropertyList(GetType()))
            {
                // 工具栏基类的公共动作（常用、收藏、问题、关闭）不是界面自己的方法
                if (property.Method.DeclaringType.Assembly == typeof(BaseForm).Assembly) continue;
                // With inherit false, only methods declared on the exact runtime type pass; e.g.
                // for a form derived from another form, the parent's marked methods are returned
                // only when inherit is true.
                if (inherit || property.Method.DeclaringType == GetType())
                {
                    methods.Add(property.Method);
                }
            }
            return methods;
        }

        #region 定位到出错的输入

        /// <summary>
        /// 把焦点放到绑定了该属性的控件上
        /// </summary>
        protected void Focus(string property)
        {
            ControlUtil.Focus(this, property);
        }

        protected void Focus(Control container, string property)
        {
            ControlUtil.Focus(container, property);
        }

        /// <summary>
        /// 把焦点放到绑定了该对象该属性的控件上
        /// </summary>
        protected void Focus(object dataSource, string property)
        {
            ControlUtil.Focus(this, dataSource, property);
        }

        /// <summary>
        /// 把焦点放到表格中该字段的列上
        /// </summary>
        protected void Focus(GridView view, string property)
        {
            ControlUtil.Focus(view, property);
        }

        #endregion

        /// <summary>
        /// 工具栏按钮执行前调用，返回 false 取消执行；btn 为按钮标题
        /// </summary>
        public virtual bool BeforeButtonClick(string btn)
        {
            return true;
        }

        #region 打开窗体

        /// <summary>
        /// Both builders differ from the default in FormParam: they carry this form, the action and
        /// its arguments, and pass true instead of false; a new instance is always requested.
        /// </summary>
        protected FormParam GetFormParm(Type formType, string action, params object[] param)
        {
            return new FormTypeParam(formType, this, action, param, FormInvokeMode.CreateNew, true, FormShowMode.None);
        }

        protected FormParam GetFormParm(string moduleName, string action, params object[] param)
        {
            return new FormNodeParam(moduleName, this, action, param, FormInvokeMode.CreateNew, true, FormShowMode.None);
        }

        /// <summary>
        /// 打开指定类型的窗体并执行其 action 方法，参数为 param
        /// </summary>
        public void LoadForm(Type formType, string action, params object[] param)
        {
            LoadForm(GetFormParm(formType, action, param));
        }

        /// <summary>
        /// 打开指定模块（如“基础资料.编辑商品资料”）的窗体并执行其 action 方法
        /// </summary>
        public void LoadForm(string moduleName, string action, params object[] param)
        {
            LoadForm(GetFormParm(moduleName, action, param));
        }

        private void LoadForm(FormParam param)
        {
            // A null result only raises the warning; no event fires and nothing is shown.
            Form form = ModuleProxy.GetDestForm(param);
            if (form == null)
            {
                CommonTools.ShowWarning("没有找到要打开的窗口，或者您没有运行该窗口的权限。");
                return;
            }
            LoadForm(form, param);
        }

        /// <summary>
        /// 请求显示已创建的窗体；没有处理者时由主窗体的模块代理显示
        /// </summary>
        public void LoadForm(Form form, FormParam formParam)
        {
            // A LoadFormEvent subscriber takes over showing the form completely; the module proxy
            // of Global.ExecutingForm is used only when nobody subscribed.
            if (LoadFormEvent != null)
            {
                LoadFormEvent(form, formParam);
            }
            else
            {
                new ModuleProxy(Global.ExecutingForm).InvokeForm(form, formParam);
            }
        }

        /// <summary>
        /// 执行名为 action 的方法，param 为参数（object[] 为多个参数）。
        /// 按参数个数选方法；没有参数而方法需要一个参数时传 null。找到并执行返回 true。
        /// </summary>
        public bool InvokeAction(string action, object param)
        {
            if (string.IsNullOrEmpty(action))
            {
                return false;
            }
            // An object[] is spread as the argument list, null means no arguments, and any other
            // value is one argument; e.g. InvokeAction("Load", new object[] { 1, "a" }) looks for
            // a two-parameter Load, so an object[] can never be passed as a single argument.
            object[] args = param as object[];
            if (args == null)
            {
                args = param == null ? new object[0] : new object[] { param };
            }
            MethodInfo single = null;
            // GetMethods does not return private methods declared in base classes, so an action
            // must be declared on the runtime type or be non-private; names are compared
            // case-sensitively.
            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (method.Name != action) continue;
                int count = method.GetParameters().Length;
                // The first method with the right parameter count runs; argument types are not
                // checked here, so a mismatch surfaces as an exception from MethodInfo.Invoke.
                if (count == args.Length)
                {
                    Invoke(method, args);
                    return true;
                }
                // Fallback used only for a call without arguments; if several one-parameter
                // overloads exist, the last one enumerated wins. E.g. InvokeAction("Print", null)
                // calls Print() when present, else Print(x) with x null.
                if (count == 1 && args.Length == 0)
                {
                    single = method;
                }
            }
            if (single != null)
            {
                Invoke(single, new object[] { null });
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unwraps TargetInvocationException so callers see the exception the action itself threw.
        /// </summary>
        private void Invoke(MethodInfo method, object[] args)
        {
            try
            {
                method.Invoke(this, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        #endregion

        #region 敏感数据

        /// <summary>
        /// 由 [ViewInfo] 方法调用：当前查看权限不允许时隐藏这些列
        /// </summary>
        protected void SetSensitiveColumn(IEnumerable<GridColumn> columns)
        {
            // viewVisible is true outside ApplyViewPrivilege, so these helpers change nothing when
            // called from anywhere else.
            if (viewVisible) return;
            foreach (GridColumn column in columns)
            {
                column.Visible = false;
            }
        }

        protected void SetSensitiveColumn(IEnumerable<PivotGridField> fields)
        {
            if (viewVisible) return;
            foreach (PivotGridField field in fields)
            {
                field.Visible = false;
            }
        }

        /// <summary>
        /// 由 [ViewInfo] 方法调用：当前查看权限不允许时以 * 显示这些输入框
        /// </summary>
        protected void SetSensitiveText(params BaseEdit[] edits)
        {
            if (viewVisible) return;
            foreach (BaseEdit edit in edits)
            {
                // Only TextEdit-based editors get the mask; other editors and null entries are
                // skipped.
                TextEdit text = edit as TextEdit;
                if (text != null)
                {
                    text.Properties.PasswordChar = '*';
                }
            }
        }

        /// <summary>
        /// 逐个执行窗体的 [ViewInfo] 方法；启用了敏感字段权限且用户没有该查看权限时，
        /// 方法中登记的列和输入框被隐藏。
        /// </summary>
        private void ApplyViewPrivilege()
        {
            string moduleName = ModuleInfoAnalyse.Instance.GetModuleName(GetType());
            foreach (ViewInfoAttribute view in ModuleInfoAnalyse.Instance.GetViewPropertyList(GetType()))
            {
                // Recomputed for each method: visible in develop mode, when
                // IsUseSensitiveFieldPurview is anything other than 1, or when the user holds the
                // privilege named by module and method name.
                viewVisible = Global.IsDevelopMode
                    || Global.BizParamConfig.IsUseSensitiveFieldPurview != 1
                    || Privilege.Instance.HasViewPrivilege(moduleName, view.MethodName);
                // The finally puts viewVisible back even if the method throws; the exception still
                // leaves OnLoad, wrapped in TargetInvocationException. Methods are invoked without
                // arguments, so they must take none.
                try
                {
                    view.Method.Invoke(this, null);
                }
                finally
                {
                    viewVisible = true;
                }
            }
        }

        #endregion

        #region 表格列

        /// <summary>
        /// 为装载后才创建的表格和透视表记下布局并套用保存过的布局
        /// </summary>
        protected void ReLoadGridControlsAndPivotGridControls()
        {
            // Restore records the current layout of every grid found as its default before
            // applying the saved file, including grids already recorded earlier.
            layout.Restore(this);
        }

        /// <summary>
        /// 按业务参数显示颜色、尺码、属性列（未启用的隐藏），属性列的标题用业务参数中的属性名
        /// </summary>
        protected void InitGridColumnByBizParamConfig()
        {
            // Visibility is only ANDed with the settings, so a column hidden at design time stays
            // hidden; e.g. Color shows only if it was visible and UseColor is true. Columns are
            // matched by FieldName in every GridView on the form.
            BizParamConfig config = Global.BizParamConfig;
            foreach (GridView view in FindGridViews(this))
            {
                foreach (GridColumn column in view.Columns)
                {
                    switch (column.FieldName)
                    {
                        case "Color": column.Visible = column.Visible && config.UseColor; break;
                        case "SizeValue": column.Visible = column.Visible && config.UseSizeValue; break;
                        case "Property1": SetPropertyColumn(column, config.UseProperty1, config.Property1Name); break;
                        case "Property2": SetPropertyColumn(column, config.UseProperty2, config.Property2Name); break;
                        case "Property3": SetPropertyColumn(column, config.UseProperty3, config.Property3Name); break;
                    }
                }
            }
        }

        private static void SetPropertyColumn(GridColumn column, bool use, string caption)
        {
            column.Visible = column.Visible && use;
            if (!string.IsNullOrEmpty(caption))
            {
                column.Caption = caption;
            }
        }

        /// <summary>
        /// Depth-first over all nested controls; a grid's views are yielded before anything inside
        /// the grid control itself.
        /// </summary>
        private static IEnumerable<GridView> FindGridViews(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                GridControl grid = control as GridControl;
                if (grid != null)
                {
                    foreach (object view in grid.Views)
                    {
                        if (view is GridView) yield return (GridView)view;
                    }
                }
                foreach (GridView view in FindGridViews(control))
                {
                    yield return view;
                }
            }
        }

        #endregion

        #region 关闭

        /// <summary>
        /// 关闭前询问：数据已修改时请用户确认放弃修改，返回 true 表示不关闭
        /// </summary>
        protected virtual bool QueryFormClosing()
        {
            // Returns true, keeping the form open, only when data is modified and the user
            // declines the confirmation; without changes nothing is asked.
            return IsDataModified() && !CommonTools.Confirm("数据已经修改但还没有保存，确定要关闭吗？");
        }

        /// <summary>
        /// 窗体绑定的数据是否有未保存的修改
        /// </summary>
        protected virtual bool IsDataModified()
        {
            return false;
        }

        /// <summary>
        /// 窗体重写了 QueryFormClosing：由它自己判断有没有未保存的修改，有才调用基类询问
        /// </summary>
        protected bool QueriesOwnClosing
        {
            // Finds the parameterless non-public instance QueryFormClosing; its DeclaringType is
            // the overriding subclass when one exists, BaseForm otherwise.
            get { return GetType().GetMethod("QueryFormClosing", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).DeclaringType != typeof(BaseForm); }
        }

        /// <summary>
        /// 对象或列表的 IsModified 属性
        /// </summary>
        protected static bool IsModified(object data)
        {
            // Any object with a public bool IsModified property counts; null and objects without
            // that property count as unmodified, e.g. a list whose IsModified is true returns
            // true.
            if (data == null) return false;
            PropertyInfo property = data.GetType().GetProperty("IsModified", typeof(bool));
            return property != null && (bool)property.GetValue(data, null);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only asks for user-initiated closes not already cancelled and not ended with
            // DialogResult.OK; a form closed after setting DialogResult.OK, or during Windows
            // shutdown, closes without asking. base runs afterwards so FormClosing handlers see
            // the final Cancel.
            if (!e.Cancel && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK && QueryFormClosing())
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                // 填满的控件最后停靠，才不会盖住停靠在上下的工具栏、标题和面板
                Control[] children = new Control[Controls.Count];
                // Copied to an array because BringToFront reorders the collection being looped
                // over.
                Controls.CopyTo(children, 0);
                foreach (Control control in children)
                {
                    if (control.Dock == DockStyle.Fill) control.BringToFront();
                }
                // Layout is restored before ApplyViewPrivilege, so a saved layout cannot show a
                // column a [ViewInfo] method hides.
                layout.Restore(this);
                ApplyViewPrivilege();
                IUIFormat format = this as IUIFormat;
                if (format != null)
                {
                    format.DecimalDigitsFormat();
                }
                tabIndexCtl1.SetTabIndex();
                ListTypeSources();
                Rebind(this);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Mono 中控件放进容器之前加上的数据绑定从不生效（没有 BindingManagerBase）：重新加上，使之绑定
        /// </summary>
        private static void Rebind(Control parent)
        {
            // Recurses into every nested control; bindings are copied into an ArrayList because
            // the loop removes and re-adds them, and bindings that already have a
            // BindingManagerBase are left alone.
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in new ArrayList(control.DataBindings))
                {
                    if (binding.BindingManagerBase != null) continue;
                    control.DataBindings.Remove(binding);
                    control.DataBindings.Add(binding);
                }
                Rebind(control);
            }
        }

        /// <summary>
        /// 设计器里 DataSource 设为列表类型（typeof(XxxList)）的 BindingSource 换成该类型的空列表：
        /// Mono 的 BindingSource 把这个类型当作行的类型，加入一行时出错
        /// </summary>
        private void ListTypeSources()
        {
            // Walks the runtime type and its bases up to Form, taking fields declared at each
            // level, so fields of base forms such as BillBaseForm's MasterSource are checked too.
            for (Type t = GetType(); t != null && t != typeof(Form); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only a BindingSource field whose DataSource is a Type implementing IList
                    // with a public parameterless constructor is changed; e.g. DataSource =
                    // typeof(XxxList) becomes new XxxList(), while a list object already assigned
                    // stays.
                    BindingSource source = typeof(BindingSource).IsAssignableFrom(f.FieldType) ? f.GetValue(this) as BindingSource : null;
                    Type type = source == null ? null : source.DataSource as Type;
                    if (type != null && typeof(IList).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                        source.DataSource = Activator.CreateInstance(type);
                }
            }
        }
    }
}
