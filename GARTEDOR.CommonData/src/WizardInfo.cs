using System;

using DevExpress.XtraEditors;
using GARTEDOR.MOD;


namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 向导窗口信息
    /// </summary>
    public class WizardInfo
    {
        /// <summary>
        /// 向导窗口标题
        /// </summary>
        public string Caption;

        /// <summary>
        /// 显示顺序
        /// </summary>
        public double Sequence = 1000;

        /// <summary>
        /// 窗口类型
        /// </summary>
        public Type Type;

        /// <summary>
        /// 是否需要重新加载窗口
        /// </summary>
        public bool IsNeedReload = false;

        /// <summary>
        /// 对应模式的定义
        /// </summary>
        public ModuleInfo ModuleInfo;

        /// <summary>
        /// 检查是否做过营业日期检查
        /// </summary>
        public bool CheckBizDate = false;
    }
}
