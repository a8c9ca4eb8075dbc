/*
 * Discovers plug-in modules by loading GARTEDOR assemblies from the plug-in folder under the
 * startup path and reading their attributes through reflection. The results are a list of root
 * modules and a list of ModuleInfo entries, both held by one shared instance. Each Analyse call
 * clears and rebuilds these lists. GetModuleAttribute reads the assembly-level root attribute and
 * then each type's module attribute, and AddModule turns each type into a ModuleInfo whose name
 * carries a root prefix. AssignModulePrivilege is meant to run afterwards to set IsCanRun, while
 * the other lookups search the list or reflect over form methods, caching results per type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using GARTEDOR.UtilityTools;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.MOD;

namespace GARTEDOR.CommonData
{
    public class ModuleInfoAnalyse
    {
        /// <summary>
        /// Created when the class is first used. Because the constructor is private, this is the
        /// only instance, and every caller shares its lists and caches.
        /// </summary>
        private static ModuleInfoAnalyse instance = new ModuleInfoAnalyse();
        public static ModuleInfoAnalyse Instance
        {
            get
            {
                return ModuleInfoAnalyse.instance;
            }
        }

        /// <summary>
        /// These attribute types are set once in the constructor and reused for every IsDefined and
        /// GetCustomAttributes check.
        /// </summary>
        Type dllAttributeType;
        Type moduleAttributeType;
        Type toolbarSequenceAttributeType;
        List<ModuleInfo> moduleInfoList = new List<ModuleInfo>();
        public List<ModuleInfo> ModuleInfoList
        {
            get { return moduleInfoList; }
            set { moduleInfoList = value; }
        }
        List<RootModuleAttribute> rootModuleList = new List<RootModuleAttribute>();
        public List<RootModuleAttribute> RootModuleList
        {
            get { return rootModuleList; }
            set { rootModuleList = value; }
        }

        private ModuleInfoAnalyse()
        {
            dllAttributeType = typeof(RootModuleAttribute);
            moduleAttributeType = typeof(ModuleInfoAttribute);
            toolbarSequenceAttributeType = typeof(ToolbarSequenceAttribute);
        }

        /// <summary>
        /// 分析模块，获取模块信息
        /// </summary>
        public void Analyse()
        {
            // Clearing first keeps results from an earlier scan from mixing with this one.
            Clear();
            string moduleFilePath = Path.Combine(Application.StartupPath, CommonString.PlugInPath);
            // A missing plug-in folder stops the whole scan with an exception. A single file that
            // fails to load below is only reported and skipped.
            if (!Directory.Exists(moduleFilePath))
            {
                throw new Exception(CommonString.PlugInPath + "文件夹不存在");
            }
            List<string> fileNameList = GetModuleFileNameList(moduleFilePath);
            Assembly fileAssembly;
            foreach (string fileName in fileNameList)
            {
                fileAssembly = null;
                try
                {
                    fileAssembly = Assembly.LoadFrom(fileName);
                }
                catch (Exception ex)
                {
                    GARTEDOR.UtilityTools.CommonTools.ShowError(string.Format("装载{0}文件错误，请与系统管理员联系！\r\n\r\n", fileName) + ex.Message);
                    continue;
                }
                // Every loaded assembly adds to the shared lists. The file order decides which
                // assembly's object becomes the entry for a shared root name.
                GetModuleAttribute(fileAssembly, fileName);
            }

        }

        /// <summary>
        /// Sorts both lists in ascending Sequence order. Equal sequences compare as 0, and
        /// List.Sort does not promise to keep their previous relative order.
        /// </summary>
        private void SortModule()
        {
            rootModuleList.Sort(delegate (RootModuleAttribute a, RootModuleAttribute b)
            {
                if (a.Sequence == b.Sequence) { return 0; }
                else if (a.Sequence > b.Sequence) { return 1; }
                else { return -1; }
            });
            moduleInfoList.Sort(delegate (ModuleInfo a, ModuleInfo b)
            {
                if (a.Sequence == b.Sequence) { return 0; }
                else if (a.Sequence > b.Sequence) { return 1; }
                else { return -1; }
            });
        }
        /// <summary>
        /// 分析模块
        /// </summary>
        /// <param name="fileName"></param>
        public void Analyse(string fileName)
        {
            // Unlike the folder scan, a load failure here is not caught and goes to the caller,
            // and the lists have already been cleared by that point.
            Clear();
            Assembly fileAssembly = Assembly.LoadFrom(fileName);
            if (fileAssembly != null)
            {
                GetModuleAttribute(fileAssembly, fileName);
            }
        }
        public void Clear()
        {
            moduleInfoList.Clear();
            rootModuleList.Clear();
        }

        /// <summary>
        /// 获取模块特性
        /// </summary>
        /// <param name="asm"></param>
        private void GetModuleAttribute(Assembly asm, string fileName)
        {
            // An assembly without the root attribute, or with IsAnalyseModule false, contributes
            // nothing.
            RootModuleAttribute rootModule = GetRootModuleAttribute(asm, dllAttributeType);
            if (rootModule == null || !rootModule.IsAnalyseModule)
            { return; }

            RootModuleAttribute root = IsRootModuleExists(rootModule.RootModuleName);
            if (root == null)
            {
                rootModuleList.Add(rootModule);
            }
            else
            {
                // When two assemblies share a root name, the first object stays in the list but
                // takes the lower Sequence and that assembly's IsPosCanFind. For example,
                // sequences 20 and then 5 leave the entry at 5.
                if (root.Sequence > rootModule.Sequence)
                {
                    root.Sequence = rootModule.Sequence;
                    root.IsPosCanFind = rootModule.IsPosCanFind;
                }
            }
            Type[] types = null;
            try
            {
                // GetTypes can throw when a type fails to load. The catch below reports the error,
                // and any modules already added from this assembly stay in the list.
                types = asm.GetTypes();
                foreach (Type t in types)
                {
                    if (t.IsDefined(moduleAttributeType, false))
                    {
                        object[] attrs = t.GetCustomAttributes(moduleAttributeType, false);
                        if (attrs.Length > 0)
                        {
                            ModuleInfoAttribute minfo = attrs[0] as ModuleInfoAttribute;
                            // Stays empty when the type has no toolbar sequence attribute.
                            string actions = "";
                            if (t.IsDefined(toolbarSequenceAttributeType, false))
                            {
                                attrs = t.GetCustomAttributes(toolbarSequenceAttributeType, false);
                                if (attrs.Length > 0)
                                {
                                    actions = (attrs[0] as ToolbarSequenceAttribute).Actions;
                                }
                            }
                            // The file path, not the assembly name, is passed on and stored as
                            // DllName, and GetActionList and GetViewList later load the assembly
                            // from it.
                            AddModule(rootModule.RootModuleName, t, minfo, fileName, actions);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError("装载{0}发生错误，请与系统管理员联系！\r\n\r\n{1}", asm.FullName, ex.Message);
            }
        }
        /// <summary>
        /// 获取模块特性
        /// </summary>
        /// <param name="asm"></param>
        private RootModuleAttribute GetRootModuleAttribute(Assembly asm, Type dllAttributeType)
        {
            if (asm.IsDefined(dllAttributeType, false))
            {
                object[] attrs = asm.GetCustomAttributes(dllAttributeType, false);
                if (attrs.Length > 0)
                {
                    return attrs[0] as RootModuleAttribute;
                }
            }
            return null;
        }
        /// <summary>
        /// A linear, case-sensitive search by name. It returns the stored object so callers can
        /// update it in place.
        /// </summary>
        private RootModuleAttribute IsRootModuleExists(string rootModuleName)
        {
            foreach (RootModuleAttribute r in rootModuleList)
            {
                if (r.RootModuleName == rootModuleName)
                {
                    return r;
                }
            }
            return null;
        }
        private void AddModule(string rootModuleName, Type type, ModuleInfoAttribute attribute, string moduleName, string actions)
        {
            string[] moduleNames = attribute.ModuleName.Split('.');
            // When the attribute names its own root, the module name gets that root as a prefix
            // unless its first dot-separated part already equals it. For example, root Sales with
            // name Order becomes Sales.Order, while Sales.Order stays unchanged.
            if (!string.IsNullOrEmpty(attribute.RootModuleName))
            {
                if (attribute.RootModuleName != moduleNames[0])
                {
                    attribute.ModuleName = attribute.RootModuleName + "." + attribute.ModuleName;
                }
            }
            else
            {
                // Otherwise the assembly's root name is written into the attribute itself and used
                // as the prefix by the same rule.
                attribute.RootModuleName = rootModuleName;
                if (moduleNames[0] != rootModuleName)//加root前缀
                    attribute.ModuleName = rootModuleName + "." + attribute.ModuleName;
            }
            // A root that only a module attribute names gets a new root entry with Sequence 100
            // and its other fields left at their defaults.
            if (!string.IsNullOrEmpty(attribute.RootModuleName))
            {
                RootModuleAttribute root = IsRootModuleExists(attribute.RootModuleName);
                if (root == null)
                {
                    RootModuleAttribute r = new RootModuleAttribute();
                    r.RootModuleName = attribute.RootModuleName;
                    r.Sequence = 100;
                    rootModuleList.Add(r);
                }
            }
            // The attribute object was changed above, so the adjusted root and module names are
            // what get copied here.
            ModuleInfo m = new ModuleInfo();
            m.RootModuleName = attribute.RootModuleName;
            m.ModuleName = attribute.ModuleName;
            m.DllName = moduleName;
            // The caption is the full module name, including the root prefix.
            m.ModuleCaption = attribute.ModuleName;
            m.ClassName = type.FullName;
            m.Sequence = attribute.Sequence;
            m.IsShowInMenu = attribute.IsShowInMenu;
            m.ShortcutKey = attribute.ShortcutKey;
            m.IsPop = attribute.IsPop;
            m.IsSystemModule = attribute.IsSystemModule;
            // Every new entry starts as runnable, and AssignModulePrivilege later sets the real
            // value.
            m.IsCanRun = true;
            m.ModulePrivilege = attribute.ModulePrivilege;
            m.IsPrivilege = attribute.IsPrivilege;
            m.IsTryAppUse = attribute.IsTryAppUse;
            m.IsFix = attribute.IsFix;
            m.IsHR = attribute.IsHR;
            m.IsShowInNavigator = attribute.IsShowInNavigator;
            m.Image = attribute.Image;
            m.ToolbarTitleImage = attribute.ToolbarTitleImage;
            m.ActionsSequence = actions;
            m.IsPosCanFind = attribute.IsPosCanFind;
            m.IsOffLineMode = attribute.IsOffLineMode;
            m.IsNecessary = attribute.IsNecessary;
            m.ModuleType = attribute.ModuleType;
            m.ModuleTypeExclude = attribute.ModuleTypeExclude;
            moduleInfoList.Add(m);
        }

        /// <summary>
        /// 获取模块文件列表
        /// </summary>
        /// <param name="dllPath"></param>
        /// <returns></returns>
        private List<string> GetModuleFileNameList(string dllPath)
        {
            // Only top-level files matching these two patterns are collected, with all dll matches
            // listed before exe matches.
            string[] filterList = new string[] { "GARTEDOR.*.dll", "GARTEDOR.*.exe" };
            List<string> fileNameList = new List<string>();
            foreach (string filter in filterList)
            {
                string[] matchingFiles = Directory.GetFiles(dllPath, filter, SearchOption.TopDirectoryOnly);
                foreach (string fileName in matchingFiles)
                {
                    fileNameList.Add(fileName);
                }
            }
            return fileNameList;
        }
        public ModuleInfo GetModuleInfoByNodeName(string nodeName)
        {
            foreach (ModuleInfo m in moduleInfoList)
            {
                // The comparison ignores case because both sides are lowercased. The first match
                // is returned, and null means no match.
                if (m.ModuleName.ToLower() == nodeName.ToLower())
                {
                    return m;
                }
            }
            return null;
        }
        public ModuleInfo GetModuleInfoByClassName(string className)
        {
            foreach (ModuleInfo m in moduleInfoList)
            {
                if (m.ClassName == className)
                {
                    return m;
                }
            }
            return null;
        }
        public string GetModuleName(Type formType)
        {
            foreach (ModuleInfo m in moduleInfoList)
            {
                if (m.ClassName == formType.FullName)
                { return m.ModuleName; }
            }
            // Returns an empty string rather than null when the form type is not registered.
            return "";
        }
        /// <summary>
        /// Loads the module's assembly from its stored file path and reflects over its public and
        /// non-public instance methods on every call. Unlike GetMethodPropertyList, it neither
        /// caches the result nor assigns sequences.
        /// </summary>
        public List<MethodPropertyAttribute> GetActionList(ModuleInfo moduleInfo)
        {
            List<MethodPropertyAttribute> list = new List<MethodPropertyAttribute>();
            Type atype = typeof(MethodPropertyAttribute);
            Assembly moduleAssembly = Assembly.LoadFrom(moduleInfo.DllName);
            Type formType = moduleAssembly.GetType(moduleInfo.ClassName, false);
            if (formType == null)
            {
                // An unknown class name yields an empty list instead of an error.
                return list;
            }
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance;
            MethodInfo[] mis = formType.GetMethods(flag);
            foreach (MethodInfo mi in mis)
            {
                if (mi.IsDefined(atype, false))
                {
                    object[] attrs = mi.GetCustomAttributes(atype, false);
                    if (attrs.Length > 0)
                    {
                        MethodPropertyAttribute a = attrs[0] as MethodPropertyAttribute;
                        // The attribute records the method it sits on, and GetMethodProperty later
                        // matches on this method's name.
                        a.Method = mi;
                        list.Add(a);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// 赋予菜单项权限，如果IsSystemModule设置为true，管理员有权限；如果IsFix设置为true，都有权限。
        /// </summary>
        public void AssignModulePrivilege()
        {
            // This only touches entries already in the list, so Analyse must run first.
            foreach (ModuleInfo item in moduleInfoList)
            {
                // The checks run in order. Development mode allows everything. Otherwise, a system
                // module run by an administrator (IsAdmin equal to 1) or a fixed module is
                // allowed; in offline mode only offline-capable modules run; and in any other case
                // the module's 运行 privilege decides.
                if (Global.IsDevelopMode)
                {
                    item.IsCanRun = true;
                }
                else
                {
                    if ((item.IsSystemModule && Global.User.IsAdmin == 1) || item.IsFix)
                    {
                        item.IsCanRun = true;
                    }
                    else if (Global.Offline)
                    {
                        //离线时没有服务器的模块权限，可离线运行的模块（IsOffLineMode）可以运行
                        item.IsCanRun = item.IsOffLineMode;
                    }
                    else
                    {
                        item.IsCanRun = Privilege.Instance.HasPrivilege(item.ModuleName, "运行");
                    }
                }
            }
        }

        /// <summary>
        /// A per-type cache. After the first call for a type, later calls return the same list and
        /// the same attribute instances, including their assigned sequences.
        /// </summary>
        Dictionary<Type, List<MethodPropertyAttribute>> MethodPropertyDict = new Dictionary<Type, List<MethodPropertyAttribute>>();
        public List<MethodPropertyAttribute> GetMethodPropertyList(Type formType)
        {
            if (MethodPropertyDict.ContainsKey(formType))
            {
                return MethodPropertyDict[formType];
            }
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance;
            MethodInfo[] mis = formType.GetMethods(flag);
            // Methods whose attribute Sequence is -1 get 100, 101 and so on, in the order
            // GetMethods returns them. For example, sequences -1, 5 and -1 become 100, 5 and 101.
            int curIndex = 100;
            Type atype = typeof(MethodPropertyAttribute);
            List<MethodPropertyAttribute> list = new List<MethodPropertyAttribute>();
            foreach (MethodInfo mi in mis)
            {
                if (mi.IsDefined(atype, false))
                {
                    // Only the first method property attribute on the method is used.
                    object[] attrs = mi.GetCustomAttributes(atype, false);
                    if (attrs.Length > 0)
                    {
                        MethodPropertyAttribute a = attrs[0] as MethodPropertyAttribute;
                        a.Method = mi;
                        a.Sequence = a.Sequence == -1 ? curIndex++ : a.Sequence;
                        list.Add(a);
                    }
                }
            }
            // The list is stored after the scan, so later calls for this type skip reflection.
            MethodPropertyDict.Add(formType, list);
            return list;
        }
        public MethodPropertyAttribute GetMethodProperty(Type formType, string action)
        {
            // Matches by method name only, so with overloads the first one in the list is
            // returned. Returns null when no method matches.
            List<MethodPropertyAttribute> list = GetMethodPropertyList(formType);
            foreach (MethodPropertyAttribute m in list)
            {
                if (m.Method.Name == action)
                {
                    return m;
                }
            }
            return null;
        }
        public string GetMethodName(Type formType, string action)
        {
            // Load is answered without reflection as 运行, the same right name that
            // AssignModulePrivilege checks.
            if (action == "Load")
            {
                return "运行";
            }
            MethodPropertyAttribute m = GetMethodProperty(formType, action);
            return m == null ? "" : m.MethodName;
        }

        /// <summary>
        /// Follows the same per-type cache pattern as MethodPropertyDict, but without sequence
        /// numbering.
        /// </summary>
        Dictionary<Type, List<ViewInfoAttribute>> ViewPropertyDict = new Dictionary<Type, List<ViewInfoAttribute>>();
        public List<ViewInfoAttribute> GetViewPropertyList(Type formType)
        {
            if (ViewPropertyDict.ContainsKey(formType))
            {
                return ViewPropertyDict[formType];
            }
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance;
            MethodInfo[] mis = formType.GetMethods(flag);
            Type atype = typeof(ViewInfoAttribute);
            List<ViewInfoAttribute> list = new List<ViewInfoAttribute>();
            foreach (MethodInfo mi in mis)
            {
                if (mi.IsDefined(atype, false))
                {
                    object[] attrs = mi.GetCustomAttributes(atype, false);
                    if (attrs.Length > 0)
                    {
                        ViewInfoAttribute a = attrs[0] as ViewInfoAttribute;
                        a.Method = mi;
                        list.Add(a);
                    }
                }
            }
            ViewPropertyDict.Add(formType, list);
            return list;
        }
        public ViewInfoAttribute GetViewProperty(Type formType, string action)
        {
            List<ViewInfoAttribute> list = GetViewPropertyList(formType);
            foreach (ViewInfoAttribute m in list)
            {
                if (m.Method.Name == action)
                {
                    return m;
                }
            }
            return null;
        }
        public string GetViewName(Type formType, string action)
        {
            // Returns an empty string when no view attribute matches the method name.
            ViewInfoAttribute m = GetViewProperty(formType, action);
            return m == null ? "" : m.MethodName;
        }
        /// <summary>
        /// The uncached counterpart of GetViewPropertyList. It first loads the module's assembly
        /// from its stored file path and returns an empty list for an unknown class.
        /// </summary>
        public List<ViewInfoAttribute> GetViewList(ModuleInfo moduleInfo)
        {
            List<ViewInfoAttribute> list = new List<ViewInfoAttribute>();
            Type atype = typeof(ViewInfoAttribute);
            Assembly moduleAssembly = Assembly.LoadFrom(moduleInfo.DllName);
            Type formType = moduleAssembly.GetType(moduleInfo.ClassName, false);
            if (formType == null)
            {
                return list;
            }
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.CreateInstance;
            MethodInfo[] mis = formType.GetMethods(flag);
            foreach (MethodInfo mi in mis)
            {
                if (mi.IsDefined(atype, false))
                {
                    object[] attrs = mi.GetCustomAttributes(atype, false);
                    if (attrs.Length > 0)
                    {
                        ViewInfoAttribute a = attrs[0] as ViewInfoAttribute;
                        a.Method = mi;
                        list.Add(a);
                    }
                }
            }
            return list;
        }
    }
}
