/*
 * Loads WinForms forms from assemblies by file name and class name through reflection. Each loaded
 * form is registered in Global.ExecutingForm.FormList so later requests reuse it. The single
 * instance, reached through Instance, caches assemblies under the exact dll name string it was
 * given. LoadForm first checks the registry, then loads the assembly, creates the form, registers
 * it and subscribes to its Disposed event, and f_Disposed removes the form from the registry
 * again. The remaining methods look up or remove registry entries without loading anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 窗体模块加载管理器
    /// </summary>
    public class ModuleLoader
    {
        /// <summary>
        /// 静态实例
        /// </summary>
        private static ModuleLoader instance = new ModuleLoader();

        public static ModuleLoader Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// 程序集列表
        /// </summary>
        private Dictionary<string, Assembly> asmList = new Dictionary<string, Assembly>();

        /// <summary>
        /// 构造函数
        /// </summary>
        private ModuleLoader()
        {
        }

        /// <summary>
        /// 通过DLL对象名和窗体类名获取窗体类型
        /// </summary>
        /// <param name="dllName">DLL名称</param>
        /// <param name="formClassName">窗体类名</param>
        /// <param name="args">窗体构造函数的参数</param>
        /// <returns>窗体类型</returns>
        public Type GetFormType(string dllName, string formClassName, object[] args)
        {
            // Returns null when the assembly cannot be loaded or has no type with that full name,
            // because the false argument makes GetType return null instead of throwing.
            Assembly asm = GetAssembly(dllName);
            if (asm == null) return null;
            return asm.GetType(formClassName, false);
        }

        /// <summary>
        /// 获取公布的DLL程序集
        /// </summary>
        /// <param name="dllName">DLL名</param>
        /// <returns>返回程序集</returns>
        public Assembly GetAssembly(string dllName)
        {
            Assembly asm = null;
            try
            {
                // A cached assembly is returned without reading the file again.
                if (asmList.ContainsKey(dllName))
                {
                    asm = asmList[dllName];
                }
                else
                {
                    try
                    {
                        // A load failure is shown to the user and leaves asm null, so nothing is
                        // cached and the next call with the same name tries the load again.
                        asm = Assembly.LoadFrom(dllName);
                    }
                    catch (Exception ex)
                    {
                        CommonTools.ShowError(ex);
                    }
                    if (asm == null) return null;
                    asmList.Add(dllName, asm);
                }
                return asm;
            }
            catch (Exception exp)
            {
                // Any other failure is only printed to the debug output, and the method returns
                // null.
                Debug.Print(exp.Message);
            }
            return null;
        }
        /// <summary>
        /// 通过DLL对象名和窗体类名加载窗体
        /// </summary>
        /// <param name="dllName">DLL名称</param>
        /// <param name="formClassName">窗体类名</param>
        /// <param name="args">窗体构造函数的参数</param>
        /// <returns>窗体对象</returns>
        public Form LoadForm(string dllName, string formClassName, object[] args)
        {
            // A form already registered for this dll and class is returned as it is, so repeated
            // calls give the same instance until that form is disposed.
            ModuleItem item = Global.ExecutingForm.FormList.FindBy(dllName, formClassName);
            if (item != null)
            {
                return item.Form;
            }
            object obj = null;

            // NonPublic lets reflection use non-public constructors as well, and CreateInstance
            // picks the constructor that matches the supplied args.
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Public |
                BindingFlags.NonPublic | BindingFlags.CreateInstance;
            Assembly asm = GetAssembly(dllName);
            if (asm == null)
            {
                return null;
            }
            try
            {
                Type type = asm.GetType(formClassName, false);
                // The args are passed only when the type has a public constructor taking exactly
                // one FormParam. Otherwise, and whenever args is null, the parameterless
                // constructor is used.
                if (args != null && type != null)
                {
                    Type[] t = new Type[] { typeof(FormParam) };
                    System.Reflection.ConstructorInfo c = type.GetConstructor(t);
                    if (c != null && c.GetParameters().Length > 0)
                    {
                        obj = asm.CreateInstance(formClassName, true, flag, null, args, null, null);
                    }
                }
                if (obj == null)
                {
                    obj = asm.CreateInstance(formClassName, true, flag, null, null, null, null);
                }
            }
            catch (Exception exp)
            {
                // Reflection wraps exceptions thrown by a constructor. In that case the inner
                // error is shown to the user and obj stays null, so the method returns null. An
                // exception without an inner one propagates to the caller.
                if (exp.InnerException != null)
                {
                    CommonTools.ShowError(exp.InnerException.Message + "\r\n\r\n" + exp.InnerException.StackTrace);
                }
                else
                {
                    throw exp;
                }
            }
            // Only a non-null form is registered and watched for disposal.
            Form f = (Form)obj;
            if (f != null)
            {
                Global.ExecutingForm.FormList.Add(new ModuleItem(dllName, f));
                // Removes the registry entry when the form is disposed, so a later LoadForm
                // creates a new instance.
                f.Disposed += new EventHandler(f_Disposed);
            }
            return f;
        }

        /// <summary>
        /// 窗体的disposed事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void f_Disposed(object sender, EventArgs e)
        {
            Form f = sender as Form;
            if (f == null) return;
            // Removal happens while Disposing is true (under Mono Disposing is already false here,
            // and IsDisposed true).
            if (f.Disposing || f.IsDisposed)
            {
                // Finds the form by reference, because the registry entry holds the form itself;
                // -1 means the entry has already been removed.
                int index = FormIndex(f);
                if (index > -1) RemoveFrom(index);
            }            
        }

        /// <summary>
        /// 通过DLL对象名和窗体类名加载窗体
        /// </summary>
        /// <param name="dllName">DLL名称</param>
        /// <param name="formClassName">窗体类名</param>
        /// <returns>窗体对象</returns>
        public Form LoadForm(string dllName, string formClassName)
        {
            return LoadForm(dllName, formClassName, null);
        }

        /// <summary>
        /// 通过FormId移除指定窗体
        /// </summary>
        /// <param name="moduleName">模块名</param>
        /// <param name="formClassName">窗口类名</param>
        /// <returns>成功则返回true,不成功返回false</returns>
        public bool RemoveFrom(string moduleName, string formClassName)
        {
            Global.ExecutingForm.FormList.Remove(moduleName, formClassName);
            // Always reports true, whether or not an entry was removed.
            return true;
        }

        /// <summary>
        /// 通过索引号删除
        /// </summary>
        /// <param name="index"></param>
        private void RemoveFrom(int index)
        {
            Global.ExecutingForm.FormList.RemoveAt(index);
        }

        /// <summary>
        /// 判断指定FormId的Form是否存在，若存在返回序号
        /// </summary>
        /// <param name="moduleName">模块名</param>
        /// <param name="formClassName">窗体名</param>
        /// <returns>存在返回序号，不存在返回-1</returns>
        public int FormIndex(string moduleName, string formClassName)
        {
            return Global.ExecutingForm.FormList.IndexOf(moduleName, formClassName);
        }

        /// <summary>
        /// 按窗体实例查找窗体是否已经加载
        /// </summary>
        /// <param name="form">要判断的窗体</param>
        /// <returns>窗体的索引</returns>
        public int FormIndex(Form form)
        {
            // A linear scan comparing references, which returns the position of the first match in
            // FormList.
            for (int i = 0; i < Global.ExecutingForm.FormList.Count; i++)
            {
                if (Global.ExecutingForm.FormList[i].Form == form)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// 根据类名查找窗体，如果窗体在内存中不存在，不加载
        /// </summary>
        /// <param name="moduleName">模块名</param>
        /// <param name="formClassName">窗口类名</param>
        /// <returns>窗口实例</returns>
        public Form FindForm(string moduleName, string formClassName)
        {
            // Unlike LoadForm, this never loads an assembly or creates a form; null means no form
            // is registered under that pair.
            ModuleItem item = Global.ExecutingForm.FormList.FindBy(moduleName, formClassName);
            return item == null ? null : item.Form;
        }
    }
}
