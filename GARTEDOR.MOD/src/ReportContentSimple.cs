/*
 * Holds one record of string, int and DateTime fields and reports changes to it. A setter raises
 * events only when the new value differs from the stored one. Each setter passes a field flag to
 * OnChange, which fires the Changed event and, for field flags only, PropertyChanged with the
 * property name. BeginEdit keeps a copy of the fields in bak, CancelEdit writes that copy back,
 * and EndEdit drops it. Equals and GetHashCode use all nine fields.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD {
	[JavaClass("GARTEDOR.MOD.ReportContentSimple")]
	public class ReportContentSimple : System.ComponentModel.IEditableObject, INotifyPropertyChanged {
		/// <summary>
		/// Each field flag is "Fld" followed by the property name, and OnChange builds the property
		/// name by cutting off the first three characters, so a new field needs a flag named the
		/// same way.
		/// </summary>
		public enum EventFlag {
			BeginEdit,
			CancelEdit,
			EndEdit,
			FldPkId,
			FldTemplateId,
			FldTitle,
			FldIsDefault,
			FldModifyUser,
			FldModifyTime,
			FldCompanyId,
			FldVersion,
			FldModuleWithButtonNameOfT
		}
		
		public delegate void ChangedHandler(ReportContentSimple src, EventFlag flag);
		public event ChangedHandler Changed;
		
		public event PropertyChangedEventHandler PropertyChanged;
		private string pkId;
		public string PkId {
			get { return pkId; }
			set {
				// object.Equals treats two nulls as equal, so setting null over null raises no
				// event.
				if (!object.Equals(pkId,value)) {
					pkId=value;
					OnChange(EventFlag.FldPkId);
				}
			}
		}
		private string templateId;
		public string TemplateId {
			get { return templateId; }
			set {
				if (!object.Equals(templateId,value)) {
					templateId=value;
					OnChange(EventFlag.FldTemplateId);
				}
			}
		}
		private string title;
		public string Title {
			get { return title; }
			set {
				if (!object.Equals(title,value)) {
					title=value;
					OnChange(EventFlag.FldTitle);
				}
			}
		}
		private int isDefault;
		public int IsDefault {
			get { return isDefault; }
			set {
				if (!object.Equals(isDefault,value)) {
					isDefault=value;
					OnChange(EventFlag.FldIsDefault);
				}
			}
		}
		private string modifyUser;
		public string ModifyUser {
			get { return modifyUser; }
			set {
				if (!object.Equals(modifyUser,value)) {
					modifyUser=value;
					OnChange(EventFlag.FldModifyUser);
				}
			}
		}
		private DateTime modifyTime;
		public DateTime ModifyTime {
			get { return modifyTime; }
			set {
				if (!object.Equals(modifyTime,value)) {
					modifyTime=value;
					OnChange(EventFlag.FldModifyTime);
				}
			}
		}
		private string companyId;
		public string CompanyId {
			get { return companyId; }
			set {
				if (!object.Equals(companyId,value)) {
					companyId=value;
					OnChange(EventFlag.FldCompanyId);
				}
			}
		}
		private DateTime version;
		public DateTime Version {
			get { return version; }
			set {
				if (!object.Equals(version,value)) {
					version=value;
					OnChange(EventFlag.FldVersion);
				}
			}
		}
		private string moduleWithButtonNameOfT;
		public string ModuleWithButtonNameOfT {
			get { return moduleWithButtonNameOfT; }
			set {
				if (!object.Equals(moduleWithButtonNameOfT,value)) {
					moduleWithButtonNameOfT=value;
					OnChange(EventFlag.FldModuleWithButtonNameOfT);
				}
			}
		}
		
		/// <summary>
		/// The copy is a new object, so it starts with no handlers on Changed or PropertyChanged.
		/// </summary>
		public ReportContentSimple Copy() {
			var c=new ReportContentSimple();
			c.Copy(this);
			return c;
		}
		/// <summary>
		/// Writes the backing fields directly and skips the setters, so no field events fire for
		/// the copied values. A null src throws NullReferenceException.
		/// </summary>
		public void Copy(ReportContentSimple src) {
			pkId = src.pkId;
			templateId = src.templateId;
			title = src.title;
			isDefault = src.isDefault;
			modifyUser = src.modifyUser;
			modifyTime = src.modifyTime;
			companyId = src.companyId;
			version=src.version;
			moduleWithButtonNameOfT=src.moduleWithButtonNameOfT;
		}
		/// <summary>
		/// A non-null value means an edit is open. It is left out of serialization.
		/// </summary>
		[NonSerialized]
		private ReportContentSimple bak=null;
		
		/// <summary>
		/// A second BeginEdit while an edit is open does nothing, so the snapshot from the first
		/// call is the one CancelEdit restores.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit(){
			if (bak==null) {
				bak=Copy();
				OnChange(EventFlag.BeginEdit);
			}
		}
		/// <summary>
		/// Listeners get only the CancelEdit flag and no event for each restored field, because
		/// Copy skips the setters.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit() {
			if (bak!=null) {
				Copy(bak);
				bak=null;
				OnChange(EventFlag.CancelEdit);
			}
		}
		void System.ComponentModel.IEditableObject.EndEdit(){
			if(bak!=null){
				bak=null;
				OnChange(EventFlag.EndEdit);
			}
		}
		/// <summary>
		/// Changed fires for every flag first. For example, FldTitle gives "FldTitle".Substring(3),
		/// which is "Title".
		/// </summary>
		protected void OnChange(EventFlag flag) {
			if (Changed!=null) Changed(this,flag);
			if (PropertyChanged!=null) {
				switch (flag) {
					case EventFlag.BeginEdit:
					case EventFlag.CancelEdit:
					case EventFlag.EndEdit:
						break;
					default:
						PropertyChanged(this,new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
						break;
				}
			}
		}
		/// <summary>
		/// ModifyTime and Version are compared too, so two records that differ only in those values
		/// are not equal. An instance of a subclass passes the type check.
		/// </summary>
		public override bool Equals(object o) {
			if (o==null) return false;
			if (!(o is ReportContentSimple)) return false;
			var src=o as ReportContentSimple;
			return  object.Equals(pkId,src.pkId)
				&& object.Equals(templateId,src.templateId)
				&& object.Equals(title,src.title)
				&& object.Equals(isDefault,src.isDefault)
				&& object.Equals(modifyUser,src.modifyUser)
				&& object.Equals(modifyTime,src.modifyTime)
				&& object.Equals(companyId,src.companyId)
				&& object.Equals(version,src.version)
				&& object.Equals(moduleWithButtonNameOfT,src.moduleWithButtonNameOfT)
				;
		}
		/// <summary>
		/// Starts from 17, multiplies by 31 before adding each field's hash, and uses 0 for a null
		/// string. unchecked lets the value wrap on overflow. The fields can change, so the hash
		/// changes after any setter call.
		/// </summary>
		public override int GetHashCode() {
			unchecked {
				int h=17;
				h=h*31+(pkId==null?0:pkId.GetHashCode());
				h=h*31+(templateId==null?0:templateId.GetHashCode());
				h=h*31+(title==null?0:title.GetHashCode());
				h=h*31+isDefault.GetHashCode();
				h=h*31+(modifyUser==null?0:modifyUser.GetHashCode());
				h=h*31+modifyTime.GetHashCode();
				h=h*31+(companyId==null?0:companyId.GetHashCode());
				h=h*31+version.GetHashCode();
				h=h*31+(moduleWithButtonNameOfT==null?0:moduleWithButtonNameOfT.GetHashCode());
				return h;
			}
		}
	}
}
