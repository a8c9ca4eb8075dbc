/*
 * Holds an employee id and project id pair, with change tracking and an edit-undo cycle. Both
 * property setters trim their input and call OnChange only when the value actually differs;
 * OnChange marks the object modified, raises PropertyChanged and then the custom Changed event.
 * BeginEdit saves the fields in a backup copy, CancelEdit restores them from it and EndEdit
 * discards it, and these three raise only Changed.
 */
namespace GARTEDOR.MOD
{
	/// <summary>
	/// Employeeproject
	/// </summary>
	[JavaClassAttribute("GARTEDOR.MOD.EmployeeProject")]
	public class EmployeeProject:System.ComponentModel.IEditableObject,System.ComponentModel.INotifyPropertyChanged
	{
		private string empId=null;
		private string projectId=null;
		[System.NonSerialized]
		private EmployeeProject bak;
		[System.NonSerialized]
		private bool isModified;
		public bool IsModified
		{
			get
			{
				return isModified;
			}
			set
			{
				isModified=value;
			}
		}
		public enum EventFlag
		{
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldEmpId,
			FldProjectId,
		}
		public delegate void ChangedHandler(EmployeeProject src,EventFlag flag);
		private ChangedHandler ev_Changed=null;
		public event ChangedHandler Changed 
		{	
			add
			{
				ev_Changed+=value;
			}
			remove
			{
				ev_Changed-=value;
			}
		}
				
		public EmployeeProject()
		{
		}
		private System.ComponentModel.PropertyChangedEventHandler ev_PropertyChanged=null;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged 
		{	
			add
			{
				ev_PropertyChanged+=value;
			}
			remove
			{
				ev_PropertyChanged-=value;
			}
		}
		#region public string EmpId
		public string EmpId 
		{
			get
			{
				return empId;
			}
			set
			{
				// Trimming happens before the comparison, so setting " E1 " when EmpId is already
				// "E1" raises no event.
				string v=((value==null)?value:value.Trim());
				if(!object.Equals(empId,v))
				{
					empId=v;
					OnChange(EventFlag.FldEmpId);
				}
			}
		}
		#endregion public string EmpId
		#region public string ProjectId
		public string ProjectId 
		{
			get
			{
				return projectId;
			}
			set
			{
				string v=((value==null)?value:value.Trim());
				if(!object.Equals(projectId,v))
				{
					projectId=v;
					OnChange(EventFlag.FldProjectId);
				}
			}
		}
		#endregion public string ProjectId
		public EmployeeProject Copy()
		{
			EmployeeProject cp=new EmployeeProject();
			cp.Copy(this);
			return cp;
		}
		/// <summary>
		/// Assigns the fields directly and bypasses the setters, so no events are raised and
		/// IsModified is left unchanged.
		/// </summary>
		public void Copy(EmployeeProject src)
		{
			this.empId=src.empId;
			this.projectId=src.projectId;
		}
		#region System.ComponentModel.IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; repeated calls before EndEdit or CancelEdit
			// keep the original snapshot.
			if(bak==null)
			{
				bak=Copy();
				OnChange(EventFlag.BeginEdit);
			}
		}
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(bak!=null)
			{
				Copy(bak);
				bak=null;
				OnChange(EventFlag.CancelEdit);
			}
		}
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(bak!=null)
			{
				bak=null;
				OnChange(EventFlag.EndEdit);
			}
		}
		#endregion
		protected void OnChange(EventFlag flag)
		{
			switch(flag)
			{
				case EventFlag.BeginEdit:
				case EventFlag.CancelEdit:
				case EventFlag.EndEdit:
					break;
				default:
					this.isModified=true;
					// Dropping the three-letter prefix turns FldEmpId into EmpId and FldProjectId
					// into ProjectId, which match the property names.
					if(ev_PropertyChanged!=null)
						ev_PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
			}
			if(ev_Changed!=null)
				ev_Changed(this,flag);
		}
		public override bool Equals(object o)
		{
			if(o==null)
				return false;
			if(!(o is EmployeeProject))
				return false;
			EmployeeProject p=o as EmployeeProject;
			return object.Equals(empId,p.empId)
				&& object.Equals(projectId,p.projectId)
			;
		}
		/// <summary>
		/// Combines the two string hashes with bitwise OR, and a null field contributes nothing, so
		/// objects that are equal get equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			int i=0;
			if(empId!=null)
				i=i|empId.GetHashCode();
			if(projectId!=null)
				i=i|projectId.GetHashCode();
			return i;
		}
	}
}
