/*
 * Two request types, one for store promotion methods and one for retail points and deposit
 * parameters. Each carries an ActionMode that picks the operation, plus the data that operation
 * needs.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// 门店促销方式请求类
	/// </summary>
	[JavaClass("GARTEDOR.RPC.RetailPromotionTypeRequest")]
	public class RetailPromotionTypeRequest : Request
	{
		/// <summary>
		/// The constructor is empty, so every field keeps its default and ActionMode starts at
		/// Load.
		/// </summary>
		public RetailPromotionTypeRequest()
		{

		}

		public enum ActionType
		{
			Load,	//载入所有的门店促销方式列表
			Query,	//查询门店的促销方式
			Save	//保存促销方式列表
        }
        //操作类型
        public ActionType ActionMode;
		//更改过的促销方式列表
		public RetailPromotionTypeList RetailPromotionTypeList;       
	}

	/// <summary>
	/// 零售积分/积分抵金参数请求类
	/// </summary>
	[JavaClass("GARTEDOR.RPC.RetailDepositRequest")]
	public class RetailDepositRequest : Request
	{
		public enum ActionType
		{
			Get,
			Save,
			/// <summary>
			/// RetailDepositRequest's ActionMode starts at Get when unset; BillId and Version name
			/// the bill to act on.
			/// </summary>
			SaveAdd
		}
		//操作类型
		public ActionType ActionMode;
		//单据编号
		public string BillId;
		//版本号
		public DateTime Version;
		//保存数据
		public RetailDepositVO VO;	
	}
}
