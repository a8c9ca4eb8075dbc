/*
 * Keeps one shared instance of each of six amount-rounding strategies and looks one up by its
 * Name, ignoring case.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 元角分抹零选择器
    /// </summary>
    public static class ScrapeMain
    {
        /// <summary>
        /// These instances are shared, so every Get call for a given name returns the same object.
        /// </summary>
        public static readonly RoundCents _RoundCents = new RoundCents();
        public static readonly RoundJiao _RoundJiao = new RoundJiao();
        public static readonly ScrapeFen _ScrapeFen = new ScrapeFen();
        public static readonly ScrapeJiao _ScrapeJiao = new ScrapeJiao();
        public static readonly UnScrape _UnScrape = new UnScrape();
        public static readonly RoundYuan _RoundYuan = new RoundYuan();

        /// <summary>
        /// 全部元角分抹零方法列表
        /// </summary>
        public static IEnumerable<String> All
        {
            // A new array is built on each read, listing the names in the same order Get tests
            // them.
            get { return new String[] { _RoundCents.Name, _RoundJiao.Name, _ScrapeFen.Name, _ScrapeJiao.Name, _UnScrape.Name, _RoundYuan.Name }; }
        }

        /// <summary>
        /// 获取指定的元角分抹零方法
        /// </summary>
        /// <param name="name">元角分抹零方法的名称</param>
        /// <returns></returns>
        public static IScrape Get(String name)
        {
            // Names are tested in a fixed order and the first case-insensitive match wins; an
            // unknown or null name yields null, so callers must check the result.
            if (_RoundCents.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                return _RoundCents;
            else if (_RoundJiao.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                return _RoundJiao;
            else if (_ScrapeFen.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                return _ScrapeFen;
            else if (_ScrapeJiao.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                return _ScrapeJiao;
            else if (_UnScrape.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                return _UnScrape;
            else if (_RoundYuan.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                return _RoundYuan;
            else
                return null;
        }

    } //end ScrapeMain
}
