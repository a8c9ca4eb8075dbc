/*
 * A request for goods warehouse records. Action picks one of seven operations and starts at
 * AuditTemp; temp and goods carry the record and stay null until set.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC.SYS
{
    [JavaClass("GARTEDOR.RPC.SYS.GoodsWarehouseRequest")]
    public class GoodsWarehouseRequest : Request
    {
        public ActionType Action;
        public GoodsWarehouseTemp temp = null;
        public GoodsWarehouse goods = null;

        public enum ActionType
        {
            AuditTemp,
            DeleteTemp,
            Audit,
            AntiAudit,
            Update,
            Delete,
            Insert
        }

    }
}
