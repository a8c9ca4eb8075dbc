/*
 * Edits one trial-user advice record, made of a master plus one scored detail row per advice type.
 * ShowAdd builds a new master, filled in from a MAC-based user lookup when that lookup succeeds,
 * and passes it to Show. Show either builds detail rows from the server's type list or loads an
 * existing record by PkId, then binds the form, sets up the toolbar and runs it as a dialog. Save
 * validates, sends vo over RPC and replaces vo with the server's reply. Show copies that master
 * back to the caller's object only when the dialog returns OK.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.TryappUserAd
{
    /// <summary>
    ///     试用用户建议编辑窗口
    /// </summary>
    public partial class TryappUserAdviceEditForm : BillBaseForm
    {
    	/// <summary>
    	/// The record being edited. Show assigns it, and BindUI, NewDetail, ValidateInput and Save
    	/// all read it, so it must be set before any of them run.
    	/// </summary>
    	private TryappUserAdviceVO vo;
    	
        public TryappUserAdviceEditForm()
        {
            InitializeComponent();
        }
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        
        /// <summary>
        /// Points the designer's binding sources at vo's own objects, so the header, footer and
        /// grid edits go straight into vo.
        /// </summary>
        private void BindUI()
		{
			MasterSource.DataSource = vo.Master;
			DetailSource.DataSource = vo.AdviceDetailList;
		}
		
		/// <summary>
		/// UserId first gets a fresh key and is overwritten only when info is non-null. With null
		/// info, the name, company and contact fields stay unset.
		/// </summary>
		private static TryappUserAdvice NewMaster(TryappUserInfo info)
		{
			TryappUserAdvice obj = new TryappUserAdvice();
			obj.PkId = Sequence.NewKey();
			obj.AdDate = Global.Now;
			obj.CreatedBy = Global.User.EmpName;
			obj.CreatedTime = Global.Now;
			obj.Mac = MachineUtil.GetMacAddress();
			obj.Host = MachineUtil.GetHostName();
            obj.UserId = Sequence.NewKey();
			if(info != null)
			{
                obj.UserId = info.UserId;
                obj.UserName = info.UserName;
                obj.Comp = info.Comp;
                obj.Sex = info.Sex;
                obj.Address = info.Address;
                obj.Email = info.Email;

                obj.Tel1 = info.Tel1;
                obj.Tel2 = info.Tel2;

                obj.Mobile1 = info.Mobile1;
                obj.Mobile2 = info.Mobile2;
			}
			return obj;
		}
		
		/// <summary>
		/// The detail takes the master's PkId, so vo.Master must already be filled. Score starts at
		/// 0, the low end of the 0–5 trackbar.
		/// </summary>
		private TryappUserAdviceDetail NewDetail(TryappUserAdviceType t)
		{
            TryappUserAdviceDetail detail = new TryappUserAdviceDetail();
            detail.PkId = vo.Master.PkId;
            detail.TypeId = t.TypeId;
            detail.TypeNameOfU = t.TypeName;
            detail.DetailId = Sequence.NewKey();
            detail.Score = 0;

			return detail;
		}

        /// <summary>
        /// Returns null without calling the server when the MAC is reported unknown, and returns
        /// null after showing the error when the call fails.
        /// </summary>
        private static TryappUserInfo GetTryappUserInfo()
		{
			string macAddr = MachineUtil.GetMacAddress();
			if(MachineUtil.IsUnkownMacAdd(macAddr))
				return null;
			
			TryappUserRequest request = new TryappUserRequest();
			request.ActionMode = TryappUserRequest.ActionType.GetByMac;
			request.Mac = macAddr;
            Response<TryappUserInfo> rep = Rpc.Call<TryappUserInfo>(request);
			
			if (rep.IsDone)
			{
				return rep.Value;
			}
			else
			{
				CommonTools.ShowError(rep.Exception);
				return null;
			}
		}
		
		/// <summary>
		/// A null result makes Show create no detail rows.
		/// </summary>
		private static TryappUserAdviceTypeList GetTryappUserAdviceTypeList()
		{
			 TryappUserAdviceTypeRequest request = new TryappUserAdviceTypeRequest();
			request.ActionMode = TryappUserAdviceTypeRequest.ActionType.Query;
            Response<TryappUserAdviceTypeList> rep = Rpc.Call<TryappUserAdviceTypeList>(request);
			
			if (rep.IsDone)
			{
				return rep.Value;
			}
			else
			{
				CommonTools.ShowError(rep.Exception);
				return null;
			}
		}
		
		/// <summary>
		/// After a successful save, vo holds the server's returned copy. In a modal form, setting
		/// DialogResult to OK closes it and makes Show copy the saved master back.
		/// </summary>
		[MethodProperty(MethodName = "保存")]
		private void Save() 
		{
			if (! ValidateInput())
				return;
			
			 TryappUserAdviceRequest request = new TryappUserAdviceRequest();
			request.ActionMode = TryappUserAdviceRequest.ActionType.Save;
			request.VO = vo;
			
            Response<TryappUserAdviceVO> rep = Rpc.Call<TryappUserAdviceVO>(request);
			if (rep.IsDone)
			{
				CommonTools.ShowMsg("保存成功。");
				
				vo = rep.Value;

				if (Modal)
				{
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					this.Close();
				}
			}
			else
			{
				CommonTools.ShowError(rep.Exception);
			}
		}
		
		private bool ValidateInput()
		{
			// Moves focus off the editors first, so the value being edited is normally written to
			// the bound object before Verify reads it.
			lblTitle.Focus();

			string focusElementName, message;
			if (!vo.Master.Verify(out focusElementName, out message))
			{
				CommonTools.ShowWarning(message);
				Focus(focusElementName);
				return false;
			}
			
			// Details are checked in list order. The first failure focuses that field in the grid
			// and stops.
			foreach(TryappUserAdviceDetail obj in vo.AdviceDetailList)
			{
	            if (!obj.Verify(out focusElementName, out message))
				{
					CommonTools.ShowWarning(message);
                    Focus(gvDetailList, focusElementName);
					return false;
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// A null obj is replaced by a new one. Either way its fields are overwritten from
		/// NewMaster, and only the Save button stays enabled.
		/// </summary>
		public static bool ShowAdd(TryappUserAdvice obj)
        {
            TryappUserAdviceVO vo = new TryappUserAdviceVO();
            if (obj == null) obj = new TryappUserAdvice();
            obj.Copy(NewMaster(GetTryappUserInfo()));
            vo.Master.Copy(obj);
            return Show(obj, true, "Save");
        }

        /// <summary>
        /// Returns true only when the dialog ends with OK. For an existing record, a failed Get
        /// returns false without showing the form.
        /// </summary>
        private static bool Show(TryappUserAdvice obj, bool _isNew, params string[] methodNames)
        {
        	using (TryappUserAdviceEditForm form = new TryappUserAdviceEditForm())
			{
        		if (_isNew)
				{
					form.vo = new TryappUserAdviceVO();
					form.vo.Master.Copy(obj);
					
					TryappUserAdviceTypeList types = GetTryappUserAdviceTypeList();
					if (types != null)
						foreach(TryappUserAdviceType t in types)	
							form.vo.AdviceDetailList.Add(form.NewDetail(t));
				}
				else
				{
					form.vo = form.Get(obj.PkId);
					if(form.vo == null)
						return false;
					
					form.SetViewState();
				}
				form.BindUI();
        		
	            // Every UI method named in methodNames gets its button enabled. Every other one
	            // has its button hidden.
	            List<string> names = new List<string>(methodNames);
	            foreach (MethodInfo method in form.GetAllUIMethods(true))
	            {
	                string name = method.Name;
	                if (names.Contains(name))
	                    form.Toolbar.EnableButton(name);
	                else
	                    form.Toolbar.HideButton(name);
	            }
	            	
				if (form.ShowDialog() == DialogResult.OK)
				{
					obj.Copy(form.vo.Master);
					return true;
				}
			}
            return false;
        }
        
        private TryappUserAdviceVO Get(string pkId)
        {
			TryappUserAdviceRequest request = new TryappUserAdviceRequest();
			request.ActionMode = TryappUserAdviceRequest.ActionType.Get;
			request.PkId = pkId;
			
            Response<TryappUserAdviceVO> rep = Rpc.Call<TryappUserAdviceVO>(request);
			
			if (rep.IsDone)
			{
				return rep.Value;
			}
			else
			{
				CommonTools.ShowError(rep.Exception);
				return null;
			}
        }
    }
}
