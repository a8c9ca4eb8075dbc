using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// Marks a root module. With no AttributeUsage declared, it can go on any target, only once per
    /// target, and subclasses inherit it.
    /// </summary>
    public class RootModuleAttribute : Attribute
    {
        /// <summary>
        /// 根模块窗体名称
        /// </summary>
        public string RootModuleName;

        /// <summary>
        /// 是否数据分析模块
        /// </summary>
        public bool IsAnalyseModule = true;

        /// <summary>
        /// 根模块的顺序
        /// </summary>
        public float Sequence = 100;

        /// <summary>
        /// 是否在菜单显示
        /// </summary>
        public bool ShowInMenu = true;

        /// <summary>
        /// 是否在导航区显示
        /// </summary>
        public bool IsShowInNavigator = false;

        /// <summary>
        /// 是否可以定位
        /// </summary>
        public bool IsPosCanFind = false;
    }
}
