/*
 * Holds one saved grid layout: trimmed string identifiers, name and type, and the layout itself as
 * a byte array, with change notification, modified tracking and single-level edit rollback.
 * Setters store a value only when it differs from the current one. OnChange then sets isModified
 * and raises PropertyChanged and Changed. The BeginEdit, CancelEdit and EndEdit flags reach
 * Changed only and leave isModified alone. Verify checks the required fields first, then GB18030
 * byte lengths.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClassAttribute("GARTEDOR.MOD.GridLayout")]
	public class GridLayout : IEditableObject, INotifyPropertyChanged
	{
		public enum EventFlag
		{
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldGridId,
			FldGridName,
			FldGridType,
			FldGridContent,
			FldUserId,
		}

		public delegate void ChangedHandler(GridLayout src, EventFlag flag);

		public event ChangedHandler Changed;
		public event PropertyChangedEventHandler PropertyChanged;

		private string gridId;
		private string gridName;
		private string gridType;
		private byte[] gridContent;
		private string userId;

		[NonSerialized]
		private GridLayout bak = null;
		/// <summary>
		/// Set by any field change made through a setter and never cleared here; Copy and
		/// CancelEdit do not touch it, so a cancelled edit leaves it true.
		/// </summary>
		[NonSerialized]
		private bool isModified = false;
		public bool IsModified
		{
			get { return isModified; }
			set { isModified = value; }
		}

		public string GridId
		{
			get { return gridId; }
			set
			{
				// Trimming happens before the comparison, so assigning " x " when "x" is stored is
				// no change and raises no event.
				string val = (value == null) ? null : value.Trim();
				if (!object.Equals(gridId, val))
				{
					gridId = val;
					OnChange(EventFlag.FldGridId);
				}
			}
		}

		public string GridName
		{
			get { return gridName; }
			set
			{
				string val = (value == null) ? null : value.Trim();
				if (!object.Equals(gridName, val))
				{
					gridName = val;
					OnChange(EventFlag.FldGridName);
				}
			}
		}

		public string GridType
		{
			get { return gridType; }
			set
			{
				string val = (value == null) ? null : value.Trim();
				if (!object.Equals(gridType, val))
				{
					gridType = val;
					OnChange(EventFlag.FldGridType);
				}
			}
		}

		public byte[] GridContent
		{
			get { return gridContent; }
			set
			{

				// Arrays compare by reference here: a different array holding the same bytes
				// counts as a change, and the same array modified in place does not.
				if (!object.Equals(gridContent, value))
				{
					gridContent = value;
					OnChange(EventFlag.FldGridContent);
				}
			}
		}

		public string UserId
		{
			get { return userId; }
			set
			{
				string val = (value == null) ? null : value.Trim();
				if (!object.Equals(userId, val))
				{
					userId = val;
					OnChange(EventFlag.FldUserId);
				}
			}
		}



		public bool Verify(out string err)
		{
			string property;
			return Verify(out property, out err);
		}
		public bool Verify(out string property, out string err)
		{
			if (string.IsNullOrEmpty(gridName))
			{
				property = "GridName";
				err = "请输入 grid_name";
				return false;
			}
			if (string.IsNullOrEmpty(gridType))
			{
				property = "GridType";
				err = "请输入 grid_type";
				return false;
			}
			if (gridContent == null)
			{
				property = "GridContent";
				err = "请输入 grid_content";
				return false;
			}

			// Lengths are counted in GB18030 bytes, not characters: ASCII takes 1 byte and most
			// Chinese characters take 2, so a name of 101 Chinese characters (202 bytes) fails
			// while 200 ASCII characters pass.
			Encoding e = Encoding.GetEncoding("GB18030");
			if (gridName != null && e.GetByteCount(gridName) > 200)
			{
				property = "GridName";
				err = "grid_name 长度溢出";
				return false;
			}
			// A 1-byte limit lets through a single ASCII character only; any Chinese character
			// exceeds it.
			if (gridType != null && e.GetByteCount(gridType) > 1)
			{
				property = "GridType";
				err = "grid_type 长度溢出";
				return false;
			}

			property = null;
			err = null;
			return true;
		}

		public GridLayout Copy()
		{
			GridLayout o = new GridLayout();
			o.Copy(this);
			return o;
		}
		public void Copy(GridLayout src)
		{
			this.gridId = src.gridId;
			this.gridName = src.gridName;
			this.gridType = src.gridType;
			// The array reference is shared, so bak and the live object point at the same array,
			// and an in-place change to its bytes is not undone by CancelEdit.
			this.gridContent = src.gridContent;
			this.userId = src.userId;
		}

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
			switch (flag)
			{
				case EventFlag.BeginEdit:
				case EventFlag.CancelEdit:
				case EventFlag.EndEdit:
					break;
				default:
					isModified = true;
					// Example: FldGridName becomes "GridName". PropertyChanged fires before
					// Changed, so list handlers run with isModified already set.
					if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
			}

			if (Changed != null) Changed(this, flag);
		}

		public override bool Equals(Object o)
		{
			if (o == null) return false;
			if (!(o is GridLayout)) return false;

			GridLayout src = o as GridLayout;
			return object.Equals(gridId, src.gridId)
				&& object.Equals(gridName, src.gridName)
				&& object.Equals(gridType, src.gridType)
				&& object.Equals(gridContent, src.gridContent)
				&& object.Equals(userId, src.userId);
		}
		public override int GetHashCode()
		{
			if (this.gridId == null) return 0;
			return this.gridId.GetHashCode();
		}
	}
}
