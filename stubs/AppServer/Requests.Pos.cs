// Stand-in for the application server (stubs/AppServer): the till's requests (014 PosUI): the till's settings of the
// signed-in employee (PosConfigRequest.Get), whether the employee may work in a shop (SpecialAuditRequest.HasPrivilege).
using System;
using System.Collections.Generic;
using GARTEDOR.RPC;

namespace GARTEDOR.AppServer
{
    public partial class Proxy
    {
        /// <summary>
        /// 这一部分用到的 DO 名
        /// </summary>
        private static void PosTables(Dictionary<string, DoTable> tables)
        {
        }
    }

    public partial class Requests
    {
        /// <summary>
        /// 这一部分的请求；不是时返回 false，交给通用处理
        /// </summary>
        private bool HandlePos(Request request, Session session, out object result)
        {
            result = null;
            PosConfigRequest posConfig = request as PosConfigRequest;
            if (posConfig != null && posConfig.ActionMode == PosConfigRequest.ActionType.Get)
            {
                result = proxy.First("PosConfigDO", "p.emp_id = @a0", posConfig.EmpId);
                return true;
            }
            SpecialAuditRequest audit = request as SpecialAuditRequest;
            if (audit != null && audit.ActionMode == SpecialAuditRequest.QueryAction.HasPrivilege)
            {
                // 可管理所有店铺的员工，或在数据权限里有该店铺（WH）的员工
                Dictionary<string, object> emp = db.Row("select all_shop_purview from pub_employee where emp_id = @a0", audit.EmpId);
                result = emp != null && (Convert.ToInt32(emp["all_shop_purview"] ?? 0) == 1
                    || Convert.ToInt32(db.Scalar("select count(*) from sys_user_datas where user_id = @a0 and data_type = 'WH' and data_id = @a1",
                        audit.EmpId, audit.ShopId)) > 0);
                return true;
            }
            return false;
        }
    }
}
