/*
 * Request carrying one AspGoodsType and the write action to apply to it.
 */
using System;
using GARTEDOR.MOD;
	
namespace GARTEDOR.RPC.SYS {
// AspGoodsTypeRequest.cs	
// TIMESTAMP:2019/4/30 13:38:00
// GARTEDOR.RPC.SYS.AspGoodsTypeRequest

[JavaClass("GARTEDOR.RPC.SYS.AspGoodsTypeRequest")]
public class AspGoodsTypeRequest: Request 
{
	/// <summary>
	/// Only write actions exist here; SaveInsert is 0, so a request whose Action is never set reads
	/// as SaveInsert.
	/// </summary>
	public enum ActionMode
	{
		SaveInsert,			// 插入	
		
		SaveUpdate,			// 更新	
		
		Delete,				// 删除	
	}
	
	
		
		
			public ActionMode Action;
	//V/O
	public AspGoodsType GoodsType;
		
}	
	
}
