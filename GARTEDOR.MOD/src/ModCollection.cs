/*
 * Holds one entry of a user's collection table: module name, caption, X/Y location, width, height,
 * image, order index and a version timestamp. String setters trim their input, and each setter
 * that changes a value calls OnChange, which marks the object modified, raises PropertyChanged and
 * then the typed Changed event that ModCollectionList listens to. The IEditableObject methods keep
 * a snapshot in bak so that CancelEdit can restore the values in effect at BeginEdit. Verify
 * checks required fields and byte lengths, and Equals compares every stored field while
 * GetHashCode uses only the key.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	/// <summary>
	/// 收藏表
	/// </summary>
	[JavaClass("GARTEDOR.MOD.ModCollection")]
	public class ModCollection: IEditableObject, INotifyPropertyChanged
	{
		public delegate void ChangedHandler(ModCollection src, EventFlag flag);
		
		/// <summary>
		/// Edit steps come first; each field member is "Fld" plus the exact property name, which
		/// OnChange turns into the PropertyChanged name by dropping three characters.
		/// </summary>
		public enum EventFlag
		{
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldPkId,
			FldUserId,
			FldModuleName,
			FldCaption,
			FldLocationX,
			FldLocationY,
			FldSizeWidth,
			FldSizeHeight,
			FldImage,
			FldIndexOf,
			FldVersion,
		}
		
		public event ChangedHandler Changed;
		public event PropertyChangedEventHandler PropertyChanged;
		
		private string pkId;
		private string userId;
		private string moduleName;
		private string caption;
		private Int32 locationX;
		private Int32 locationY;
		private Double sizeWidth;
		private Double sizeHeight;
		private string image;
		private Int32 indexOf;
		private DateTime version;
		
		/// <summary>
		/// Snapshot held between BeginEdit and EndEdit or CancelEdit; null means no edit is open.
		/// </summary>
		[NonSerialized]
		private ModCollection bak;
		/// <summary>
		/// Set by any field change and cleared only through the IsModified setter; Copy does not
		/// transfer it, and CancelEdit leaves it set.
		/// </summary>
		[NonSerialized]
		private bool isModified;
		
		public bool IsModified
		{
			get{ return isModified; }
			set{ isModified = value; }
		}
		
		/// <summary>
		/// 主键ID
		/// </summary>
		public string PkId
		{
			set 
			{
				// Input is trimmed before the comparison, so " A1 " is stored as "A1" and a later
				// assignment of "A1 " raises no event; null stays null.
				string newValue = (value == null) ? null : value.Trim();
				if (!Object.Equals(pkId, newValue))
				{
					pkId = newValue;
					OnChange(EventFlag.FldPkId);
				}
			}
			
			get { return pkId; }
		}
		/// <summary>
		/// 用户ID
		/// </summary>
		public string UserId
		{
			set 
			{
				string newValue = (value == null) ? null : value.Trim();
				if (!Object.Equals(userId, newValue))
				{
					userId = newValue;
					OnChange(EventFlag.FldUserId);
				}
			}
			
			get { return userId; }
		}
		/// <summary>
		/// 模块名
		/// </summary>
		public string ModuleName
		{
			set 
			{
				string newValue = (value == null) ? null : value.Trim();
				if (!Object.Equals(moduleName, newValue))
				{
					moduleName = newValue;
					OnChange(EventFlag.FldModuleName);
				}
			}
			
			get { return moduleName; }
		}
		/// <summary>
		/// 显示名称
		/// </summary>
		public string Caption
		{
			set 
			{
				string newValue = (value == null) ? null : value.Trim();
				if (!Object.Equals(caption, newValue))
				{
					caption = newValue;
					OnChange(EventFlag.FldCaption);
				}
			}
			
			get { return caption; }
		}
		/// <summary>
		/// 坐标X
		/// </summary>
		public Int32 LocationX
		{
			set 
			{
				if (!Object.Equals(locationX, value))
				{
					locationX = value;
					OnChange(EventFlag.FldLocationX);
				}
			}
			
			get { return locationX; }
		}
		/// <summary>
		/// 坐标Y
		/// </summary>
		public Int32 LocationY
		{
			set 
			{
				if (!Object.Equals(locationY, value))
				{
					locationY = value;
					OnChange(EventFlag.FldLocationY);
				}
			}
			
			get { return locationY; }
		}
		/// <summary>
		/// 宽度
		/// </summary>
		public Double SizeWidth
		{
			set 
			{
				if (!Object.Equals(sizeWidth, value))
				{
					sizeWidth = value;
					OnChange(EventFlag.FldSizeWidth);
				}
			}
			
			get { return sizeWidth; }
		}
		/// <summary>
		/// 高度
		/// </summary>
		public Double SizeHeight
		{
			set 
			{
				if (!Object.Equals(sizeHeight, value))
				{
					sizeHeight = value;
					OnChange(EventFlag.FldSizeHeight);
				}
			}
			
			get { return sizeHeight; }
		}
		/// <summary>
		/// 图片
		/// </summary>
		public string Image
		{
			set 
			{
				string newValue = (value == null) ? null : value.Trim();
				if (!Object.Equals(image, newValue))
				{
					image = newValue;
					OnChange(EventFlag.FldImage);
				}
			}
			
			get { return image; }
		}
		/// <summary>
		/// 排序ID
		/// </summary>
		public Int32 IndexOf
		{
			set 
			{
				if (!Object.Equals(indexOf, value))
				{
					indexOf = value;
					OnChange(EventFlag.FldIndexOf);
				}
			}
			
			get { return indexOf; }
		}
		/// <summary>
		/// 版本
		/// <remarks>数据库版本 数据状态 时间戳</remarks>
		/// </summary>
		public DateTime Version
		{
			set 
			{
				// DateTime equality compares ticks only, so a value that differs only in Kind
				// counts as unchanged and raises no event.
				if (!Object.Equals(version, value))
				{
					version = value;
					OnChange(EventFlag.FldVersion);
				}
			}
			
			get { return version; }
		}

		/// <summary>
		/// 校验对象数据是否合法。
		/// 如果为 false，则同时返回具体出错原因。如果为 True，则丢弃出错原因。
		/// </summary>
		/// <param name="err">出错原因</param>
		/// <returns>返回校验结果</returns>
		public bool Verify(out string err)
		{
			// Throws away the property name reported by the two-output overload and keeps only the
			// message.
			string property;
			return Verify(out property, out err);
		}
		/// <summary>
		/// 校验对象数据是否合法。
		/// 如果为 false，则同时返回具体出错属性名和原因。如果为 True，则丢弃出错属性名和原因。
		/// </summary>
		/// <param name="property">出错的属性名（ 类数据库结构时为字段名）</param>
		/// <param name="err">出错原因</param>
		/// <returns>返回校验结果</returns>
		public bool Verify(out string property, out string err)
		{
			// Checks run in order and stop at the first failure: UserId must be non-empty, then
			// ModuleName, then the byte lengths. Because the setters trim, a whitespace-only value
			// is stored as an empty string and fails here.
			if (string.IsNullOrEmpty(userId))
			{
				property = "UserId";
				err = "请输入 USER_ID";
				return false;
			}
			if (string.IsNullOrEmpty(moduleName))
			{
				property = "ModuleName";
				err = "请输入 模块名";
				return false;
			}
            // Lengths are counted in GB18030 bytes, not characters: an ASCII character takes one
            // byte and a common Chinese character two. So 200 ASCII letters or 100 such Chinese
            // characters pass, while 101 Chinese characters (202 bytes) fail.
            Encoding encoding = Encoding.GetEncoding("gb18030");
			if (moduleName != null && encoding.GetByteCount(moduleName) > 200)
			{
				property = "ModuleName";
				err = "模块名 长度溢出";
				return false;
			}
			// Caption may be null or empty; only a non-null caption over 200 bytes is rejected.
			if (caption != null && encoding.GetByteCount(caption) > 200)
			{
				property = "Caption";
				err = "标题 长度溢出";
				return false;
			}
			// Out parameters must be assigned on every path; on success both are null.
			property = null;
			err = null;
			return true;
		}
		/// <summary>
		/// 对象复制
		/// </summary>
		/// <returns></returns>
		public ModCollection Copy()
		{
			ModCollection obj = new ModCollection();
			obj.Copy(this);
			return obj;
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <param name="src">源对象</param>
		public void Copy(ModCollection src)
		{
			// Copies fields directly, so no events fire, and the target's isModified, bak and
			// subscribers stay as they were.
			this.pkId = src.pkId;
			this.userId = src.userId;
			this.moduleName = src.moduleName;
			this.caption = src.caption;
			this.locationX = src.locationX;
			this.locationY = src.locationY;
			this.sizeWidth = src.sizeWidth;
			this.sizeHeight = src.sizeHeight;
			this.image = src.image;
			this.indexOf = src.indexOf;
			this.version = src.version;
		}
		#region 修改事件
		
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot; nested calls keep the original one.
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
				// Restores the fields without per-field events and without touching isModified;
				// listeners see only the CancelEdit flag.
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
			// Edit steps leave isModified untouched and raise no PropertyChanged, while field
			// changes do both; every flag still reaches Changed, after PropertyChanged.
			switch (flag)
			{
				case EventFlag.BeginEdit :
				case EventFlag.CancelEdit:
				case EventFlag.EndEdit :
					break;
				default :
					isModified = true;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
			}
			if (Changed != null)
				Changed(this, flag);
		}
		#endregion
		#region 比较
		/// <summary>
		/// Compares all eleven stored fields; isModified and bak are ignored.
		/// </summary>
		public override bool Equals(object o)
		{
			if (o == null)
				return false;
			if (!(o is ModCollection))
				return false;
			ModCollection src = o as ModCollection;
			return
				  Object.Equals(this.pkId, src.pkId) 
				&& Object.Equals(this.userId, src.userId) 
				&& Object.Equals(this.moduleName, src.moduleName) 
				&& Object.Equals(this.caption, src.caption) 
				&& Object.Equals(this.locationX, src.locationX) 
				&& Object.Equals(this.locationY, src.locationY) 
				&& Object.Equals(this.sizeWidth, src.sizeWidth) 
				&& Object.Equals(this.sizeHeight, src.sizeHeight) 
				&& Object.Equals(this.image, src.image) 
				&& Object.Equals(this.indexOf, src.indexOf) 
				&& Object.Equals(this.version, src.version) 
				;
		}
		
		public override int GetHashCode()
		{
			// Only the key is hashed, which stays consistent with Equals because equal objects
			// share pkId; a null key hashes to 0. Changing PkId while the object is a dictionary
			// key or sits in a hash set changes its hash.
			if (pkId == null)
				return 0;
			return pkId.GetHashCode();
		}
		#endregion
		public ModCollection()
		{
		
		}
		
	}
}
