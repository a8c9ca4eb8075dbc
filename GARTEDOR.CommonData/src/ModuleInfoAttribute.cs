using System;
using System.Windows.Forms;
using System.Drawing;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 模块信息标签：配置窗体的菜单加载
    /// </summary>
    public class ModuleInfoAttribute : Attribute
    {
        /// <summary>
        /// 当前模块名
        /// </summary>
        public String ModuleName = "";
        /// <summary>
        /// 对其它模块为关联菜单，当前对象所属顶层菜单名
        /// </summary>
        public String RootModuleName = "";
        /// <summary>
        /// 是否显示菜单
        /// </summary>
        public Boolean IsShowInMenu = true;
        /// <summary>
        /// 是否显示到主导航
        /// </summary>
        public Boolean IsShowInNavigator = false;
        /// <summary>
        /// 快捷键设置
        /// </summary>
        public Keys ShortcutKey = Keys.None;
        /// <summary>
        /// 菜单排序
        /// </summary>
        public Double Sequence = 100;
        /// <summary>
        /// 是否浮动形式打开窗口
        /// </summary>
        public Boolean IsPop = false;
        /// <summary>
        /// 菜单对应的图标
        /// </summary>
        public string Image = null;
        /// <summary>
        /// 顶层菜单对应的图标
        /// </summary>
        public Image ToolbarTitleImage = null;
        /// <summary>
        /// 是否为系统菜单
        /// </summary>
        public Boolean IsSystemModule = false;

        /// <summary>
        /// 权限名
        /// </summary>
        public string ModulePrivilege="";

        /// <summary>
        /// 验证是否有权限
        /// </summary>
        public Boolean IsPrivilege=false;

        /// <summary>
        /// 是否可试用
        /// </summary>
        public Boolean IsTryAppUse = true;

        /// <summary>
        /// 是否不能删除
        /// </summary>
        public Boolean IsFix = false;

        /// <summary>
        /// 职员管理调用查看销售员资料
        /// </summary>
        public Boolean IsHR = false;
        /// <summary>
        /// 是否在更快捷找货系统中使用
        /// </summary>
        public Boolean IsPosCanFind = false;
        /// <summary>
        /// 按需加载预留
        /// </summary>
        public Boolean IsOffLineMode = false;
        /// <summary>
        /// 是否为必须模块：注释掉的模块不加载
        /// </summary>
        public Boolean IsNecessary = true;

        /// <summary>
        ///  办公、进销存还是门店，还是“中间服务源”
        /// </summary>
        public ModuleTypes ModuleType = ModuleTypes.all;

        /// <summary>
        /// 从指定的模块类型中排除
        /// </summary>
        public ModuleTypes ModuleTypeExclude = ModuleTypes.none;
    }

}
