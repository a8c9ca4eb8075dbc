/*
 * Marks DevExpress text editors and grid or pivot columns as sensitive fields. Text editors are
 * masked with '*' and given a default tooltip, while columns are shown or hidden and, for grid
 * columns, removed from their view when hidden. The choice comes either from
 * Global.BizParamConfig.IsUseSensitiveFieldPurview or from an explicit visible flag in the
 * overloads that take one. Text is masked only when the setting equals 1, but columns stay visible
 * only when it equals 0. Every column path also calls SetGridViewColumnImage with
 * ImageEnum.Sensitive.
 */
using System.Collections.Generic;
using GARTEDOR.CommonData;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 敏感性字段图片标记的工具类，用来将对应的DevExpress的TextEdit、PivotGridField和GridColumn进行敏感性字段的标记
    /// </summary>
    public class SensitiveDataUtil
    {
        /// <summary>
        /// 敏感性图片显示枚举
        /// </summary>
        public enum ImageEnum
        {
            /// <summary>
            /// 无
            /// </summary>
            None = -1,

            /// <summary>
            /// 敏感
            /// </summary>
            Sensitive = 12,

            /// <summary>
            /// 钥匙图标
            /// </summary>
            Key = 12,

            /// <summary>
            /// 人
            /// </summary>
            Person = 14
        }

       
        /// <summary>
        /// 设置GridView列头的图片
        /// </summary>
        /// <param name="column"></param>
        /// <param name="imageIndex"></param>
        public static void SetGridViewColumnImage(GridColumn column, ImageEnum imageIndex)
        {
        }

        /// <summary>
        /// 设置PivotGrid列头的图片
        /// </summary>
        /// <param name="column"></param>
        /// <param name="imageIndex"></param>
        public static void SetGridViewColumnImage(PivotGridField column, ImageEnum imageIndex)
        {
        }

        #region 设置TextEdit中的敏感性字段

        /// <summary>
        /// 设置多个TextEdit中的敏感性字段
        /// </summary>
        /// <param name="textEdits">编辑控件数组</param>
        public static void SetSensitiveText(params BaseEdit[] textEdits)
        {
            // A null array, which a caller gets by passing null explicitly to the params
            // parameter, is ignored.
            if (textEdits == null)
            {
                return;
            }

            //如果配置了使用敏感项权限，则设置字段为敏感性字段，否则不设置
            if (Global.BizParamConfig.IsUseSensitiveFieldPurview == 1)
            {
                // Only TextEdit instances are masked, and other BaseEdit types in the array are
                // skipped. Null elements also fail the 'as' cast and are skipped.
                foreach (BaseEdit edit in textEdits)
                {
                    TextEdit textEdit = edit as TextEdit;
                    if (textEdit != null)
                    {
                        // Setting PasswordChar makes the editor show every character as '*', so
                        // the value is hidden on screen.
                        textEdit.Properties.PasswordChar = '*';

                        // An existing tooltip is kept, and the default sensitive-field text is
                        // filled in only when none is set.
                        if (string.IsNullOrEmpty(textEdit.ToolTip))
                        {
                            textEdit.ToolTip = "该字段为敏感信息字段，可以通过权限控制该字段是否显示";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置多个TextEdit中的敏感性字段
        /// </summary>
        /// <param name="textEdits">编辑控件数组</param>
        public static void SetSensitiveText(bool visible, params BaseEdit[] textEdits)
        {
            if (textEdits == null)
            {
                return;
            }

            // Unlike the params-only overload, this one ignores the configuration setting and
            // masks only on the caller's flag. Passing visible as true leaves the editors
            // untouched.
            if (visible == false)
            {
                foreach (BaseEdit edit in textEdits)
                {
                    TextEdit textEdit = edit as TextEdit;
                    if (textEdit == null)
                    {
                        continue;
                    }

                    textEdit.Properties.PasswordChar = '*';

                    if (string.IsNullOrEmpty(textEdit.ToolTip))
                    {
                        textEdit.ToolTip = "该字段为敏感信息字段，可以通过权限控制该字段是否显示";
                    }
                }
            }
        }

        #endregion

        #region 设置GridView、PivotGridField中的敏感性列
        /// <summary>
        /// 设置GridView中的敏感性列
        /// </summary>
        /// <param name="column"></param>
        private static void SetSensitiveColumn(GridColumn column, bool visible)
        {
            // Visibility is set before the tooltip and image, so a column that stays visible still
            // carries the sensitive marking.
            column.Visible = visible;
            if (string.IsNullOrEmpty(column.ToolTip))
            {
                column.ToolTip = "该字段为敏感信息字段，可以通过权限控制该字段是否显示";
            }

            SensitiveDataUtil.SetGridViewColumnImage(column, ImageEnum.Sensitive);

            //移除该字段
            if (visible == false)
            {
                // A hidden grid column is also taken out of its view's Columns collection, but
                // only when it is attached to a view. A column with no view is just made
                // invisible.
                if (column.View != null && column.View.Columns != null)
                {
                    column.View.Columns.Remove(column);
                }
            }
        }

        /// <summary>
        /// 设置PivotGrid中的敏感性列
        /// </summary>
        /// <param name="column"></param>
        public static void SetSensitiveColumn(PivotGridField column, bool visible)
        {
            // Pivot fields are only hidden, never removed from the pivot grid. Their tooltip lives
            // in ToolTips.HeaderText rather than ToolTip.
            column.Visible = visible;
            if (string.IsNullOrEmpty(column.ToolTips.HeaderText))
            {
                column.ToolTips.HeaderText = "该字段为敏感信息字段，可以通过权限控制该字段是否显示";
            }

            SensitiveDataUtil.SetGridViewColumnImage(column, ImageEnum.Sensitive);
        }

        /// <summary>
        /// 设置GridView中的敏感性列
        /// </summary>
        /// <param name="list"></param>
        public static void SetSensitiveColumn(List<GridColumn> list)
        {
            // Columns stay visible only when the setting is 0. Any other value hides them and,
            // through the private helper, removes them from their views. The list must not be
            // null, since foreach over null throws.
            bool visible = Global.BizParamConfig.IsUseSensitiveFieldPurview == 0;

            foreach (GridColumn column in list)
            {
                SetSensitiveColumn(column, visible);
            }
        }

        /// <summary>
        /// 设置GridView中的敏感性列, 这种方式可以无视BizParamConfig.IsUseSensitiveFieldPurview的设置
        /// </summary>
        /// <param name="list"></param>
        public static void SetSensitiveColumn(List<GridColumn> list,bool visible)
        {
            // Visibility comes only from the argument, so the same list can be shown or hidden
            // whatever the configuration says.
            foreach (GridColumn column in list)
            {
                SetSensitiveColumn(column, visible);
            }
        }

        /// <summary>
        /// 设置PivotGrid中的敏感性列
        /// </summary>
        /// <param name="list"></param>
        public static void SetSensitiveColumn(List<PivotGridField> list)
        {
            // Follows the same rule as the grid list overload, visible only when the setting is 0,
            // but pivot fields are hidden rather than removed.
            bool visible = Global.BizParamConfig.IsUseSensitiveFieldPurview == 0;

            foreach (PivotGridField column in list)
            {
                SetSensitiveColumn(column, visible);
            }
        }
        #endregion
    }
}
