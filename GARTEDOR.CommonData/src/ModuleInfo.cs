/*
 * Describes one loadable module through public fields, and offers static helpers to find a
 * module's description from form parameters, create its form and filter a list for the current run
 * environment. GetModuleInfo picks the lookup by the parameter's runtime type: a node parameter is
 * looked up by node name, a type parameter by the full name of its target form type. RemoveUseless
 * compares each module's type flags with Global.ModuleType and drops those that do not belong.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GARTEDOR.CommonData
{
    public class ModuleInfo
    {
        public string RootModuleName;
        public string ModuleName;
        public string ClassName;
        public Keys ShortcutKey;
        public bool IsShowInMenu = true;
        public bool IsPop = false;
        public string ModuleCaption;
        public string DllName;
        public bool IsCanRun = false;
        // 双击模块序列，用于记录窗口启动的历史记忆信息
        public string ActionsSequence;
        /// <summary>
        /// Default ordering value when none is set.
        /// </summary>
        public double Sequence = 100;
        public bool IsSystemModule = false;
        public string ModulePrivilege = "";
        public bool IsPrivilege = false;
        public bool IsTryAppUse = true;
        public bool IsFix = false;
        public bool IsHR = false;
        public bool IsShowInNavigator = false;
        public string Image = null;
        public Image ToolbarTitleImage = null;
        public bool IsPosCanFind = false;
        public bool IsOffLineMode = false;
        public bool IsNecessary = true;
        /// <summary>
        /// RemoveUseless tests these two fields bitwise against Global.ModuleType: the module is
        /// dropped when ModuleType shares no bit with it, or when ModuleTypeExclude shares one.
        /// </summary>
        public ModuleTypes ModuleType = ModuleTypes.all;
        public ModuleTypes ModuleTypeExclude = ModuleTypes.none;

        #region IAssemblyItem Members

        public override string ToString()
        {
            return ModuleName;
        }

        #endregion

        #region static ModuleInfo
        /// <summary>
        /// 通过窗口参数获取ModuleInfo
        /// </summary>
        /// <param name="formParam"></param>
        /// <returns></returns>
        public static ModuleInfo GetModuleInfo(FormParam formParam)
        {
            // Parameters of any other type, and null, fall through to return null.
            if (formParam is FormNodeParam)
            {
                FormNodeParam formNodeParam = formParam as FormNodeParam;
                return ModuleInfoAnalyse.Instance.GetModuleInfoByNodeName(formNodeParam.NodeName);
            }
            else if (formParam is FormTypeParam)
            {
                FormTypeParam formTypeParam = formParam as FormTypeParam;
                // The full type name serves as the class-name key.
                return ModuleInfoAnalyse.Instance.GetModuleInfoByClassName(formTypeParam.DestFormType.FullName);
            }
            return null;
        }

        /// <summary>
        /// 创建一个用于展示的窗口
        /// </summary>
        /// <param name="dllName"></param>
        /// <param name="className"></param>
        /// <param name="formParam"></param>
        /// <returns></returns>
        public static Form CreateForm(string dllName, string className, FormParam formParam)
        {
            Form form = null;
            // A parameter is passed as a one-element argument array; without one, null is passed
            // instead of an empty array.
            if (formParam != null)
            {
                form = ModuleLoader.Instance.LoadForm(dllName, className, new object[] { formParam });
            }
            else
            {
                form = ModuleLoader.Instance.LoadForm(dllName, className, null);
            }
            if (form == null)
            {
                return null;
            }
            return form;
        }

        /// <summary>
        /// 移除不需要在此运行环境下运行的模块信息列表(POS与MAIN环境功能实现区分)
        /// </summary>
        /// <param name="moduleInfoList"></param>
        /// <param name="ModuleType"></param>
        public static void RemoveUseless(ref List<ModuleInfo> moduleInfoList, ModuleTypes ModuleType)
        {
            // Matches are collected first and removed afterwards, because removing from a List
            // while enumerating it with foreach throws.
            List<ModuleInfo> list = new List<ModuleInfo>();
            foreach (ModuleInfo moduleInfo in moduleInfoList)
            {
                // Example: a module whose ModuleType has no bit in common with Global.ModuleType
                // lands here; one that shares a bit is still removed in the next branch if its
                // ModuleTypeExclude also shares one.
                if ((moduleInfo.ModuleType & Global.ModuleType) == 0)
                {
                    list.Add(moduleInfo);
                }
                else if ((moduleInfo.ModuleTypeExclude & Global.ModuleType) != 0)
                {
                    list.Add(moduleInfo);
                }
            }//end foreach (ModuleInfo moduleInfo in moduleInfoList)

            // ModuleInfo does not override Equals, so Remove matches by reference and takes out
            // the exact collected objects.
            foreach (ModuleInfo moduleInfo in list)
            {
                moduleInfoList.Remove(moduleInfo);
            }
        }
        #endregion
    }
}
