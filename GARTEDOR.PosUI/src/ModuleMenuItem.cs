/*
 * Declares an internal module menu item whose only state is a component container; the private
 * InitializeComponent method sets it up, and the public constructor does nothing.
 */
#region using

using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using GARTEDOR.UtilityTools;
using GARTEDOR.OEM;
using GARTEDOR.MOD;

#endregion

namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 模块菜单项
    /// </summary>
    internal class ModuleMenuItem
    {
        /// <summary>
        /// Stays null after construction, because the constructor does not call
        /// InitializeComponent, which is what assigns a new empty Container here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 模块菜单项构造函数
        /// </summary>
        public ModuleMenuItem()
        {
        }

        #region 窗体设计器代码
        /// <summary>
        /// 组件设计器代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
