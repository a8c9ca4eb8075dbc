using System;

using GARTEDOR.MOD;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 表格控制器的风格
    /// </summary>
    public enum ControllerStyle
    {
        /// <summary>
        /// 颜色为水平轴
        /// </summary>
        Color_Horizontal,

        /// <summary>
        /// 尺码为水平轴
        /// </summary>
        Size_Horizontal
    }

    /// <summary>
    /// 设置改动的程度[行、列、全表]
    /// </summary>
    [Flags]
    public enum WriteStyle : uint
    {
        /// <summary>
        /// 改变一整行
        /// </summary>
        Row = 0x00000001,
        /// <summary>
        /// 改变一整列
        /// </summary>
        Col = 0x00000002,
        /// <summary>
        /// 改变整个表
        /// </summary>
        All = 0x00000003
    }
}
