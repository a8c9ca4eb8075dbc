using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 自定义引导直线的属性类
    /// </summary>
    public class WizardAttribute : Attribute
    {
        /// <summary>
        /// 显示出来的文字
        /// </summary>
        public string Caption;

        /// <summary>
        /// 引导向导的顺序
        /// </summary>
        public double Sequence = 1000;

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public bool IsNeedReload = false;

        /// <summary>
        /// 检查日期的时候使用
        /// </summary>
        public bool CheckBizDate = false;

    }
}
