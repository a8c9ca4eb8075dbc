/*
 * Extends Barcode with a count, a valid count, a unit price and a selection flag, and notifies
 * listeners only when the valid count is assigned.
 */
using GARTEDOR.MOD;
using System;

namespace GARTEDOR.SelectData
{
    public class BarcodeInfo : Barcode
    {
        public event System.EventHandler ValQtyChanged;
        private void RaiseEvent(string flag)
        {
            // Handlers get this instance as sender and null event args, and the event fires on
            // every assignment, even when the value is unchanged.
            if (ValQtyChanged != null)
                ValQtyChanged(this, null);
        }

        private int qty;

        public int Qty
        {
            get { return qty; }
            set { qty = value; }
        }


        int valQty;
        /// <summary>
        /// 有效数量
        /// </summary>
        public int ValQty
        {
            get { return valQty; }
            set
            {
                // The value is stored before the event is raised so that handlers read the new
                // value.
                valQty = value;
                RaiseEvent("ValQty");
            }
        }


        double price;
        /// <summary>
        /// 单价
        /// </summary>
		public double Price
		{
			get { return price; }
			set { price = value; }
		}

        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }
        
    }
}
