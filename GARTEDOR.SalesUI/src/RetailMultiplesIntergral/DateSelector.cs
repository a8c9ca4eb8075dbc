/*
 * Shows day numbers as a checked list, 1 to 7 in week mode or 1 to 31 in month mode, and mirrors
 * the checked ones as a comma-separated string in Dates. Setting SelectMode or Dates calls Init to
 * rebuild the items when the count differs, then Bind checks the items whose values appear in the
 * given array, found through _map. A user check runs the handler, which rebuilds the string and
 * assigns it to Dates; the setter detaches the handler while it re-applies the checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace GARTEDOR.SalesUI.RetailMultiplesIntergral
{
    public partial class DateSelector : UserControl
    {
        public DateSelector()
        {
            InitializeComponent();
        }

        public enum SelectType
        {
            Week,
            Month
        }
        private SelectType selectMode;
        private string dates;
        [Browsable(true)]
        public SelectType SelectMode
        {
            get { return selectMode; }
            set { 
                selectMode = value;
                switch(value)
                {
                    case SelectType.Week :
                        Init(7);
                        break;
                    case SelectType.Month :
                        Init(31);
                        break; 
                }
            }
        }
        [Bindable(true)]
        public string Dates
        {
            get { return dates; }
            set { 
                dates = value;
                // Init returns early when the item count already matches the mode, so the existing
                // items and _map entries are reused.
                Init(selectMode==SelectType.Week?7:31);
                checkedListBox.ItemCheck -= new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkedListBox_ItemCheck);
                // This reset covers an empty or null string, where Bind is never reached.
                foreach (var item in _map.Values)
                    item.CheckState = CheckState.Unchecked;
                if (!string.IsNullOrEmpty(dates))
                {
                    var data = dates.Split(',');
                    Bind(data);
                }
                checkedListBox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkedListBox_ItemCheck);
            }
        }
        /// <summary>
        /// Keys are the item values "1" to "N", pointing at the same objects held in the list. Bind
        /// needs exact matches: from "1, 3" the entry " 3" finds no key.
        /// </summary>
        private Dictionary<string, CheckedListBoxItem> _map = new Dictionary<string, CheckedListBoxItem>();

        /// <summary>
        /// Only the check states change here; the dates field is left as it was until a user check
        /// rewrites it.
        /// </summary>
        public void LoadWeek(string[] dates)
        {
            SelectMode = SelectType.Week;
            Bind(dates);

        }

        public void LoadMonth(string[] dates)
        {
            SelectMode = SelectType.Month;
            Bind(dates);
        }

        private void Bind(string[] dates)
        {
            if (dates == null)
                return; 
            foreach (var item in _map.Values)
                item.CheckState = CheckState.Unchecked;
            foreach (string date in dates)
            {
                if (_map.ContainsKey(date))
                {
                    CheckedListBoxItem item = _map[date];
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// For 7, this builds items and keys "1" to "7". The designer's single "1" item makes the
        /// first call always rebuild.
        /// </summary>
        private void Init(int date)
        {
            if (checkedListBox.Items.Count == date)
                return;
            checkedListBox.ItemCheck -= new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkedListBox_ItemCheck);
            checkedListBox.Items.Clear();
            _map.Clear();
            for (int i = 1; i < date + 1; i++)
            {
                CheckedListBoxItem item = new CheckedListBoxItem();
                item.Value = i.ToString();
                item.CheckState = CheckState.Unchecked;
                this.checkedListBox.Items.Add(item);
                _map.Add(i.ToString(), item);
            }
            checkedListBox.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(checkedListBox_ItemCheck);
        }

        /// <summary>
        /// With items 2 and 5 checked, the result is "2,5", in list order rather than click order.
        /// </summary>
        private void checkedListBox_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            StringBuilder str = new StringBuilder();
            foreach (CheckedListBoxItem item in checkedListBox.Items)
            {
                if (item.CheckState != CheckState.Checked)
                    continue;
                if(str.Length==0)
                    str.Append(item.Value.ToString());
                else
                {
                    str.Append(",");
                    str.Append(item.Value.ToString());
                }

            }
            this.Dates = str.ToString();
        }
    }
}
