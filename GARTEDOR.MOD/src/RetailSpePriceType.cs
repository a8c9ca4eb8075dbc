/*
 * Holds one retail special price type, a code and a name, trimming any text assigned to them and
 * raising Changed and PropertyChanged only when the trimmed value really differs, which also marks
 * the record modified. Grid edits go through IEditableObject: BeginEdit keeps a snapshot in bak,
 * and a repeated BeginEdit keeps the first one. CancelEdit writes the snapshot back and EndEdit
 * drops it, each announcing itself through Changed so an owning list can react. Verify checks the
 * name before the record is used.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
	/// <summary>零售特价类型   
	/// FD:SpePriceTypeName   长度 Str20    额外 Trim    不可为空
	/// </summary>
	[JavaClass("GARTEDOR.MOD.RetailSpePriceType")]
	public class RetailSpePriceType : IEditableObject, INotifyPropertyChanged
    {   
        //属性事件
        [NonSerialized]  private bool isModified;
        public bool IsModified{get{return isModified;}set{isModified=value;}}
		public delegate void ChangedHandler(RetailSpePriceType src, EventFlag flag);
		public event        ChangedHandler Changed;
        public event        PropertyChangedEventHandler PropertyChanged;
		public enum         EventFlag
		{   
			BeginEdit	=0,
			CancelEdit	=1,
			EndEdit		=2,
			FldSpePriceTypeId	=3,
			FldSpePriceTypeName	=4,
		};
        //属性接口
        [NonSerialized]  private RetailSpePriceType bak;
        //---------------- SpePriceTypeId
        private string spePriceTypeId;//特价类型编码
        public string SpePriceTypeId 
        {   
            get { return spePriceTypeId;   }
            set 
            {   string val=value==null?null:value.Trim();
		        if(!object.Equals(spePriceTypeId,val))
		        {	spePriceTypeId=val;   OnChange(EventFlag.FldSpePriceTypeId);	}
            }
        }
        //---------------- SpePriceTypeName
        private string spePriceTypeName;//特价类型名称[Str20]
        public string SpePriceTypeName 
        {   
            get { return spePriceTypeName;   }
            set 
            {   string val=value==null?null:value.Trim();
		        if(!object.Equals(spePriceTypeName,val))
		        {	spePriceTypeName=val;   OnChange(EventFlag.FldSpePriceTypeName);	}
            }
        }

		//验证方法
		public bool Verify(out string err) 
        {   string prop; 
            return Verify(out prop,out err); 
        }

		public bool Verify(out string property, out string err) 
        {
// Only the name is checked; the code may be empty.
if(string.IsNullOrEmpty(spePriceTypeName)) { property="SpePriceTypeName"; err="请输入 零售特价类型名称";   return false; }
//===== Str20
System.Text.Encoding enc= System.Text.Encoding.GetEncoding("GB18030");
// The limit counts GB18030 bytes, not characters: ASCII letters take one byte and common Chinese
// characters two, so ten Chinese characters (20 bytes) pass and eleven (22 bytes) fail.
if(spePriceTypeName!=null && enc.GetByteCount(spePriceTypeName)>20) { property="SpePriceTypeName"; err="零售特价类型名称 长度溢出";   return false; }
 	          property=null; err=null; return true;
        }

		public RetailSpePriceType Copy()
		{   RetailSpePriceType dst = new RetailSpePriceType(); dst.Copy(this);    return dst;		}
        /// <summary>
        /// Assigns the fields directly, bypassing the setters, so there is no trimming, no event
        /// and no change to IsModified.
        /// </summary>
        public void Copy(RetailSpePriceType src)
        {  
            spePriceTypeId		=src.spePriceTypeId;
            spePriceTypeName	=src.spePriceTypeName;
        }
		//事件模式
 		void IEditableObject.BeginEdit()  
		{	if(bak==null) 
			{   bak=Copy();  OnChange(EventFlag.BeginEdit); }
		}
		/// <summary>
		/// Restores the snapshot through Copy, so the restored values raise no PropertyChanged and
		/// IsModified stays set; only a CancelEdit notice goes out.
		/// </summary>
		void IEditableObject.CancelEdit()
		{	if(bak!=null) 
			{   Copy(bak);  bak=null;    OnChange(EventFlag.CancelEdit); }
		}
		void IEditableObject.EndEdit()
		{	if(bak!=null) 
			{   bak=null;    OnChange(EventFlag.EndEdit); }
		}
		// 当属性发生变化时
		protected void OnChange(EventFlag flag)
        {
	        // Edit-session flags only notify Changed; field flags also set IsModified and name the
	        // property by dropping the three-letter Fld prefix, e.g. FldSpePriceTypeName gives
	        // SpePriceTypeName.
	        switch(flag)
	        {
		        case EventFlag.BeginEdit:	
		        case EventFlag.CancelEdit:	
		        case EventFlag.EndEdit:		break;
		        default: 	
			        IsModified=true; 
			        if(null!=PropertyChanged) PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
			        break;
	        }
	        if(Changed!=null) Changed(this,flag);
        }
    //---------------------方法区
		public override bool Equals(object o) 
		{ 
			if(o==null) return false;		if(!(o is RetailSpePriceType)) return false;
			RetailSpePriceType val = o as RetailSpePriceType;
			return  object.Equals(spePriceTypeId,val.spePriceTypeId) 
			     && object.Equals(spePriceTypeName,val.spePriceTypeName) 
			     ;
		}
        /// <summary>
        /// Uses only the code, which Equals also compares, so equal objects hash alike; a null code
        /// hashes to 0.
        /// </summary>
        public override int GetHashCode() 
        {   if(spePriceTypeId==null) return 0; return spePriceTypeId.GetHashCode(); } 
	}
}
