/*
 * Holds an employee id and icon bytes, with begin/cancel/end editing done by snapshotting itself.
 * The setters and edit methods all go through OnChange. OnChange marks the object modified only
 * for field flags, raises PropertyChanged for them, and then passes every flag to Changed
 * listeners.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
	[JavaClassAttribute(@"GARTEDOR.MOD.EmpIcon")]
	public class EmpIcon: IEditableObject,INotifyPropertyChanged
	{
		private string empId;
		private Byte[] icon;
		/// <summary>
		/// Snapshot taken by BeginEdit; while it is non-null an edit is in progress, and CancelEdit
		/// restores from it.
		/// </summary>
		[NonSerialized] EmpIcon bak;
		[NonSerialized] bool isModified = false;
		
		public bool IsModified
		{
			get { return isModified; }
			set { isModified = value; }
		}
		
		public enum EventFlag 
		{
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldEmpId,
			FldIcon
		}		
		
		public delegate void ChangedHandler(EmpIcon src, EmpIcon.EventFlag flag);
		
		public event ChangedHandler Changed;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		public string EmpId
		{
			get { return empId; }
			set
			{
				// Ids are stored trimmed, so assigning " A1 " and then "A1" raises only one
				// change.
				string v = value == null ? null : value.Trim();
				if (!Object.Equals(empId,v))
				{
					empId = v;
					OnChange(EmpIcon.EventFlag.FldEmpId);
				}
			}
		}

		public Byte[] Icon
		{
			get { return icon; }
			set
			{
				// For arrays Object.Equals compares references, so a new array with identical
				// bytes still counts as a change.
				if (!Object.Equals(icon,value))
				{
					icon = value;
					OnChange(EmpIcon.EventFlag.FldIcon);
				}
			}
		}

		public EmpIcon Copy()
		{
			EmpIcon o = new EmpIcon();
			o.Copy(this);
			return o;
		}
		
		/// <summary>
		/// Assigns fields directly, bypassing the setters, so no events fire and IsModified is
		/// unchanged.
		/// </summary>
		public void Copy(EmpIcon src)
		{
			empId = src.empId;
			icon = src.icon;
		}

		void IEditableObject.BeginEdit()
		{
			// Repeated BeginEdit calls keep the first snapshot.
			if (bak == null)
			{
				bak = Copy();
				OnChange(EmpIcon.EventFlag.BeginEdit);
			}
		}


		void IEditableObject.CancelEdit()
		{
			if (bak != null)
			{
				Copy(bak);
				bak = null;
				OnChange(EmpIcon.EventFlag.CancelEdit);
			}
		}

		void IEditableObject.EndEdit()
		{
			if (bak != null)
			{
				bak = null;
				OnChange(EmpIcon.EventFlag.EndEdit);
			}
		}

		protected void OnChange(EmpIcon.EventFlag flag)
		{
			switch (flag)
			{
				case EmpIcon.EventFlag.BeginEdit:
				case EmpIcon.EventFlag.CancelEdit:
				case EmpIcon.EventFlag.EndEdit:
					break;
				default:
				{
					isModified = true;
					PropertyChangedEventHandler ph = this.PropertyChanged;
					if (ph != null)
						ph(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
				}
			}
			EmpIcon.ChangedHandler eh = this.Changed;
			if (eh != null)
				eh(this, flag);
		}
		
		public override bool Equals(Object o)
		{
			if (o == null
				|| !(o is EmpIcon))
				return false;
			EmpIcon v = o as EmpIcon;
			return
				Object.Equals(empId,v.empId)
				&& Object.Equals(icon,v.icon);
		}

		public override int GetHashCode()
		{
			// Hashes only the id; objects that are equal share an id, so they share a hash.
			if (empId == null)
				return 0;
			return empId.GetHashCode();
		}
	}
}
