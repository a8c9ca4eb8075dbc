/*
 * Declares a class-only attribute whose single public string field, empty by default, holds a
 * form's toolbar layout.
 */
using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 窗体工具栏按钮的顺序，如 "查询,ESC:重置,|,导出"；“|”表示分隔线。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ToolbarSequenceAttribute : Attribute
    {
        public string Actions = "";
    }
}
