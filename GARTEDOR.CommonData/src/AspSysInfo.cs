/*
 * Holds, as one shared instance, the extended-module list and the help map downloaded from the
 * server, and answers help-URL lookups by module name. Load clears the three collections, fetches
 * one DataPack through DownLoadData, takes both lists from it by key and copies each help entry's
 * module name and URL into help_url_map. GetHelpURLByModuleName and GetHelpURL read only that map,
 * so Load must run before them or every lookup falls back to an empty result.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.CommonData
{
    public class AspSysInfo
    {
        /// <summary>
        /// Created eagerly and exposed through ASP_SYS_INFO; the private constructor keeps it the
        /// only instance.
        /// </summary>
        private static readonly AspSysInfo _aspSysInfo = new AspSysInfo();
        /// <summary>
        /// Key of the fallback entry whose URL GetHelpURLByModuleName returns when a module has no
        /// URL of its own.
        /// </summary>
        public const string HELP_ROOT_MODULE_NAME = "帮助根目录";

        private AspSysInfo()
        {
        }

        private AspModuleExpList aspModuleEspList = new AspModuleExpList();

        private HelpMapList helpMapList = new HelpMapList();

        /// <summary>
        /// Module name to help URL, filled by Load from helpMapList; the name-based lookups below
        /// go through this map instead of scanning the list.
        /// </summary>
        private Dictionary<string, string> help_url_map = new Dictionary<string, string>();


        public void Load()
        {
            // Clearing first means a reload never keeps help entries from an earlier load.
            aspModuleEspList.Clear();
            helpMapList.Clear();
            help_url_map.Clear();
            // On a failed RPC the error is shown and the pack is null, so the collections stay
            // empty.
            DataPack dataPack = DownLoadData();
            if (dataPack == null) return;
            aspModuleEspList = dataPack["AspModuleExpList"] as AspModuleExpList;
            helpMapList = dataPack["HelpMapList"] as HelpMapList;
            foreach (HelpMap help in helpMapList)
            {
                // Dictionary.Add throws if two help entries share a module name, which stops the
                // copy part-way through.
                help_url_map.Add(help.ModuleName, help.Url);
            }
        }

        public static AspSysInfo ASP_SYS_INFO
        {
            get
            {
                return _aspSysInfo;
            }
        }

        /// <summary>
        /// 扩展功能
        /// </summary>
        public AspModuleExpList AspModuleEspList
        {
            get
            {
                return aspModuleEspList;
            }
        }

        public HelpMapList HelpMapList
        {
            get
            {
                return helpMapList;
            }
        }

        private DataPack DownLoadData()
        {
            AspSysInfoRequest request = new AspSysInfoRequest();
            Response<DataPack> response = Rpc.Call<DataPack>(request);
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                // The error is shown to the user here, so the caller only sees null.
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        public Dictionary<string, string> HELP_URL_MAP
        {
            get
            {
                return help_url_map;
            }
        }

        public string GetHelpURLByModuleName(string moduleName)
        {
            string url = "";
            // A module mapped to "a.htm" yields "a.htm"; a module mapped to an empty string, or
            // not mapped at all, yields the root entry's URL when that entry exists, and ""
            // otherwise.
            if (help_url_map.ContainsKey(moduleName))
            {
                url = help_url_map[moduleName];
                if (string.IsNullOrEmpty(url))
                {
                    if (help_url_map.ContainsKey(HELP_ROOT_MODULE_NAME))
                        url = help_url_map[HELP_ROOT_MODULE_NAME];
                }
            }
            else
            {
                if (help_url_map.ContainsKey(HELP_ROOT_MODULE_NAME))
                    url = help_url_map[HELP_ROOT_MODULE_NAME];
            }
            return url;
        }

        public string GetHelpRootURL(string root_module_name, HelpMapList list)
        {
            // Scans the given list, not the map, and returns the URL of the first entry whose name
            // matches exactly (ordinal, case-sensitive), or "" when none does.
            foreach (HelpMap help in list)
            {
                if (string.Equals(help.ModuleName, root_module_name))
                {
                    return help.Url;
                }
            }
            return "";
        }

        public string GetHelpURL(string rootURL, string moduleName, HelpMapList list)
        {
            // With no root there is nothing to build on, so the result is "" whatever the module.
            if (string.IsNullOrEmpty(rootURL)) return "";
            string url = "";
            if (help_url_map.ContainsKey(moduleName))
            {
                url = help_url_map[moduleName];
                if (string.IsNullOrEmpty(url))
                {
                    url = rootURL;
                }
                else
                {
                    // Plain concatenation with no separator: root "R/" and entry "m.htm" give
                    // "R/m.htm", so any needed slash has to be in one of the two parts.
                    url = rootURL + url;
                }
            }
            else
            {
                url = rootURL;
            }
            return url;
        }
    }
}
