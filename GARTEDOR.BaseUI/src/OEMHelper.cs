/*
 * Reads the values shown in the UI from OEMInfo and adjusts some of them: it lowercases the web
 * addresses, swaps certain home page values for a fixed address, strips free-edition wording from
 * the title, and falls back to a fixed contact value when reading one fails.
 */
using System;
using System.Linq;


using GARTEDOR.OEM;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 网址
    /// </summary>
    public class OEMHelper
    {
        public static string HelpUrl
        {
            get
            {
                return OEMInfo.HelpUrl.ToLower();
            }
        }

        public static string HomePage
        {
            get
            {
                string homePage = OEMInfo.HomePage.ToLower();
                // The value was lowercased above, so the match ignores the case of the configured
                // address.
                if (homePage.Contains("www.vendor.example//eshang"))
                {
                    homePage = "http:////www.vendor.example";
                }
                return homePage;
            }
        }

        public static string ProductHomePage
        {
            get
            {
                string productHomePage = OEMInfo.ProductHomePage.ToLower();
                if (productHomePage.Contains("www.vendor.example/eshang"))
                {
                    productHomePage = "http://www.vendor.example";
                }
                return productHomePage;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        /// 2011-07-06 添加如果标题改成了包含免费的话就去掉免费
        public static string Title
        {
            get
            {
                // The bracketed and longer forms are removed before the bare word. For example,
                // "X(免费版)" becomes "X". If "免费" were removed first, the result would be "X(版)",
                // leaving stray characters.
                string title = OEMInfo.Title.Replace("(免费版)", "");
                title = title.Replace("（免费版）", "");
                title = title.Replace("免费版", "");
                title = title.Replace("(免费)", "");
                title = title.Replace("（免费）", "");
                title = title.Replace("免费", "");
                return title;
            }
        }

        /// <summary>
        /// 联系QQ
        /// </summary>
        public static string QQ1
        {
            get
            {
                // Any exception while reading the setting gives the fixed default instead of
                // reaching the caller.
                try
                {
                    return OEMInfo.QQ1;
                }
                catch
                {
                    return "100000001";
                }
            }
        }

        public static string QQ2
        {
            get
            {
                try
                {
                    return OEMInfo.QQ2;
                }
                catch
                {
                    return "100000001";
                }
            }
        }
    }
}
