/*
 * Maps action names to the ActionDict enum, to on-screen captions with shortcut hints, and to a
 * form state. One instance, created eagerly, is exposed through Instance. String input goes
 * through GetAction or the string overload of GetActoinText, and both fall back to ActionDict.None
 * when the name is not recognised. GetActionState then derives the state from the enum's numeric
 * value, in bands of one hundred.
 */
using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 功能操作管理器
    /// </summary>
    public class ActionController
    {
        /// <summary>
        /// 静态实例
        /// </summary>
        private static ActionController instance = new ActionController();

        /// <summary>
        /// 获取实例
        /// </summary>
        public static ActionController Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// 根据单据状态，获取出相应的功能名称
        /// </summary>
        /// <param name="actionName"></param>
        /// <returns></returns>
        public ActionDict GetAction(string actionName)
        {
            // Enum.IsDefined with a string matches member names case-sensitively, so "new" returns
            // None here even though the Parse that follows would ignore case; only an exact name
            // such as "New" is parsed.
            if (Enum.IsDefined(typeof(ActionDict), actionName))
            {
                return (ActionDict)Enum.Parse(typeof(ActionDict), actionName, true);
            }
            return ActionDict.None;
        }

        /// <summary>
        /// 根据单据状态，获取出相应的功能名称
        /// </summary>
        /// <param name="actionName"></param>
        /// <returns></returns>
        public string GetActoinText(string actionName)
        {
            // A lone "|" gets an empty caption and never goes through the parse, so it does not
            // become "None".
            if (actionName == "|") return "";
            ActionDict act = ActionDict.None;
            // Enum.Parse ignores case here, so "save" gives "保存(F7)". A name that matches no
            // member throws and falls back to None, which gives the caption "None". A numeric
            // string parses to that number even if no member has it, and then reaches the default
            // branch of the overload below.
            try
            {
                act = (ActionDict)Enum.Parse(typeof(ActionDict), actionName, true);
            }
            catch
            {
                act = (ActionDict)Enum.Parse(typeof(ActionDict), "None", true);
            }
            return this.GetActoinText(act);
        }

        /// <summary>
        /// 根据功能的枚举名，获取界面中的中文名称
        /// </summary>
        /// <param name="actionName">枚举的功能名称</param>
        /// <returns>返回中文名</returns>
        public string GetActoinText(ActionDict actionName)
        {
            // Each caption carries its shortcut hint in parentheses: either an F-key, or an
            // ampersand, which in WinForms text marks the following letter as the mnemonic, so
            // "浏览(&V)" shows V underlined. Del and Delete share one caption.
            switch (actionName)
            {
                case ActionDict.None:
                    return "None";

                case ActionDict.New:
                    return "新增(F2)";

                case ActionDict.Add:
                    return "增加(F2)";

                case ActionDict.Insert:
                    return "插入";

                case ActionDict.Del:
                case ActionDict.Delete:
                    return "删除(F3)";

                case ActionDict.Modify:
                    return "修改(F4)";

                case ActionDict.Query:
                    return "查询(F5)";

                case ActionDict.View:
                    return "浏览(&V)";

                case ActionDict.Export:
                    return "导出(&E)";

                case ActionDict.Print:
                    return "打印(F6)";

                case ActionDict.Report:
                    return "报表(F6)";

                case ActionDict.Save:
                    return "保存(F7)";

                case ActionDict.SaveAs:
                    return "另存(&S)";

                case ActionDict.Import:
                    return "导入(&I)";

                case ActionDict.Cancel:
                    return "取消(F8)";

                case ActionDict.Audit:
                    return "审核(F9)";

                case ActionDict.AntiAudit:
                    return "弃审(F10)";

                case ActionDict.OK:
                    return "确定(F7)";

                case ActionDict.Close:
                    return "关闭(&X)";

                case ActionDict.Transfer:
                    return "转单(&T)";

                case ActionDict.Select:
                    return "选择(&L)";

                case ActionDict.EndCase:
                    return "结案(&C)";

                case ActionDict.Sort:
                    return "排序(&O)";

                case ActionDict.Reset:
                    return "重置(&R)";

                case ActionDict.First:
                    return "<<(&1)";

                case ActionDict.Prior:
                    return "<(&2)";

                case ActionDict.Next:
                    return ">(&3)";

                case ActionDict.Last:
                    return ">>(&4)";

                case ActionDict.AddCol:
                    return "增列(&A)";

                case ActionDict.DelCol:
                    return "删列(&D)";

                case ActionDict.AddRow:
                    return "增行";

                case ActionDict.DelRow:
                    return "删行";

                case ActionDict.Refresh:
                    return "刷新(F11)";

                case ActionDict.MoreOption:
                    return "更多条件(&M)";

                case ActionDict.ScanBarcode:    // 扫条码/扫描条码
                    return "扫描条码(F12)";

                case ActionDict.Run:
                    return "运行";

                case ActionDict.Load:
                    return "装载";

                case ActionDict.Update:
                    return "更新";

                // Any value without a case above throws instead of returning a caption, including
                // members not listed here.
                default:
                    throw new Exception("无效的功能名称");
            }
        }

        /// <summary>
        /// 获取对应的状态
        /// </summary>
        /// <param name="actionName"></param>
        /// <returns></returns>
        public FormStateType GetActionState(string actionName)
        {
            // GetAction turns unrecognised or wrongly cased names into None before the value is
            // banded.
            ActionDict action = this.GetAction(actionName);
            int actValue = (int)action;
            // Bands by the numeric enum value: below 100 gives None, 101 to 199 gives View, 201 to
            // 299 gives Edit, so a member with value 150 gives View. Exactly 100, exactly 200 and
            // values of 300 or more match no branch and also return None.
            if (actValue < 100)
            {
                return FormStateType.None;
            }
            else if (actValue > 100 && actValue < 200)
            {
                return FormStateType.View;
            }
            else if (actValue > 200 && actValue < 300)
            {
                return FormStateType.Edit;
            }
            return FormStateType.None;
        }
    }
}
