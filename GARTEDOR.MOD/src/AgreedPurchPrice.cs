/*
 * Holds one supplier and goods purchase price record as a bindable entity. Each setter normalizes
 * its value and skips the update when it equals the stored one; otherwise it calls OnChange, which
 * marks the object modified and raises PropertyChanged and Changed. The IEditableObject methods
 * keep a field-by-field snapshot in bak: Copy takes it on BeginEdit and Copy(bak) writes it back
 * on CancelEdit, so an edit can be rolled back without raising per-field events. Verify checks the
 * two required keys and their encoded length. Equals compares every data field, while GetHashCode
 * uses only pkId.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace GARTEDOR.MOD
{
	#region AgreedPurchPrice
	/// <summary>
	/// 供应商 商品禁采信息
	/// </summary>
	[JavaClass("GARTEDOR.MOD.AgreedPurchPrice")]
	public class AgreedPurchPrice : IEditableObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Snapshot taken by BeginEdit. Non-null means an edit is open, and CancelEdit restores the
		/// fields from it.
		/// </summary>
		[NonSerialized] private AgreedPurchPrice bak;
		/// <summary>
		/// Set by every field change through OnChange. The edit methods, Copy and CancelEdit leave
		/// it unchanged, so after a rollback it stays true.
		/// </summary>
		[NonSerialized] private bool isModified;
		/// <summary>
		/// 返回是否已被修改, 通过调用 AcceptChanges 方法重置为 false
		/// </summary>
		public bool IsModified
		{
			get { return this.isModified; }
			set { isModified = value; }
		}
		/// <summary>
		/// 对象发成改变时触发事件
		/// </summary>
		public event ChangedHandler Changed;
		/// <summary>
		/// 下级对象发生改变时触发事件
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#region 事件
		/// <summary>
		/// Changed事件标志
		/// </summary>
		public enum EventFlag
		{
			/// <summary>
			/// 进入编辑
			/// </summary>
			BeginEdit,
			/// <summary>
			/// 取消编辑
			/// </summary>
			CancelEdit,
			/// <summary>
			/// 结束编辑
			///  相当于保存
			/// </summary>
			EndEdit,
			/// <summary>
			/// PkId字段被修改
			/// </summary>
			FldPkId,
			/// <summary>
			/// SupplierId字段被修改
			/// </summary>
			FldSupplierId,
			/// <summary>
			/// GoodsId字段被修改
			/// </summary>
			FldGoodsId,
			/// <summary>
			/// AgreementPurchPrice字段被修改
			/// </summary>
			FldAgreementPurchPrice,
			/// <summary>
			/// MaxPurchPrice字段被修改
			/// </summary>
			FldMaxPurchPrice,
			/// <summary>
			/// MinPurchPrice字段被修改
			/// </summary>
			FldMinPurchPrice,
			/// <summary>
			/// LastPurchPrice字段被修改
			/// </summary>
			FldLastPurchPrice,
			/// <summary>
			/// LastPurchOrderNo字段被修改
			/// </summary>
			FldLastPurchOrderNo,
			/// <summary>
			/// SpePurchPrice字段被修改
			/// </summary>
			FldSpePurchPrice,
			/// <summary>
			/// SpePurchPriceBegindate字段被修改
			/// </summary>
			FldSpePurchPriceBegindate,
			/// <summary>
			/// SpePurchPriceEnddate字段被修改
			/// </summary>
			FldSpePurchPriceEnddate,
			/// <summary>
			/// Version字段被修改
			/// </summary>
			FldVersion,
			/// <summary>
			/// CompanyId字段被修改
			/// </summary>
			FldCompanyId,
			/// <summary>
			/// GoodsNoOfG字段被修改
			/// </summary>
			FldGoodsNoOfG,
			/// <summary>
			/// GoodsNameOfG字段被修改
			/// </summary>
			FldGoodsNameOfG,
			/// <summary>
			/// BarcodeOfG字段被修改
			/// </summary>
			FldBarcodeOfG,
			/// <summary>
			/// SupplierNoOfS字段被修改
			/// </summary>
			FldSupplierNoOfS,
			/// <summary>
			/// SupplierNameOfS字段被修改
			/// </summary>
			FldSupplierNameOfS,
			/// <summary>
			/// PurchPriceOfB字段被修改
			/// </summary>
			FldPurchPriceOfB,
		}

		/// <summary>
		/// Changed事件处理器
		/// </summary>
		public delegate void ChangedHandler(AgreedPurchPrice src, EventFlag flag);
		/// <summary>
		/// 激发 Changed统一处理
		/// </summary>
		protected void OnChange(EventFlag flag)
		{
			// Edit-state flags only reach Changed. Every other flag is a field flag, which also
			// marks the object modified and reaches PropertyChanged.
			switch (flag)
			{
				case EventFlag.BeginEdit:
				case EventFlag.CancelEdit:
				case EventFlag.EndEdit:
					break;
				default:
					isModified = true;
					// Strips the three-character prefix so the event carries the property name,
					// e.g. FldGoodsId becomes GoodsId. Any new field flag must keep the Fld prefix
					// and otherwise match its property name exactly, or bound views will not find
					// the property.
					if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
			}
			// Raised last, after isModified is set, so Changed handlers such as a containing list
			// already see the object marked modified.
			if (Changed != null) Changed(this, flag);
		}
		#endregion

		#region 公共属性
		private string pkId;
		/// <summary>
		/// 商品禁采信息
		/// </summary>
		public string PkId
		{
			get { return pkId; }
			set
			{
				// The value is trimmed before the comparison, so assigning " A1 " over "A1" counts
				// as no change and raises nothing, and null stays null rather than becoming empty.
				// Every string property below follows the same trim-then-compare rule.
				string s = value == null ? null : value.Trim();
				if(!object.Equals(pkId, s))
				{
					pkId = s;
					OnChange(EventFlag.FldPkId);
				}
			}
		}
		private string supplierId;
		/// <summary>
		/// 供应商
		/// </summary>
		public string SupplierId
		{
			get { return supplierId; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(supplierId, s))
				{
					supplierId = s;
					OnChange(EventFlag.FldSupplierId);
				}
			}
		}
		private string goodsId;
		/// <summary>
		/// 商品
		/// </summary>
		public string GoodsId
		{
			get { return goodsId; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(goodsId, s))
				{
					goodsId = s;
					OnChange(EventFlag.FldGoodsId);
				}
			}
		}
		private double agreementPurchPrice;
		/// <summary>
		/// 最高进价
		/// </summary>
		public double AgreementPurchPrice
		{
			get { return agreementPurchPrice; }
			set
			{
				// object.Equals boxes both doubles, so unlike ==, NaN counts as equal to NaN and
				// reassigning NaN raises no event. 0.0 and -0.0 also compare equal. Every double
				// property below compares the same way.
				if(!object.Equals(agreementPurchPrice, value))
				{
					agreementPurchPrice = value;
					OnChange(EventFlag.FldAgreementPurchPrice);
				}
			}
		}
		private double maxPurchPrice;
		/// <summary>
		/// 历史最高进价
		/// </summary>
		public double MaxPurchPrice
		{
			get { return maxPurchPrice; }
			set
			{
				if(!object.Equals(maxPurchPrice, value))
				{
					maxPurchPrice = value;
					OnChange(EventFlag.FldMaxPurchPrice);
				}
			}
		}
		private double minPurchPrice;
		/// <summary>
		/// 历史最低进价
		/// </summary>
		public double MinPurchPrice
		{
			get { return minPurchPrice; }
			set
			{
				if(!object.Equals(minPurchPrice, value))
				{
					minPurchPrice = value;
					OnChange(EventFlag.FldMinPurchPrice);
				}
			}
		}
		private double lastPurchPrice;
		/// <summary>
		/// 最近一次进价
		/// </summary>
		public double LastPurchPrice
		{
			get { return lastPurchPrice; }
			set
			{
				if(!object.Equals(lastPurchPrice, value))
				{
					lastPurchPrice = value;
					OnChange(EventFlag.FldLastPurchPrice);
				}
			}
		}
		private string lastPurchOrderNo;
		/// <summary>
		/// 最近一次采购单号
		/// </summary>
		public string LastPurchOrderNo
		{
			get { return lastPurchOrderNo; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(lastPurchOrderNo, s))
				{
					lastPurchOrderNo = s;
					OnChange(EventFlag.FldLastPurchOrderNo);
				}
			}
		}
		private double spePurchPrice;
		/// <summary>
		/// 特价价
		/// </summary>
		public double SpePurchPrice
		{
			get { return spePurchPrice; }
			set
			{
				if(!object.Equals(spePurchPrice, value))
				{
					spePurchPrice = value;
					OnChange(EventFlag.FldSpePurchPrice);
				}
			}
		}
		private DateTime spePurchPriceBegindate;
		/// <summary>
		/// 特价开始生效日期
		/// </summary>
		public DateTime SpePurchPriceBegindate
		{
			get { return spePurchPriceBegindate; }
			set
			{
				// DateTime equality compares ticks, so changing only the time of day still raises
				// FldSpePurchPriceBegindate.
				if(!object.Equals(spePurchPriceBegindate, value))
				{
					spePurchPriceBegindate = value;
					OnChange(EventFlag.FldSpePurchPriceBegindate);
				}
			}
		}
		/// <summary>
		/// 特价开始生效日期的文本表示形式
		/// </summary>
		public string SpePurchPriceBegindateText
		{
			get
			{
				// An unset date (the default, DateTime.MinValue) yields null instead of a year-one
				// string. Otherwise the time of day is dropped and only year, month and day are
				// shown. This property has no setter and no flag of its own, and it changes only
				// through SpePurchPriceBegindate.
				if(spePurchPriceBegindate == default(DateTime)) return null;
				return spePurchPriceBegindate.ToString("yyyy-MM-dd");
			}
		}
		private DateTime spePurchPriceEnddate;
		/// <summary>
		/// 特价结束生效日期
		/// </summary>
		public DateTime SpePurchPriceEnddate
		{
			get { return spePurchPriceEnddate; }
			set
			{
				if(!object.Equals(spePurchPriceEnddate, value))
				{
					spePurchPriceEnddate = value;
					OnChange(EventFlag.FldSpePurchPriceEnddate);
				}
			}
		}
		/// <summary>
		/// 特价结束生效日期的文本表示形式
		/// </summary>
		public string SpePurchPriceEnddateText
		{
			get
			{
				// Same rule as the begin date: the default DateTime gives null, and any other
				// value gives only its date part.
				if(spePurchPriceEnddate == default(DateTime)) return null;
				return spePurchPriceEnddate.ToString("yyyy-MM-dd");
			}
		}
		private DateTime version;
		/// <summary>
		/// 版本
		/// </summary>
		public DateTime Version
		{
			get { return version; }
			set
			{
				if(!object.Equals(version, value))
				{
					version = value;
					OnChange(EventFlag.FldVersion);
				}
			}
		}

		private string companyId;
		/// <summary>
		/// 供应商分店
		/// </summary>
		public string CompanyId
		{
			get { return companyId; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(companyId, s))
				{
					companyId = s;
					OnChange(EventFlag.FldCompanyId);
				}
			}
		}
		private string goodsNoOfG;
		/// <summary>
		/// 商品
		/// </summary>
		public string GoodsNoOfG
		{
			get { return goodsNoOfG; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(goodsNoOfG, s))
				{
					goodsNoOfG = s;
					OnChange(EventFlag.FldGoodsNoOfG);
				}
			}
		}
		private string goodsNameOfG;
		/// <summary>
		/// 商品
		/// </summary>
		public string GoodsNameOfG
		{
			get { return goodsNameOfG; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(goodsNameOfG, s))
				{
					goodsNameOfG = s;
					OnChange(EventFlag.FldGoodsNameOfG);
				}
			}
		}
		private string barcodeOfG;
		/// <summary>
		/// 商品
		/// </summary>
		public string BarcodeOfG
		{
			get { return barcodeOfG; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(barcodeOfG, s))
				{
					barcodeOfG = s;
					OnChange(EventFlag.FldBarcodeOfG);
				}
			}
		}
		private string supplierNoOfS;
		/// <summary>
		/// 供应商
		/// </summary>
		public string SupplierNoOfS
		{
			get { return supplierNoOfS; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(supplierNoOfS, s))
				{
					supplierNoOfS = s;
					OnChange(EventFlag.FldSupplierNoOfS);
				}
			}
		}
		private string supplierNameOfS;
		/// <summary>
		/// 供应商
		/// </summary>
		public string SupplierNameOfS
		{
			get { return supplierNameOfS; }
			set
			{
				string s = value == null ? null : value.Trim();
				if(!object.Equals(supplierNameOfS, s))
				{
					supplierNameOfS = s;
					OnChange(EventFlag.FldSupplierNameOfS);
				}
			}
		}
		private double purchPriceOfB;
		/// <summary>
		/// 零批进价
		/// </summary>
		public double PurchPriceOfB
		{
			get { return purchPriceOfB; }
			set
			{
				if(!object.Equals(purchPriceOfB, value))
				{
					purchPriceOfB = value;
					OnChange(EventFlag.FldPurchPriceOfB);
				}
			}
		}
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// 使得对象进入编辑状态, 类似事务的开始
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot. Repeated calls while an edit is open are
			// ignored, so nested calls keep the state from before the first one.
			if (bak == null)
			{
				bak = Copy();
				OnChange(EventFlag.BeginEdit);
			}
		}
		/// <summary>
		/// 取消修改, 类似事务的回滚
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (bak != null)
			{
				// Copy(AgreedPurchPrice) writes fields directly and bypasses the setters, so no
				// field events fire. Listeners learn of the rollback only through the single
				// CancelEdit flag.
				Copy(bak);
				bak = null;
				OnChange(EventFlag.CancelEdit);
			}
		}
		/// <summary>
		/// 结束编辑, 类似事务的提交
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (bak != null)
			{
				// Commits by dropping the snapshot, because the fields already hold the edited
				// values. A later BeginEdit will take a fresh snapshot.
				bak = null;
				OnChange(EventFlag.EndEdit);
			}
		}
		#endregion
		#region 对象扩充
		/// <summary>
		/// 校验主键是否正确填充
		/// </summary>
		public bool Verify(out string err)
		{
			// Discards the property name and returns only the message.
			string property;
			return this.Verify(out property, out err);
		}
		/// <summary>
		/// 校验实体属性是否正确填充, 如果发生错误则返回false, 并将错误属性名及错误信息存与 property error两参数上返回
		/// </summary>
		public bool Verify(out string property, out string err)
		{
			// Checks run in a fixed order and stop at the first failure: missing SupplierId,
			// missing GoodsId, SupplierId length, then GoodsId length. Empty counts as missing,
			// but a string of spaces cannot reach here because the setters trim it to empty.
			if (string.IsNullOrEmpty(supplierId))
			{
				property = "SupplierId";
				err = "请输入 供应商";
				return false;
			}
			if (string.IsNullOrEmpty(goodsId))
			{
				property = "GoodsId";
				err = "请输入 商品";
				return false;
			}
			// Length is measured in GB18030 bytes, not in characters. ASCII letters take one byte
			// and common Chinese characters two, so 36 ASCII characters pass but 19 Chinese
			// characters (38 bytes) fail.
			Encoding encoding = Encoding.GetEncoding("GB18030");
			if (supplierId != null && encoding.GetByteCount(supplierId) > 36)
			{
				property = "SupplierId";
				err = "供应商 长度溢出";
				return false;
			}
			if (goodsId != null && encoding.GetByteCount(goodsId) > 36)
			{
				property = "GoodsId";
				err = "商品 长度溢出";
				return false;
			}
			// On success both out values are set to null.
			property = null;
			err = null;
			return true;
		}

		/// <summary>
		/// 复制本对象, 该方法会返回克隆后的新对象
		/// </summary>
		public AgreedPurchPrice Copy()
		{
			// The new object starts with no subscribers, no snapshot and isModified false, and
			// then receives this object's field values.
			AgreedPurchPrice dest = new AgreedPurchPrice();
			dest.Copy(this);
			return dest;
		}
		/// <summary>
		/// 复制本对象
		/// </summary>
		public void Copy(AgreedPurchPrice src)
		{
			// Copies raw fields without going through the setters, so no events fire. This
			// object's isModified, bak and event subscribers stay as they were. A null src throws
			// NullReferenceException.
			this.pkId = src.pkId;
			this.supplierId = src.supplierId;
			this.goodsId = src.goodsId;
			this.agreementPurchPrice = src.agreementPurchPrice;
			this.maxPurchPrice = src.maxPurchPrice;
			this.minPurchPrice = src.minPurchPrice;
			this.lastPurchPrice = src.lastPurchPrice;
			this.lastPurchOrderNo = src.lastPurchOrderNo;
			this.spePurchPrice = src.spePurchPrice;
			this.spePurchPriceBegindate = src.spePurchPriceBegindate;
			this.spePurchPriceEnddate = src.spePurchPriceEnddate;
			this.version = src.version;

			this.companyId = src.companyId;
			this.goodsNoOfG = src.goodsNoOfG;
			this.goodsNameOfG = src.goodsNameOfG;
			this.barcodeOfG = src.barcodeOfG;
			this.supplierNoOfS = src.supplierNoOfS;
			this.supplierNameOfS = src.supplierNameOfS;
			this.purchPriceOfB = src.purchPriceOfB;
		}
		/// <summary>
		/// 判断是否相等
		/// </summary>
		public override bool Equals(object o)
		{
			if (o == null)return false;
			if (!(o is AgreedPurchPrice)) return false;
			AgreedPurchPrice src = o as AgreedPurchPrice;
			// Every data field takes part, including the display fields ending in OfG, OfS and
			// OfB. isModified and the edit snapshot do not take part, so an object and its Copy()
			// are equal.
			return object.Equals(this.pkId, src.pkId) &&      object.Equals(this.supplierId, src.supplierId) &&      object.Equals(this.goodsId, src.goodsId) &&      object.Equals(this.agreementPurchPrice, src.agreementPurchPrice) &&      object.Equals(this.maxPurchPrice, src.maxPurchPrice) &&      object.Equals(this.minPurchPrice, src.minPurchPrice) &&      object.Equals(this.lastPurchPrice, src.lastPurchPrice) &&      object.Equals(this.lastPurchOrderNo, src.lastPurchOrderNo) &&      object.Equals(this.spePurchPrice, src.spePurchPrice) &&      object.Equals(this.spePurchPriceBegindate, src.spePurchPriceBegindate) &&      object.Equals(this.spePurchPriceEnddate, src.spePurchPriceEnddate) &&      object.Equals(this.version, src.version) &&      object.Equals(this.companyId, src.companyId) &&      object.Equals(this.goodsNoOfG, src.goodsNoOfG) &&      object.Equals(this.goodsNameOfG, src.goodsNameOfG) &&      object.Equals(this.barcodeOfG, src.barcodeOfG) &&      object.Equals(this.supplierNoOfS, src.supplierNoOfS) &&      object.Equals(this.supplierNameOfS, src.supplierNameOfS) &&      object.Equals(this.purchPriceOfB, src.purchPriceOfB);
		}
		/// <summary>
		/// 取得对象的HashCode*
		/// </summary>
		/// <returns>HashCode</returns>
		public override int GetHashCode()
		{
			// Hashes only pkId, which Equals also requires to match, so equal objects share a hash
			// and all objects with a null pkId hash to 0. Since pkId has a public setter, the hash
			// changes whenever pkId does.
			if(this.pkId == null) return 0;
			return this.pkId.GetHashCode();
		}
		#endregion
	}
	#endregion
}
