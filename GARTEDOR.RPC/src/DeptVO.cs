/*
 * Loads departments through Rpc.Call by building a DeptRequest with ActionType.Get. GetDept also
 * sets PkId and expects one Dept back, while GetDeptList leaves PkId unset and expects a DeptList.
 * Both return the response's Value when IsDone is true and otherwise throw its Exception.
 */
using System;
using GARTEDOR.MOD;
 
namespace GARTEDOR.RPC {
	// DeptVO.cs	
	// TIMESTAMP:2014/12/28 9:17:00
	// GARTEDOR.MOD.DeptVO

	[JavaClass("GARTEDOR.MOD.DeptVO")]
	public class DeptVO
	{
		/// <summary>
		/// GetDept never assigns this field; it only returns what it loads.
		/// </summary>
		public Dept Dept;
		
		// 加载数据
		public Dept GetDept(string deptId)
		{
			Response<Dept> resp = Rpc.Call<Dept>(new DeptRequest{
				PkId = deptId,
				ActionMode = DeptRequest.ActionType.Get
			});
			if (resp.IsDone) {
				return resp.Value;
			} else {
				throw resp.Exception;
			}
		}
        public DeptList GetDeptList()
        {
            // Sends the same Get action as GetDept, so only the missing PkId and the DeptList
            // result type tell the two calls apart.
            Response<DeptList> resp = Rpc.Call<DeptList>(new DeptRequest
            {
                
                ActionMode = DeptRequest.ActionType.Get
            });
            if (resp.IsDone)
            {          
                return resp.Value;
            }
            else
            {
                throw resp.Exception;
            }
        }
	}
}
