/*
 * Holds one row of bill, goods and price data (original and adjusted price), with change
 * notification and single-level edit rollback. Each setter stores a value only when it differs
 * from the current one, then calls OnChange, which raises Changed with the field's EventFlag and
 * PropertyChanged with the matching property name. BeginEdit snapshots the fields into bak through
 * Copy, CancelEdit copies them back, and EndEdit drops the snapshot; these three raise only
 * Changed. Copy writes fields directly, so it fires no events.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClassAttribute("GARTEDOR.MOD.GoodsPriceAdjustQuery")]
	public class GoodsPriceAdjustQuery : IEditableObject, INotifyPropertyChanged
	{
		/// <summary>
		/// The Fld members must be the "Fld" prefix followed by the exact property name, because
		/// OnChange builds the PropertyChanged name by cutting off the first three characters.
		/// </summary>
		public enum EventFlag
		{
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldType,
			FldBillNo,
			FldBillDate,
			FldPriceTypeName,
			FldGoodsId,
			FldGoodsNo,
			FldGoodsName,
			FldOriginalPrice,
			FldAdjustedPrice,
		}

		public delegate void ChangedHandler(GoodsPriceAdjustQuery src, EventFlag flag);

		public event ChangedHandler Changed;
		public event PropertyChangedEventHandler PropertyChanged;

		private string type;
		private string billNo;
		private DateTime billDate;
		private string priceTypeName;
		private string goodsId;
		private string goodsNo;
		private string goodsName;
		private double originalPrice;
		private double adjustedPrice;

		/// <summary>
		/// Snapshot taken by BeginEdit; null means no edit is in progress.
		/// </summary>
		[NonSerialized]
		private GoodsPriceAdjustQuery bak = null;

		public string Type
		{
			get { return type; }
			set
			{

				if (!object.Equals(type, value))
				{
					type = value;
					OnChange(EventFlag.FldType);
				}
			}
		}

		public string BillNo
		{
			get { return billNo; }
			set
			{

				if (!object.Equals(billNo, value))
				{
					billNo = value;
					OnChange(EventFlag.FldBillNo);
				}
			}
		}

		public DateTime BillDate
		{
			get { return billDate; }
			set
			{

				if (!object.Equals(billDate, value))
				{
					billDate = value;
					OnChange(EventFlag.FldBillDate);
				}
			}
		}

		/// <summary>
		/// Returns null for an unset date (DateTime's default value); otherwise gives the date
		/// only, as four-digit year, month and day joined by hyphens, with the time dropped.
		/// </summary>
		public string BillDateText
		{
			get
			{
				if (this.billDate == default(DateTime)) return null;
				return this.billDate.ToString("yyyy-MM-dd");
			}
		}

		public string PriceTypeName
		{
			get { return priceTypeName; }
			set
			{

				if (!object.Equals(priceTypeName, value))
				{
					priceTypeName = value;
					OnChange(EventFlag.FldPriceTypeName);
				}
			}
		}

		public string GoodsId
		{
			get { return goodsId; }
			set
			{

				if (!object.Equals(goodsId, value))
				{
					goodsId = value;
					OnChange(EventFlag.FldGoodsId);
				}
			}
		}

		public string GoodsNo
		{
			get { return goodsNo; }
			set
			{

				if (!object.Equals(goodsNo, value))
				{
					goodsNo = value;
					OnChange(EventFlag.FldGoodsNo);
				}
			}
		}

		public string GoodsName
		{
			get { return goodsName; }
			set
			{

				if (!object.Equals(goodsName, value))
				{
					goodsName = value;
					OnChange(EventFlag.FldGoodsName);
				}
			}
		}

		public double OriginalPrice
		{
			get { return originalPrice; }
			set
			{

				// object.Equals boxes both doubles and uses Double.Equals, so assigning NaN over
				// NaN counts as no change and raises no event, and 0.0 and -0.0 also compare
				// equal.
				if (!object.Equals(originalPrice, value))
				{
					originalPrice = value;
					OnChange(EventFlag.FldOriginalPrice);
				}
			}
		}

		public double AdjustedPrice
		{
			get { return adjustedPrice; }
			set
			{

				if (!object.Equals(adjustedPrice, value))
				{
					adjustedPrice = value;
					OnChange(EventFlag.FldAdjustedPrice);
				}
			}
		}


		public GoodsPriceAdjustQuery Copy()
		{
			GoodsPriceAdjustQuery o = new GoodsPriceAdjustQuery();
			o.Copy(this);
			return o;
		}
		public void Copy(GoodsPriceAdjustQuery src)
		{
			this.type = src.type;
			this.billNo = src.billNo;
			this.billDate = src.billDate;
			this.priceTypeName = src.priceTypeName;
			this.goodsId = src.goodsId;
			this.goodsNo = src.goodsNo;
			this.goodsName = src.goodsName;
			this.originalPrice = src.originalPrice;
			this.adjustedPrice = src.adjustedPrice;
		}

		/// <summary>
		/// A second BeginEdit while a snapshot exists is ignored, so the first snapshot stays the
		/// rollback point.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (bak == null)
			{
				bak = Copy();
				OnChange(EventFlag.BeginEdit);
			}
		}
		void IEditableObject.CancelEdit()
		{
			if (bak != null)
			{
				// Fields are restored through Copy, not the setters, so no PropertyChanged is
				// raised for the reverted values; listeners get only the CancelEdit flag on
				// Changed.
				Copy(bak);
				bak = null;
				OnChange(EventFlag.CancelEdit);
			}
		}
		void IEditableObject.EndEdit()
		{
			if (bak != null)
			{
				bak = null;
				OnChange(EventFlag.EndEdit);
			}
		}
		protected void OnChange(EventFlag flag)
		{
			if (Changed != null) Changed(this, flag);
			if (PropertyChanged != null)
			{
				switch (flag)
				{
					case EventFlag.BeginEdit:
					case EventFlag.CancelEdit:
					case EventFlag.EndEdit:
						break;
					default:
						// Example: FldBillNo becomes "BillNo", the name of the property that
						// changed.
						PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
						break;
				}
			}
		}

		public override bool Equals(Object o)
		{
			if (o == null) return false;
			if (!(o is GoodsPriceAdjustQuery)) return false;

			GoodsPriceAdjustQuery src = o as GoodsPriceAdjustQuery;
			return object.Equals(type, src.type)
				&& object.Equals(billNo, src.billNo)
				&& object.Equals(billDate, src.billDate)
				&& object.Equals(priceTypeName, src.priceTypeName)
				&& object.Equals(goodsId, src.goodsId)
				&& object.Equals(goodsNo, src.goodsNo)
				&& object.Equals(goodsName, src.goodsName)
				&& object.Equals(originalPrice, src.originalPrice)
				&& object.Equals(adjustedPrice, src.adjustedPrice);
		}
		/// <summary>
		/// Hashes only billNo; objects equal under Equals share billNo and so hash alike, and a
		/// null billNo hashes to 0.
		/// </summary>
		public override int GetHashCode()
		{
			return billNo == null ? 0 : billNo.GetHashCode();
		}
	}
}
