/*
 * Keeps a typed list of ModuleItem entries on top of CollectionBase, each pairing a module name
 * with a Form instance. Items are found by the module name together with the full runtime type
 * name of the form. So two entries with the same form class but different module names are
 * distinct. The lookup methods scan in list order and act on the first match only. ModuleItem
 * itself is a plain holder whose name and form can be replaced after construction.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GARTEDOR.UtilityTools;
using System.Windows.Forms;
using GARTEDOR.OEM;
using GARTEDOR.MOD;
using DevExpress.XtraEditors;

namespace GARTEDOR.CommonData
{
    #region 窗体列表
    /// <summary>
    /// 打开窗体的列表
    /// </summary>
    public class FormList : CollectionBase
    {
        public ModuleItem this[int index]
        {
            get
            {
                return (ModuleItem)List[index];
            }
            set
            {
                List[index] = value;
            }
        }
        public int Add(ModuleItem value)
        {
            return (List.Add(value));
        }

        public int IndexOf(ModuleItem value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, ModuleItem value)
        {
            List.Insert(index, value);
        }

        public void Remove(ModuleItem value)
        {
            List.Remove(value);
        }

        public bool Contains(ModuleItem value)
        {
            return List.Contains(value);
        }
        protected override void OnInsert(int index, Object value)
        {

        }
        protected override void OnRemove(int index, Object value)
        {

        }

        protected override void OnSet(int index, Object oldValue,
            Object newValue)
        {

        }

        protected override void OnValidate(Object value)
        {
            // Compares exact runtime types, so a subclass of ModuleItem does not pass; a mismatch
            // is reported through CommonTools.ShowError.
            if (value.GetType() != typeof(ModuleItem))

                CommonTools.ShowError("模块装载错误", "ModuleCollection.OnValidate的参数必须是ModuleItem类型");
        }
        //获得指定的菜单项
        public ModuleItem FindBy(string moduleName, string formClassName)
        {
            foreach (ModuleItem menuItem in List)
            {
                // FullName includes the namespace, so callers must pass the namespace-qualified
                // class name, not the short name.
                string tmpFormClassName = menuItem.Form.GetType().FullName;
                if (menuItem.ModuleName == moduleName && tmpFormClassName == formClassName)
                    return menuItem;
            }
            return null;
        }
        /// <summary>
        /// 返回窗体在集合中的索引
        /// </summary>
        /// <param name="moduleName"></param>
        /// <param name="formClassName"></param>
        /// <returns></returns>
        public int IndexOf(string moduleName, string formClassName)
        {
            // The counter tracks the position alongside foreach, since the enumerated item carries
            // no index.
            int i = 0;
            foreach (ModuleItem item in List)
            {
                if (moduleName == item.ModuleName && formClassName == item.Form.GetType().FullName)
                {
                    return i;
                }
                i++;
            }
            // Returned when no item matches, including on an empty list.
            return -1;
        }
        //删除指定的菜单项
        public void Remove(string moduleName, string formClassName)
        {
            foreach (ModuleItem moduleItem in List)
            {
                if (moduleItem.ModuleName == moduleName && moduleItem.Form.GetType().FullName == formClassName)
                {
                    // Returning right after the removal matters: continuing the foreach over a
                    // changed list would make the enumerator throw.
                    List.Remove(moduleItem);
                    return;
                }
            }
        }
    }
    #endregion

    #region 模块项
    public class ModuleItem
    {
        private Form form;
        /// <summary>
        /// The constructor replaces this empty default with the name it receives.
        /// </summary>
        private string moduleName = "";
        public ModuleItem(string moduleName, Form form)
        {
            this.moduleName = moduleName;
            this.form = form;
        }

        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }

        public Form Form
        {
            get { return form; }
            set { form = value; }
        }
    } 
    #endregion
}
