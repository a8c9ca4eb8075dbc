/*
 * Request for VIP points adjustments whose ActionMode is Get, GetWithVersion, Save or Cancel. It
 * carries the adjustment, the member, a bill id, a version timestamp and a StoIoVO.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.VipIntegralAdjustRequest")]
    public class VipIntegralAdjustRequest : Request
    {
        public ActionType ActionMode;
        public VipIntegralAdjust VipIntegralAdjust;
        /// <summary>
        /// 会员对象
        /// </summary>
        public Vip Vip;
        public string BillId;
        public DateTime Version;
        public StoIoVO StoIoVO;
        public enum ActionType
        {
            Get,
            GetWithVersion,
            Save,
            Cancel
        }
    }
}
