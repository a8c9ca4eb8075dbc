/*
 * Builds a DevExpress toolbar for a BaseForm from the MethodPropertyAttribute list that
 * ModuleInfoAnalyse returns for the form's type, then switches those buttons' enabled state and
 * visibility. Set Form, ImageList and Bar before BuildToolbar: the Form setter also resolves
 * ModuleInfo, which drives privilege checks and the 常用 grouping. During a build, CreateButtonList
 * sorts the actions and calls CreateButton for each. CreateButton either links a button onto the
 * bar, puts it under a parent sub item, or parks it in commonButtonList until the 常用 sub item is
 * filled. Every later method walks bar.LinksPersistInfo and runs the privilege result from
 * ButtonHasPrivilege through the state it sets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using DevExpress.XtraBars;

namespace GARTEDOR.BaseUI
{
    public class Toolbar
    {
        /// <summary>
        /// Method names that CreateButton holds back for the 常用 sub item instead of linking onto
        /// the bar; the static constructor fills it once with three names shared by every instance.
        /// </summary>
        private static readonly List<string> commonMethodList;//默认的常用方法列表
        /// <summary>
        /// Per-instance buffer that CreateButton fills and CreateButtonList drains into the 常用 sub
        /// item after all actions are created.
        /// </summary>
        private readonly List<BarActionButton> commonButtonList = new List<BarActionButton>();

        #region 属性
        /// <summary>
        /// 模块信息
        /// </summary>
        private ModuleInfo moduleInfo;
        /// <summary>
        /// Read-only; it changes only through the Form setter. Null means the form's class has no
        /// module entry, which turns off privilege checks and 常用 grouping.
        /// </summary>
        public ModuleInfo ModuleInfo
        {
            get { return moduleInfo; }
        }

        /// <summary>
        /// 控件使用的ImageList对象
        /// </summary>
        private ImageList imageList;
        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; }
        }

        /// <summary>
        /// 控件使用的BarManager对象
        /// </summary>
        private BarManager barManager;
        public BarManager BarManager
        {
            get { return barManager; }
            set { barManager = value; }
        }

        /// <summary>
        /// 使用的工具条
        /// </summary>
        private Bar bar;
        public Bar Bar
        {
            get { return bar; }
            set { bar = value; }
        }
        
        /// <summary>
        /// 所在的Form
        /// </summary>
        private BaseForm form;
        public BaseForm Form
        {
            get { return form; }
            set
            {
                form = value;
                // The lookup uses the form's full type name, so assigning a null form throws here
                // before any module lookup runs.
                moduleInfo = ModuleInfoAnalyse.Instance.GetModuleInfoByClassName(form.GetType().FullName);
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Runs once per AppDomain before first use, so commonMethodList is filled before any
        /// instance reads it.
        /// </summary>
        static Toolbar()
        {
            commonMethodList = new List<string>();
            commonMethodList.Add("Collection");
            commonMethodList.Add("Question");
            commonMethodList.Add("Export");
        }

        public Toolbar()
        {
            
        }

        public Toolbar(Bar bar)
            : this()
        {
            this.bar = bar;
        }
        #endregion



        /// <summary>
        /// Needs bar, form and imageList set beforehand. bar is checked here, but form is
        /// dereferenced at once and imageList is used for every image index.
        /// </summary>
        public void BuildToolbar()
        {
            if (bar == null)
            {
                CommonTools.ShowMsg("bar不能为空！");
                return;
            }
            // Items belongs to the bar's BarManager, so this clear removes items of every bar that
            // manager holds, not just this one; links and persisted links are cleared so a rebuild
            // starts empty.
            bar.Manager.Items.Clear();
            bar.ItemLinks.Clear();
            bar.LinksPersistInfo.Clear();

            //如果当前显示窗体模块有用户配置数据且模块信息配置在菜单中，需要权限管控。
            List<MethodPropertyAttribute> propertyList = ModuleInfoAnalyse.Instance.GetMethodPropertyList(form.GetType());
            // When false, CreateButton gives every button HasPrivilege = true, so no action is
            // disabled for lack of permission.
            bool isPrivilege = moduleInfo != null && moduleInfo.IsShowInMenu;

            CreateButtonList(isPrivilege, propertyList);
        }
        
        /// <summary>
        /// Sorts the actions and creates bar items in sorted order, then attaches the held-back
        /// common buttons to 常用.
        /// </summary>
        private void CreateButtonList(bool isPrivilege, List<MethodPropertyAttribute> propertyList)
        {
            // Sorting first makes the order of LinksPersistInfo follow Sequence. A parent sub item
            // has to sort ahead of the buttons that name it, because CreateButton searches only
            // the links already added.
            SortPropertyList(propertyList);

            if (propertyList.Count > 0)
            {
                // Every action, the last one too, passes the same filters before it gets a button.
                for (int i = 0; i < propertyList.Count; i++)
                {
                    MethodPropertyAttribute property = propertyList[i];
                    if (!property.ShowInToolbar)
                    {
                        continue;
                    }
                    // Bit masks: an action needs at least one bit in common with Global.ModuleType
                    // and none in its exclude mask. Example: ModuleType 3 and Global 2 give 3 & 2
                    // = 2, so it passes; an exclude of 4 gives 4 & 2 = 0, so it is kept.
                    if (((property.ModuleType & Global.ModuleType) == 0) ||
                        ((property.ModuleTypeExclude & Global.ModuleType) != 0))
                    {
                        continue;
                    }
                    if (property.IsSubItem == true)
                    {
                        // The image key falls back to the method's own name when no Image is set.
                        string imageKey = string.IsNullOrEmpty(property.Image) ? property.Method.Name : property.Image;
                        // A sub item is only a container: it gets no click handler or privilege
                        // state, and the buttons naming it as parent are added to it later.
                        BarSubItem item=new BarSubItem();
                        item.Tag = property;
                        item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
                        item.Caption = property.MethodName;
                        // IndexOfKey gives -1 when the key is missing, which leaves the item
                        // without an image.
                        item.ImageIndex = imageList.Images.IndexOfKey(imageKey);
                        this.bar.Manager.Items.Add(item);
                        this.bar.LinksPersistInfo.Add(new LinkPersistInfo(item)); 
                    }
                    else
                    {
                        CreateButton(isPrivilege, property);
                    }
                }
                // The common actions held back for a module that is not a pop-up go under 常用, which may not
                // have been on the bar yet when they were made.
                foreach (LinkPersistInfo info in bar.LinksPersistInfo)
                {
                    // The group is found by its caption 常用, and only the first match is filled.
                    BarSubItem subItem = info.Item as BarSubItem;
                    if (subItem != null && subItem.Caption == "常用")
                    {
                        foreach (BarActionButton button in commonButtonList)
                        {
                            subItem.AddItem(button);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one action button bound to a method of the form, decides whether it can be
        /// clicked, and places it on the bar, under a parent, or into the common buffer.
        /// </summary>
        private void CreateButton(bool isPrivilege, MethodPropertyAttribute property)
        {
            string imageKey = string.IsNullOrEmpty(property.Image) ? property.Method.Name : property.Image; 
            BarActionButton button = new BarActionButton();
            button.Tag = property;
            button.ImageIndex = imageList.Images.IndexOfKey(imageKey);
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // The caption falls back to MethodName when Caption is empty.
            button.Caption = string.IsNullOrEmpty(property.Caption) ? property.MethodName : property.Caption;
            button.Name = "action" + property.Method.Name;
            button.FormState = property.FormState;
            button.IsPrivilege = property.IsPrivilege;
            button.MethodName = property.Method.Name;
            button.Method = property.Method;
            // Binds by name to the form instance, so the form must have a method of that name
            // matching MethodInvoker (no parameters, void); otherwise CreateDelegate throws.
            button.MethodDelegate = (MethodInvoker)Delegate.CreateDelegate(typeof(MethodInvoker), form, property.Method.Name);
            button.ItemShortcut = new BarShortcut(property.ShortcutKey);
            // Short-circuits: with privilege control off, ButtonHasPrivilege is never asked.
            button.HasPrivilege = !isPrivilege || ButtonHasPrivilege(button);
            // An action that is not privilege-controlled gets a handler even without permission; a
            // controlled one without permission is disabled and gets no handler.
            if (button.HasPrivilege || !property.IsPrivilege)
            {
                button.ItemClick += delegate(object sender, ItemClickEventArgs e)
                {
                    // The click is recorded in Global before BeforeButtonClick runs, so a click
                    // the form then cancels is still recorded as the last action.
                    Log(form.Text, (button.Tag as MethodPropertyAttribute).MethodName);
                    // The form can veto by caption; on false the bound method is not called.
                    if (!form.BeforeButtonClick(button.Caption))
                        return;
                    button.MethodDelegate();
                };
            }
            else
            {
                button.Enabled = false;
            }

            // The parent is matched by caption among top-level links that already exist, and the
            // button is added only to the first match.
            if (!string.IsNullOrEmpty(property.ParentItemName))
            {
                foreach (LinkPersistInfo info in bar.LinksPersistInfo)
                {
                    if (info.Item.Caption.Equals(property.ParentItemName))
                    {
                        BarSubItem subItem = info.Item as BarSubItem;
                        subItem.AddItem(button);
                        break;
                    }
                }
            }
            else if (commonMethodList.Contains(button.MethodName) && moduleInfo != null && !moduleInfo.IsPop)
            {
                // Common buttons are held back only for a known module that is not a pop-up. In a
                // pop-up, or with no module info, they go onto the bar like any other button.
                commonButtonList.Add(button);
            }
            else
            {
                bar.Manager.Items.Add(button);
                // The second LinkPersistInfo argument starts a group, so a separator is drawn in
                // front of this button.
                if (property.Separate == SeparatePos.Before)
                {
                    bar.LinksPersistInfo.Add(new LinkPersistInfo(button, true));
                }
                else
                {
                    bar.LinksPersistInfo.Add(new LinkPersistInfo(button));
                }
            }
        }
        /// <summary>
        /// Reorders the actions by the comma-separated ActionsSequence of the first ModuleInfo with
        /// this form's class name and a non-empty sequence. Example: A, B, C with Sequence 1, 2, 3
        /// and the list "C,|,A" become 101, 102, 103. Then C gets 0 and A gets 1 with Separate =
        /// After, so the order is C, A, B. Actions that are not listed keep their relative order
        /// after the listed ones only while under 100 names are listed and the original sequences
        /// are not negative.
        /// </summary>
        private void SortPropertyList(List<MethodPropertyAttribute> propertyList)
        {
            string[] faceList = null;
            string className = form.GetType().FullName;
            foreach (ModuleInfo info in ModuleInfoAnalyse.Instance.ModuleInfoList)
            {
                if (info.ClassName == className && !string.IsNullOrEmpty(info.ActionsSequence))
                {
                    faceList = info.ActionsSequence.Split(',');
                    break;
                }
            }
            
            SeparatePos separate = SeparatePos.None;
            if (faceList != null && faceList.Length > 0)
            {
                foreach (MethodPropertyAttribute info in propertyList)
                {
                    MethodPropertyAttribute property = info;
                    // Attributes are reference types, so this shift and the later assignments
                    // change the list's attribute objects themselves.
                    property.Sequence += 100;
                }
                int sequence = 0;
                separate = SeparatePos.None;
                foreach (string s in faceList)
                {
                    // A "|" entry sets no sequence; it only marks the next matched action with
                    // SeparatePos.After.
                    if (s == "|")
                    {
                        separate = SeparatePos.After;
                        continue;
                    }
                    foreach (MethodPropertyAttribute info in propertyList)
                    {
                        MethodPropertyAttribute property = info;
                        // Matching uses MethodName. Two entries with the same MethodName each take
                        // the next number, because continue only moves to the next attribute, and
                        // only the first of them gets the pending separator.
                        if (property.MethodName == s)
                        {
                            property.Sequence = sequence++;
                            property.Separate = separate;
                            separate = SeparatePos.None;
                            continue;
                        }
                    }
                }
            }
            // List.Sort is not stable, so actions with equal Sequence can come out in any order
            // relative to each other.
            propertyList.Sort(delegate(MethodPropertyAttribute a, MethodPropertyAttribute b)
                              {
                                  if (a.Sequence == b.Sequence)
                                  {
                                      return 0;
                                  }
                                  return a.Sequence > b.Sequence ? 1 : -1;
                              });
        }

        /// <summary>
        /// 设置工具条按钮的状态为编辑状态时的可用状态
        /// </summary>
        /// <param name="bar"></param>
        public void SetToolbarEditState(Bar bar)
        {
            // Only top-level links are visited, so buttons inside sub items or the 常用 group keep
            // their state.
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                BarActionButton button = info.Item as BarActionButton;
                if (button == null)
                {
                    continue;
                }
                // A button with no FormState of its own takes its state from ActionController by
                // method name; it is enabled for Edit or New.
                if (button.FormState == FormStateType.None)
                {
                    FormStateType state = ActionController.Instance.GetActionState(button.MethodName);
                    button.Enabled = ((state == FormStateType.Edit) || (state == FormStateType.New));
                }
                else
                {
                    button.Enabled = ((button.FormState == FormStateType.Edit) || (button.FormState == FormStateType.New));
                }
                // Privilege is applied last, so a button without permission stays disabled
                // whatever its state.
                button.Enabled = (ButtonHasPrivilege(button) && button.Enabled);
            }
        }
        /// <summary>
        /// 设置当前页面中所有工具条按钮的状态为编辑状态时的可用状态
        /// </summary>
        public void SetToolbarEditState()
        {
            SetToolbarEditState(bar);
        }
        /// <summary>
        /// 设置当前页面中所有工具条按钮的状态为查看状态时的可用状态
        /// </summary>
        public void SetToolbarViewState()
        {
            // Same walk as the edit version, but View or Edit enables a button; sub-item children
            // are skipped here as well.
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                BarActionButton button = info.Item as BarActionButton;
                if (button == null)
                {
                    continue;
                }
                if (button.FormState == FormStateType.None)
                {
                    FormStateType state = ActionController.Instance.GetActionState(button.MethodName);
                    button.Enabled = ((state == FormStateType.View) || (state == FormStateType.Edit));
                }
                else
                {
                    button.Enabled = ((button.FormState == FormStateType.View) ||
                                      (button.FormState == FormStateType.Edit));
                }
                // As in edit state, an unpermitted button stays disabled whatever its state.
                button.Enabled = (ButtonHasPrivilege(button) && button.Enabled);
            }
        }

        /// <summary>
        /// Text containing Chinese is looked up by caption, anything else by method name. Both maps
        /// are rebuilt on every call, and TryGetValue leaves null when nothing matches.
        /// Dictionary.Add throws on a repeated key, so two buttons with the same name or caption
        /// make the lookup throw.
        /// </summary>
        protected internal BarItem FindButton(string action)
        {
            BarItem result;
            Dictionary<string, BarItem> buttons = action.HasChineseCode()? GetAllButtonsByCaption(): GetAllButtonsByName();//根据动作所包含内容的字符类型选择查找方式
            buttons.TryGetValue(action, out result);
            return result;
        }

        private Dictionary<string, BarItem> GetAllButtonsByName()
        {
            Dictionary<string, BarItem> buttons = new Dictionary<string, BarItem>();
            BarActionButton button;
            BarSubItem subItem;
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                if ((button = info.Item as BarActionButton)!=null)
                {
                    // Top-level buttons are keyed by MethodName. Sub-item children are added by
                    // their MethodName, and the sub item itself only when its Tag is an attribute,
                    // keyed by that method's name.
                    buttons.Add(button.MethodName, info.Item);
                }
                else if ((subItem = info.Item as BarSubItem) != null)
                {
                    foreach (LinkPersistInfo subInfo in subItem.LinksPersistInfo)
                    {
                        if ((button = subInfo.Item as BarActionButton)!=null)
                        {
                            buttons.Add(button.MethodName, button);
                        }
                    }
                    MethodPropertyAttribute attribute = info.Item.Tag as MethodPropertyAttribute;
                    if (attribute != null)
                    {
                        buttons.Add(attribute.Method.Name, info.Item);
                    }
                }
            }
            return buttons;
        }

        private Dictionary<string, BarItem> GetAllButtonsByCaption()
        {
            Dictionary<string, BarItem> buttons = new Dictionary<string, BarItem>();
            BarActionButton button;
            BarSubItem subItem;
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                if ((button = info.Item as BarActionButton)!=null)
                {
                    // In the caption map every sub item is keyed by its caption, whether or not it
                    // has a Tag.
                    buttons.Add(button.Caption, button);
                }
                else if ((subItem = info.Item as BarSubItem) != null)
                {
                    foreach (LinkPersistInfo subInfo in subItem.LinksPersistInfo)
                    {
                        if ((button = subInfo.Item as BarActionButton) != null)
                        {
                            buttons.Add(button.Caption, button);
                        }
                    }
                    buttons.Add(subItem.Caption, info.Item);
                }
            }
            return buttons;
        }

        /// <summary>
        /// 使激活页面上与actions字符串对应caption的toolitem可用
        /// 这里以MethodInfo.Name为准
        /// </summary>
        public void EnableButton(params string[] actions)
        {
            // Re-enables a button only as far as privilege allows. Names that are not found and
            // names that resolve to sub items are skipped.
            foreach (string action in actions)
            {
                BarItem button = FindButton(action);
                var actionButton = button as BarActionButton;
                if (actionButton == null) continue;
                actionButton.Enabled = ButtonHasPrivilege(actionButton);
            }
        }

        /// <summary>
        /// 关闭激活页面上与actions字符串对应caption的toolitem
        /// 这里以MethodInfo.Name为准
        /// </summary>
        public void DisableButton(params string[] actions)
        {
            foreach (string action in actions)
            {
                BarItem button = FindButton(action);
                BarActionButton actionButton = button as BarActionButton;
                if (actionButton != null)
                {
                    actionButton.Enabled = false;
                }
            }
        }


        /// <summary>
        /// 显示actions字符串对应caption的toolitem
        /// 这里以MethodInfo.Name为准
        /// </summary>
        public void ShowButton(params string[] actions)
        {
            // Unlike Enable/DisableButton, this also acts on sub items, so a whole group can be
            // shown.
            foreach (string action in actions)
            {
                BarItem button = FindButton(action);
                BarActionButton actionButton = button as BarActionButton;
                if (actionButton != null)
                {
                    actionButton.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    BarSubItem subItem = button as BarSubItem;
                    if (subItem != null)
                    {
                        subItem.Visibility = BarItemVisibility.Always;
                    }
                }
            }
        }

        /// <summary>
        /// 关闭actions字符串对应caption的toolitem
        /// 这里以MethodInfo.Name为准
        /// </summary>
        public void HideButton(params string[] actions)
        {
            foreach (string action in actions)
            {
                BarItem button = FindButton(action);
                BarActionButton actionButton = button as BarActionButton;
                if (actionButton != null)
                {
                    actionButton.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    BarSubItem subItem = button as BarSubItem;
                    if (subItem != null)
                    {
                        subItem.Visibility = BarItemVisibility.Never;
                    }
                }
            }
        }

        /// <summary>
        /// The button is hidden, not taken off the bar, and it is found by the delegate's method
        /// name through FindButton.
        /// </summary>
        public void RemoveButton(MethodInvoker methodDelegate)
        {
            BarItem button = FindButton(methodDelegate.Method.Name);
            BarActionButton actionButton = button as BarActionButton;
            if (actionButton != null)
            {
                actionButton.Visibility = BarItemVisibility.Never;
            }
            else
            {
                BarSubItem subItem = button as BarSubItem;
                if (subItem != null)
                {
                    subItem.Visibility = BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// 关闭激活页面上常用Toolitem
        /// </summary>
        public void HideCommonButton()
        {
            // Hides only the first 常用 sub item, so the common actions inside it disappear with it.
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                if (!string.Equals(info.Item.Caption, "常用")) continue;
                BarSubItem subItem = info.Item as BarSubItem;
                if (subItem != null)
                {
                    subItem.Visibility = BarItemVisibility.Never;
                    return;
                }
            }
        }
        
        /// <summary>
        /// Adds a button at run time with no attribute in Tag, so ButtonHasPrivilege always passes
        /// for it. Its clicks skip Log and BeforeButtonClick. The insert index is two before the
        /// end of ItemLinks: 5 links give index 3, and 1 link gives 0.
        /// </summary>
        public void AddButton(string text, string image, MethodInvoker methodDelegate)
        {
            BarActionButton button = new BarActionButton();
            button.ImageIndex = imageList.Images.IndexOfKey(image);
            button.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            button.Caption = text;
            button.Name = "action" + methodDelegate.Method.Name;
            button.FormState = FormStateType.None;
            button.IsPrivilege = false;
            button.MethodName = methodDelegate.Method.Name;
            button.Method = methodDelegate.Method;
            button.MethodDelegate = methodDelegate;
            button.ItemShortcut = new BarShortcut(Keys.None);
            button.ItemClick += new ItemClickEventHandler(button_ItemClick);
            bar.LinksPersistInfo.Insert(Math.Max(0, bar.ItemLinks.Count - 2), new LinkPersistInfo(button));
        }

        private void button_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only buttons from AddButton use this handler, so e.Item is a BarActionButton.
            BarActionButton button = e.Item as BarActionButton;
            try
            {
                button.MethodDelegate();
            }
            catch (Exception ex)
            {
                // Any exception from the bound method is shown to the user here rather than passed
                // on.
                CommonTools.ShowError(ex);
            }
        }

        /// <summary>
        /// 写操作日志
        /// </summary>
        /// <param name="module"></param>
        /// <param name="action"></param>
        private void Log(string module, string action)
        {
            // Nothing is written out here; only the last module caption and action name are kept
            // in Global.
            Global.LastLoadModuleName = module;
            Global.LastLoadMethodName = action;
        }

        /// <summary>
        /// 判断按钮是否具有权限
        /// </summary>
        /// <param name="button"></param>
        /// <returns></returns>
        private bool ButtonHasPrivilege(BarActionButton button)
        {
            // Every case without privilege control passes: develop mode, no module info, no
            // attribute in Tag, or an action not marked IsPrivilege. Only the rest are checked
            // against Privilege by module and MethodName.
            if (Global.IsDevelopMode)
            {
                return true;
            }
            if (moduleInfo == null)
            {
                return true;
            }
            MethodPropertyAttribute tag = button.Tag as MethodPropertyAttribute;
            if (tag == null)
            {
                return true;
            }
            if (!tag.IsPrivilege)
            {
                return true;
            }
            return Privilege.Instance.HasPrivilege(moduleInfo, tag.MethodName);
        }
        
        /// <summary>
        /// Top-level buttons whose caption or method name is in actions are shown and enabled
        /// outright, without a privilege check; the others are hidden. Sub items and the 关闭 button
        /// are left as they are.
        /// </summary>
        public void ShowOnly(params string[] actions)
        {
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                BarActionButton button;
                if ((button = info.Item as BarActionButton) == null || 
                        button.Caption == "关闭")
                {
                    continue;
                }
                if (Array.IndexOf(actions, button.Caption) >= 0 || Array.IndexOf(actions,button.MethodName)>= 0)
                {
                    button.Visibility = BarItemVisibility.Always;
                    button.Enabled = true;
                    continue;
                }
                button.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Hides every top-level action button except 关闭; sub items and their children keep their
        /// visibility.
        /// </summary>
        public void HideAll()
        {
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                BarActionButton button;
                if ((button = info.Item as BarActionButton) == null || button.Caption == "关闭")
                {
                    continue;
                }
                button.Visibility = BarItemVisibility.Never;
            }
        }
        
        /// <summary>
        /// 使所有的button都可用
        /// </summary>
        public void Enable()
        {
            // Privilege-controlled buttons are enabled only with permission; all other top-level
            // buttons are enabled.
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                BarActionButton button = info.Item as BarActionButton;
                if (button == null)
                {
                    continue;
                }
                if (button.IsPrivilege)
                {
                    button.Enabled = ButtonHasPrivilege(button);
                }
                else
                {
                    button.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 使所有的button都不可用，除了关闭外
        /// </summary>
        public void Disable()
        {
            // Only top-level action buttons are disabled; buttons inside sub items keep their
            // state.
            foreach (LinkPersistInfo info in bar.LinksPersistInfo)
            {
                BarActionButton button = info.Item as BarActionButton;
                if (button == null)
                {
                    continue;
                }
                // 关闭 is excluded by its name, which carries the "action" prefix as every button's does.
                if (button.Name != "actionCloseForm")
                {
                    button.Enabled = false;
                }
            }
        }
    }
}
