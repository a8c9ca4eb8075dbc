/*
 * Single wrapper that sends an employee id and a where string, both unchanged and possibly null,
 * to the BulletinOfEmp.select operation.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class BulletinOfEmpProxy : RPC.ProxyBase
	{
		public static BulletinOfEmpList Select(System.String varEmpId, System.String varWhere)
		{
			return RPC.ProxyBase.Call<BulletinOfEmpList>("BulletinOfEmp.select", varEmpId, varWhere);
		}

	}
}
#pragma warning restore 1591
