/*
 * Creates report form instances by reflection from report templates. Templates are fetched once,
 * filtered by the business mode, and cached in a dictionary keyed by module and button name. A
 * failed load or a global restart clears the cache to null, so the next call to LoadData fetches
 * the templates again. CreateReport picks the type name from the template, chooses the assembly,
 * and instantiates the type as a BaseReport.
 */
using System;
using System.Reflection;
using System.Collections.Generic;

using GARTEDOR;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseUI.Report
{
    /// <summary>
    /// 报表工厂，负责生成报表实例
    /// </summary>
    public static class ReportFactory
    {
        private static System.Reflection.Assembly REPORT_ASSEMBLY;
        private static Dictionary<String, ReportTemplate> dictionary;


        /// <summary>
        /// Runs on the first use of the class. The default report assembly is loaded once and
        /// reused by CreateReport.
        /// </summary>
        static ReportFactory()
        {
            REPORT_ASSEMBLY = Assembly.Load("GARTEDOR.Report");
            dictionary = null;
            LoadData();
        }

        private static void LoadData()
        {
            // A non-null dictionary means the templates are already cached, so no query is made.
            if (dictionary != null)
                return;
            try
            {
                string where = "";
                // Only one filter applies. Jewelry takes priority over size values, and the chain
                // filter is used when neither holds.
                if (GARTEDOR.CommonData.Global.HasJewelry)
                {
                    where = "is_jewelry = 1";
                }
                else if (GARTEDOR.CommonData.Global.BizParamConfig.IsUseSizevalue == 1)
                {
                    where = "is_dress = 1";
                }
                else
                {
                    where = "is_chain = 1";
                }
                ReportTemplateList collection = ReportTemplateProxy.Select(where);
                dictionary = new Dictionary<string, ReportTemplate>();
                foreach (ReportTemplate report in collection)
                {
                    // Add throws on a duplicate key. The catch then shows the error and leaves the
                    // cache null, and the next call tries the load again.
                    dictionary.Add(report.ModuleWithButtonName, report);
                }
            }
            catch (Exception err)
            {
                CommonTools.ShowError(err);
                dictionary = null;
            }
            // Removing the handler before adding it keeps a single subscription across repeated
            // loads.
            CommonData.Global.restartEvent -= new Global.RestartHandler(Global_restartEvent);
            CommonData.Global.restartEvent += new Global.RestartHandler(Global_restartEvent);
        }

        private static void Global_restartEvent(object sender, EventArgs e)
        {
            // Dropping the cache makes the next LoadData query the templates again under the
            // settings in force after the restart.
            dictionary = null;
        }

        /// <summary>
        /// 获取配置好的报表模板
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<ReportTemplate> GetReportTemplateList()
        {
            LoadData();
            if (dictionary == null)
                return new List<ReportTemplate>();
            return dictionary.Values;
        }

        /// <summary>
        /// 创建根据模块名称返回对应的报表窗体
        /// </summary>
        /// <param name="moduleFullName"></param>
        /// <param name="assemblyName"></param>
        /// <returns></returns>
        public static BaseReport CreateReport(String moduleFullName, String assemblyName)
        {
            System.Diagnostics.Debug.Assert(REPORT_ASSEMBLY != null);
            LoadData();
            // Returns null for an unknown module name or when the templates could not be loaded.
            if (dictionary == null || !dictionary.ContainsKey(moduleFullName))
                return null;
            // TypeFullName may hold two '|'-separated names. For example, "A|B" gives A normally,
            // and B when both UseColor and UseSizeValue are set. Empty entries are dropped, so
            // "A||B" still yields two names.
            string[] values = dictionary[moduleFullName].TypeFullName.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            string TypeFullName = values[0];
            if (CommonData.Global.BizParamConfig.UseColor && CommonData.Global.BizParamConfig.UseSizeValue && values.Length > 1)
            {
                TypeFullName = values[1];
            }
            try
            {
                //如果ASSEMBLY与类型字符串的程序集不同需重载对应的程序集
                System.Reflection.Assembly assembly = REPORT_ASSEMBLY;
                // The assembly names are compared ignoring case. An empty name or the default
                // assembly's own name reuses the cached assembly.
                if ((!String.IsNullOrEmpty(assemblyName)) && (!assemblyName.Equals(REPORT_ASSEMBLY.GetName().Name, StringComparison.CurrentCultureIgnoreCase)))
                    assembly = Assembly.Load(assemblyName);

                // The type is looked up ignoring case. A type that is missing, or that is not a
                // BaseReport, gives null here.
                BaseReport report = assembly.CreateInstance(TypeFullName, true) as BaseReport;
                System.Diagnostics.Debug.Assert(report != null);
                return report;
            }
            catch (System.Exception ex)
            {
                // Errors such as failing to load the assembly or construct the type are shown to
                // the user, and null is returned.
                GARTEDOR.UtilityTools.CommonTools.ShowError(ex);
            }
            return null;
        }
    }
}
