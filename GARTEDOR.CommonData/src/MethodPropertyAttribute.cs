using System;
using System.Windows.Forms;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 方法属性
    /// </summary>
    public class MethodPropertyAttribute : Attribute
    {
        /// <summary>
        /// 方法对象,需要去填充
        /// </summary>
        public System.Reflection.MethodInfo Method;

        /// <summary>
        /// 在模块中功能实现的方法名称
        /// </summary>
        public string MethodName;

        /// <summary>
        /// 功能名称
        /// </summary>
        public string Caption;

        /// <summary>
        /// 是否需要授权
        /// </summary>
        public bool IsPrivilege = true;

        /// <summary>
        /// 快捷键
        /// </summary>
        public Keys ShortcutKey = Keys.None;

        /// <summary>
        /// 图片资源
        /// </summary>
        public string Image = null;

        /// <summary>
        /// 显示顺序
        /// </summary>
        public double Sequence = -1;

        /// <summary>
        /// 按钮上下是否有分割线,影响菜单和工具栏
        /// </summary>
        public SeparatePos Separate = SeparatePos.None;

        /// <summary>
        /// Windows Forms layout of the item's image against its caption. By default the image sits
        /// above the caption text. Image itself defaults to null.
        /// </summary>
        public TextImageRelation TextImageRelation = TextImageRelation.ImageAboveText;

        /// <summary>
        /// toolbar和menu用,当状态用相应的状态的时候,菜单和toolbar不显示
        /// </summary>
        public FormStateType FormState = FormStateType.None;

        /// <summary>
        /// 根据模块属性区分生产线和离线分析的菜单,用于设计的时候用
        /// </summary>
        public ModuleTypes ModuleType = ModuleTypes.all;

        /// <summary>
        /// 根据模块属性排队那些类型的模块根菜单和此菜单，一般情况下不用，用于初始化菜单和工具栏
        /// </summary>
        public ModuleTypes ModuleTypeExclude = ModuleTypes.none;

        /// <summary>
        /// 是否是按钮菜单
        /// </summary>
        public bool IsSubItem = false;

        /// <summary>
        /// 父按钮菜单名称
        /// </summary>
        public string ParentItemName = "";

        /// <summary>
        /// Width of the item. It stays -1 unless set as a named argument in the attribute usage,
        /// the same default that Sequence uses.
        /// </summary>
        public int Width = -1;

        /// <summary>
        /// 是否出现在toolbar上
        /// </summary>
        public bool ShowInToolbar = true;
    }
}
