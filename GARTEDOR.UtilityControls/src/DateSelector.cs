/*
 * Keeps a begin and end date in step with the text of a drop-down editor. Picking a preset item
 * computes a range from today, typing two dates joined by the separator sets a custom range, and
 * clearing the text marks the dates empty. Every text change made by code goes through SetText,
 * whose updating flag stops the EditValueChanged handler from reparsing text the control wrote
 * itself. Each computed or parsed range passes through SetDates, which cuts both dates to
 * midnight, redraws the text and raises DateChanged. ControlUtil.Map reads BeginDate and EndDate
 * into the fields named here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    public delegate void DateChangedHandler(object sender, DateTime beginDate, DateTime endDate);

    /// <summary>
    /// 日期范围选择器。下拉选择常用范围，或按“yyyy年M月d日 — yyyy年M月d日”直接输入。
    /// BeginDateFieldName/EndDateFieldName 是 ControlUtil.Map 填写查询对象时使用的字段名。
    /// </summary>
    public class DateSelector : ComboBoxEdit, IControlExpand
    {
        private const string FORMAT = "yyyy年M月d日";
        private const string SEPARATOR = " — ";

        /// <summary>
        /// ITEM_TEXTS and ITEM_TYPES are parallel arrays: the item at index i selects the type at
        /// index i, so both must keep the same length and order. Custom and AYearAgoToThisMonth
        /// have no item and are reached only through code or typed text.
        /// </summary>
        private static readonly string[] ITEM_TEXTS = { "今天", "本周", "本月", "最近七天", "最近一个月", "最近一年", "所有时间" };
        private static readonly DateSelectorType[] ITEM_TYPES = {
            DateSelectorType.Today, DateSelectorType.Week, DateSelectorType.Month, DateSelectorType.RecentlySevenDays,
            DateSelectorType.最近一个月, DateSelectorType.LastYear, DateSelectorType.None };

        private DateSelectorType dateSelectorType = DateSelectorType.None;
        private DateTime beginDate;
        private DateTime endDate;
        private bool isDateNull = true;
        private bool readOnly;
        /// <summary>
        /// True only while SetText assigns EditValue, so the change handler ignores text the
        /// control wrote itself.
        /// </summary>
        private bool updating;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color FoucusColor;

        public string BeginDateFieldName { get; set; }
        public string EndDateFieldName { get; set; }

        /// <summary>
        /// 日期范围改变时触发
        /// </summary>
        public event DateChangedHandler DateChanged;

        public DateSelector()
        {
            Properties.Items.AddRange(ITEM_TEXTS);
            EditValueChanged += DateSelector_EditValueChanged;
            ControlCommonDefine.AttachFocusColor(this);
        }

        public DateSelector(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 设置类型即按今天计算出对应的日期范围；None 清空日期，Custom 保留已有日期。
        /// </summary>
        public DateSelectorType DateSelectorType
        {
            get { return dateSelectorType; }
            set
            {
                dateSelectorType = value;
                DateTime today = DateTime.Today;
                switch (value)
                {
                    case DateSelectorType.None:
                        IsDateNull = true;
                        break;
                    case DateSelectorType.Custom:
                        break;
                    case DateSelectorType.Today:
                        SetDates(today, today);
                        break;
                    case DateSelectorType.Week:
                        // Counts back to Monday: (DayOfWeek + 6) % 7 is 0 for Monday and 6 for
                        // Sunday, so Sunday 2024-03-10 gives the week 2024-03-04 to 2024-03-10.
                        DateTime monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                        SetDates(monday, monday.AddDays(6));
                        break;
                    case DateSelectorType.Month:
                        DateTime first = new DateTime(today.Year, today.Month, 1);
                        // The last day is the first of next month minus one day; for example,
                        // February 2024 gives 2024-02-01 to 2024-02-29.
                        SetDates(first, first.AddMonths(1).AddDays(-1));
                        break;
                    case DateSelectorType.RecentlySevenDays:
                        // Six days back plus today makes seven days inclusive.
                        SetDates(today.AddDays(-6), today);
                        break;
                    case DateSelectorType.最近一个月:
                        SetDates(today.AddMonths(-1), today);
                        break;
                    case DateSelectorType.LastYear:
                        SetDates(today.AddYears(-1), today);
                        break;
                    case DateSelectorType.AYearAgoToThisMonth:
                        // From 2024-03-15 this gives 2023-03-01 to 2024-03-31, running from the
                        // first of the month a year back to the end of the current month.
                        DateTime thisMonth = new DateTime(today.Year, today.Month, 1);
                        SetDates(thisMonth.AddYears(-1), thisMonth.AddMonths(1).AddDays(-1));
                        break;
                }
            }
        }

        /// <summary>
        /// 开始日期；日期为空时为 DateTime 默认值
        /// </summary>
        [Browsable(false)]
        public DateTime BeginDate
        {
            // While empty, the stored dates are hidden rather than cleared, so ControlUtil.Map
            // sees the default value and skips them.
            get { return isDateNull ? default(DateTime) : beginDate; }
        }

        /// <summary>
        /// 结束日期；日期为空时为 DateTime 默认值
        /// </summary>
        [Browsable(false)]
        public DateTime EndDate
        {
            get { return isDateNull ? default(DateTime) : endDate; }
        }

        /// <summary>
        /// 日期是否为空；设为 true 清空显示的日期。
        /// </summary>
        public bool IsDateNull
        {
            get { return isDateNull; }
            set
            {
                isDateNull = value;
                // Only true clears the text; setting false exposes the last stored dates again
                // without redrawing the text, and neither case raises DateChanged.
                if (value)
                {
                    SetText("");
                }
            }
        }

        /// <summary>
        /// 指定日期范围，类型变为自定义
        /// </summary>
        public void SetCustomDate(DateTime begin, DateTime end)
        {
            dateSelectorType = DateSelectorType.Custom;
            SetDates(begin, end);
        }

        private void SetDates(DateTime begin, DateTime end)
        {
            beginDate = begin.Date;
            endDate = end.Date;
            isDateNull = false;
            // The text uses the same format and separator that the change handler parses, so a
            // range shown here can be typed back in unchanged.
            SetText(beginDate.ToString(FORMAT) + SEPARATOR + endDate.ToString(FORMAT));
            if (DateChanged != null)
            {
                // Raised after the fields are set, so handlers that read BeginDate or EndDate see
                // the new range.
                DateChanged(this, beginDate, endDate);
            }
        }

        private void SetText(string text)
        {
            updating = true;
            try
            {
                EditValue = text;
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// 用户选了下拉项或输入了文字：下拉项按类型计算，输入的范围转为自定义日期，清空则日期为空。
        /// </summary>
        private void DateSelector_EditValueChanged(object sender, EventArgs e)
        {
            if (updating) return;
            string text = EditValue == null ? "" : EditValue.ToString().Trim();
            int item = Array.IndexOf(ITEM_TEXTS, text);
            if (item >= 0)
            {
                // Assigning the property rather than the field computes the range, and its
                // SetDates replaces the item text with the dates, so the box shows the range
                // instead of the chosen item.
                DateSelectorType = ITEM_TYPES[item];
                return;
            }
            if (text.Length == 0)
            {
                // Clearing by hand sets the fields directly, so unlike the other paths no
                // DateChanged is raised.
                dateSelectorType = DateSelectorType.None;
                isDateNull = true;
                return;
            }
            // Splitting on the trimmed separator lets the spaces around it vary, so
            // "2024年3月1日—2024年3月5日" parses as well.
            string[] parts = text.Split(new string[] { SEPARATOR.Trim() }, StringSplitOptions.None);
            DateTime begin, end;
            // Text that does not parse as exactly two dates leaves the previous dates and type as
            // they were.
            if (parts.Length == 2
                && DateTime.TryParseExact(parts[0].Trim(), FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out begin)
                && DateTime.TryParseExact(parts[1].Trim(), FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
            {
                SetCustomDate(begin, end);
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                ControlCommonDefine.SetReadOnly(this, value);
            }
        }

        public void ResetControl()
        {
            DateSelectorType = DateSelectorType.None;
        }
    }
}
