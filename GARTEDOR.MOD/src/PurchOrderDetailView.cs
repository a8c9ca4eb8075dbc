/*
 * Holds one detail row whose twenty quantity cells are stored as text, and keeps SubTotal equal to
 * the numeric sum of those cells. Each cell setter that receives a different value calls OnChange
 * with FldQty. The override forwards the flag to the base class and then, for rows with a real
 * BillId, recomputes SubTotal before passing the row to PurchOrderCalc.ReCalc. RaiseSubTotalChange
 * enters the same path without editing a cell, and GetValue and SetValue reach members by name
 * through Reflect.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    /// <summary>
    /// 尺码横排的明细行: Property_1..Property_20 为各尺码数量 (文本), SubTotal 为其合计。
    /// </summary>
    public sealed class PurchOrderDetailView : PurchOrderDetail
    {
        /// <summary>
        /// Backing field for the first cell. All twenty cell fields follow the same pattern and may
        /// hold null, empty or non-numeric text, which ReCalSubtotal counts as zero.
        /// </summary>
        private string _Property_1;
        /// <summary>
        /// The second Display argument rises by one per cell, from 6 here to 25 on Property_20,
        /// with 26 on SubTotal. The first argument is empty for every cell.
        /// </summary>
        [Display("", 6)]
        public string Property_1
        {
            get { return _Property_1; }
            // Strings compare by value, so assigning the same text again raises nothing. Any real
            // change, including to or from null, starts the FldQty recalculation path.
            set { if (_Property_1 != value) { _Property_1 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_2;
        [Display("", 7)]
        public string Property_2
        {
            get { return _Property_2; }
            set { if (_Property_2 != value) { _Property_2 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_3;
        [Display("", 8)]
        public string Property_3
        {
            get { return _Property_3; }
            set { if (_Property_3 != value) { _Property_3 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_4;
        [Display("", 9)]
        public string Property_4
        {
            get { return _Property_4; }
            set { if (_Property_4 != value) { _Property_4 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_5;
        [Display("", 10)]
        public string Property_5
        {
            get { return _Property_5; }
            set { if (_Property_5 != value) { _Property_5 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_6;
        [Display("", 11)]
        public string Property_6
        {
            get { return _Property_6; }
            set { if (_Property_6 != value) { _Property_6 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_7;
        [Display("", 12)]
        public string Property_7
        {
            get { return _Property_7; }
            set { if (_Property_7 != value) { _Property_7 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_8;
        [Display("", 13)]
        public string Property_8
        {
            get { return _Property_8; }
            set { if (_Property_8 != value) { _Property_8 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_9;
        [Display("", 14)]
        public string Property_9
        {
            get { return _Property_9; }
            set { if (_Property_9 != value) { _Property_9 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_10;
        [Display("", 15)]
        public string Property_10
        {
            get { return _Property_10; }
            set { if (_Property_10 != value) { _Property_10 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_11;
        [Display("", 16)]
        public string Property_11
        {
            get { return _Property_11; }
            set { if (_Property_11 != value) { _Property_11 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_12;
        [Display("", 17)]
        public string Property_12
        {
            get { return _Property_12; }
            set { if (_Property_12 != value) { _Property_12 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_13;
        [Display("", 18)]
        public string Property_13
        {
            get { return _Property_13; }
            set { if (_Property_13 != value) { _Property_13 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_14;
        [Display("", 19)]
        public string Property_14
        {
            get { return _Property_14; }
            set { if (_Property_14 != value) { _Property_14 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_15;
        [Display("", 20)]
        public string Property_15
        {
            get { return _Property_15; }
            set { if (_Property_15 != value) { _Property_15 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_16;
        [Display("", 21)]
        public string Property_16
        {
            get { return _Property_16; }
            set { if (_Property_16 != value) { _Property_16 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_17;
        [Display("", 22)]
        public string Property_17
        {
            get { return _Property_17; }
            set { if (_Property_17 != value) { _Property_17 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_18;
        [Display("", 23)]
        public string Property_18
        {
            get { return _Property_18; }
            set { if (_Property_18 != value) { _Property_18 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_19;
        [Display("", 24)]
        public string Property_19
        {
            get { return _Property_19; }
            set { if (_Property_19 != value) { _Property_19 = value; OnChange(EventFlag.FldQty); } }
        }
        private string _Property_20;
        [Display("", 25)]
        public string Property_20
        {
            get { return _Property_20; }
            set { if (_Property_20 != value) { _Property_20 = value; OnChange(EventFlag.FldQty); } }
        }
        /// <summary>
        /// Cached sum of the cells. ReCalSubtotal overwrites it on every recalculation, so a value
        /// stored through the setter lasts only until the next change.
        /// </summary>
        private double _SubTotal;
        [Display("小计", 26)]
        public double SubTotal
        {
            get { return _SubTotal; }
            // Unlike the cell setters, this one raises no change, so assigning SubTotal does not
            // start PurchOrderCalc.
            set { _SubTotal = value; }
        }
        /// <summary>
        /// Plain storage with no change notification.
        /// </summary>
        private string _ColorOfC;
        public string ColorOfC
        {
            get { return _ColorOfC; }
            set { _ColorOfC = value; }
        }
        /// <summary>
        /// Runs the same FldQty path a cell edit would, without changing any cell, so SubTotal and
        /// the PurchOrderCalc results are rebuilt from the current values.
        /// </summary>
        public void RaiseSubTotalChange()
        {
            OnChange(EventFlag.FldQty);
        }
        /// <summary>
        /// Reads a member by its name through Reflect, giving one entry point for all twenty cells
        /// instead of twenty property accesses.
        /// </summary>
        public object GetValue(string fieldName)
        {
            return Reflect.GetValue(this, fieldName);
        }
        /// <summary>
        /// Writes a member by name through Reflect; the counterpart of GetValue.
        /// </summary>
        public void SetValue(string fieldName, object value)
        {
            Reflect.SetValue(this, fieldName, value);
        }
        /// <summary>
        /// Because this overrides the base method, every OnChange call on this row runs here,
        /// whatever the flag, not only the FldQty calls from the cells.
        /// </summary>
        protected override void OnChange(PurchOrderDetail.EventFlag flag)
        {
            // The base handling runs before the recalculation below, so anything it does still
            // sees the SubTotal from before this change.
            base.OnChange(flag);
            // 汇总行的 BillId 为空 Guid, 不重算
            if (!(BillId == Guid.Empty.ToString()))
            {
                // SubTotal is refreshed first, so it already matches the current cells when the
                // row is handed to PurchOrderCalc.ReCalc.
                ReCalSubtotal();
                PurchOrderCalc.ReCalc(this, flag);
            }
        }
        /// <summary>
        /// Sums every cell that parses as a double and skips the rest, so null, empty or text such
        /// as "abc" adds nothing and never throws. Example: cells "3", "", "2.5" and "abc", with
        /// the others null, give 3 + 2.5 = 5.5. Parsing uses the current culture, so the decimal
        /// separator follows the machine settings.
        /// </summary>
        public void ReCalSubtotal()
        {
            double total = 0;
            double num;
            if (double.TryParse(_Property_1, out num)) total += num;
            if (double.TryParse(_Property_2, out num)) total += num;
            if (double.TryParse(_Property_3, out num)) total += num;
            if (double.TryParse(_Property_4, out num)) total += num;
            if (double.TryParse(_Property_5, out num)) total += num;
            if (double.TryParse(_Property_6, out num)) total += num;
            if (double.TryParse(_Property_7, out num)) total += num;
            if (double.TryParse(_Property_8, out num)) total += num;
            if (double.TryParse(_Property_9, out num)) total += num;
            if (double.TryParse(_Property_10, out num)) total += num;
            if (double.TryParse(_Property_11, out num)) total += num;
            if (double.TryParse(_Property_12, out num)) total += num;
            if (double.TryParse(_Property_13, out num)) total += num;
            if (double.TryParse(_Property_14, out num)) total += num;
            if (double.TryParse(_Property_15, out num)) total += num;
            if (double.TryParse(_Property_16, out num)) total += num;
            if (double.TryParse(_Property_17, out num)) total += num;
            if (double.TryParse(_Property_18, out num)) total += num;
            if (double.TryParse(_Property_19, out num)) total += num;
            if (double.TryParse(_Property_20, out num)) total += num;
            // The field is set directly, so the sum is stored without another change notification
            // and without a second call into OnChange.
            _SubTotal = total;
        }
    }
}
