namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 询问结果：Y/N 为本次是/否，AY/AN 为全部是/全部否（之后不再询问）。
    /// </summary>
    public enum YNType
    {
        Ask,
        Y,
        N,
        AY,
        AN,
        未知 = Ask,
        否 = N,
        全部忽略 = AN
    }

    /// <summary>
    /// 日期选择器的日期范围类型；同义的名称取同一个值。
    /// </summary>
    public enum DateSelectorType
    {
        /// <summary>
        /// 不限日期（日期为空）
        /// </summary>
        None,
        All = None,
        所有时间 = None,
        NoDate = None,
        Null = None,
        未知 = None,

        /// <summary>
        /// 自定义：保留当前输入的日期
        /// </summary>
        Custom,
        自定义 = Custom,

        /// <summary>
        /// 今天
        /// </summary>
        Today,
        今天 = Today,
        ToDay = Today,
        ThisToday = Today,
        ThisDay = Today,
        Day = Today,
        按天 = Today,
        Date = Today,
        SaleDate = Today,
        SalesDate = Today,
        LastSalDt = Today,
        YYYY_MM_DD = Today,
        Horizontal = Today,
        Current = Today,

        /// <summary>
        /// 本周（周一至周日）
        /// </summary>
        Week,
        CurrentWeek = Week,

        /// <summary>
        /// 本月（1日至月末）
        /// </summary>
        Month,
        本月 = Month,
        ThisMonth = Month,
        THIS_MONTH = Month,
        CurMonth = Month,
        DateMonth = Month,
        MonthDay = Month,
        MonthDays = Month,
        AccountMounth = Month,

        /// <summary>
        /// 最近七天（含今天）
        /// </summary>
        RecentlySevenDays,

        /// <summary>
        /// 最近一个月
        /// </summary>
        最近一个月,
        PAST_ONE_MONTH = 最近一个月,
        LastMonths = 最近一个月,

        /// <summary>
        /// 最近一年
        /// </summary>
        LastYear,
        近一年 = LastYear,

        /// <summary>
        /// 去年同月1日至本月末
        /// </summary>
        AYearAgoToThisMonth
    }
}
