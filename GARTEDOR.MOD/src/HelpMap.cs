/*
 * Holds one help mapping: a key, a module name, a URL and a version timestamp, with change
 * notification, modified tracking and single-level edit rollback. String setters trim first, then
 * store the value and call OnChange only on a real change. OnChange sets isModified and raises
 * PropertyChanged named after the field, then Changed with the flag. Verify requires a module name
 * and caps the module name and URL lengths in GB18030 bytes.
 */
using System;
using System.Text;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	[JavaClassAttribute("GARTEDOR.MOD.HelpMap")]
	public class HelpMap : IEditableObject, INotifyPropertyChanged
	{
		public enum EventFlag
		{
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldPkId,
			FldModuleName,
			FldUrl,
			FldVersion,
		}

		public delegate void ChangedHandler(HelpMap src, EventFlag flag);

		public event ChangedHandler Changed;
		public event PropertyChangedEventHandler PropertyChanged;

		private string pkId;
		private string moduleName;
		private string url;
		private DateTime version;

		[NonSerialized]
		private HelpMap bak = null;
		/// <summary>
		/// Set true by any change made through a setter and never cleared here, not even by
		/// CancelEdit.
		/// </summary>
		[NonSerialized]
		private bool isModified = false;
		public bool IsModified
		{
			get { return isModified; }
			set { isModified = value; }
		}

		public string PkId
		{
			get { return pkId; }
			set
			{
				string val = (value == null) ? null : value.Trim();
				if (!object.Equals(pkId, val))
				{
					pkId = val;
					OnChange(EventFlag.FldPkId);
				}
			}
		}

		public string ModuleName
		{
			get { return moduleName; }
			set
			{
				string val = (value == null) ? null : value.Trim();
				if (!object.Equals(moduleName, val))
				{
					moduleName = val;
					OnChange(EventFlag.FldModuleName);
				}
			}
		}

		public string Url
		{
			get { return url; }
			set
			{
				string val = (value == null) ? null : value.Trim();
				if (!object.Equals(url, val))
				{
					url = val;
					OnChange(EventFlag.FldUrl);
				}
			}
		}

		public DateTime Version
		{
			get { return version; }
			set
			{

				// DateTime equality compares ticks and ignores Kind, so the same instant stored
				// with a different Kind counts as no change.
				if (!object.Equals(version, value))
				{
					version = value;
					OnChange(EventFlag.FldVersion);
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
			if (string.IsNullOrEmpty(moduleName))
			{
				property = "ModuleName";
				err = "请输入 模块名称";
				return false;
			}

			// Limits are in bytes, not characters: a URL of 600 ASCII characters passes and 601
			// fails, while a null URL skips the check because the URL is optional.
			Encoding e = Encoding.GetEncoding("GB18030");
			if (moduleName != null && e.GetByteCount(moduleName) > 300)
			{
				property = "ModuleName";
				err = "模块名称 长度溢出";
				return false;
			}
			if (url != null && e.GetByteCount(url) > 600)
			{
				property = "Url";
				err = "URL 长度溢出";
				return false;
			}

			property = null;
			err = null;
			return true;
		}

		public HelpMap Copy()
		{
			HelpMap o = new HelpMap();
			o.Copy(this);
			return o;
		}
		public void Copy(HelpMap src)
		{
			this.pkId = src.pkId;
			this.moduleName = src.moduleName;
			this.url = src.url;
			this.version = src.version;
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
				// Restores the fields without the setters, so no PropertyChanged is raised for the
				// reverted values.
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
					if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
			}

			if (Changed != null) Changed(this, flag);
		}

		public override bool Equals(Object o)
		{
			if (o == null) return false;
			if (!(o is HelpMap)) return false;

			HelpMap src = o as HelpMap;
			return object.Equals(pkId, src.pkId)
				&& object.Equals(moduleName, src.moduleName)
				&& object.Equals(url, src.url)
				&& object.Equals(version, src.version);
		}
		/// <summary>
		/// Hash uses only pkId, which Equals also compares, so equal objects hash alike; a null
		/// pkId gives 0.
		/// </summary>
		public override int GetHashCode()
		{
			if (this.pkId == null) return 0;
			return this.pkId.GetHashCode();
		}
	}
}
