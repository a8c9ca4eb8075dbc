using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
namespace GARTEDOR.RPC
{
    /// <summary>
    /// 导购盘点交接班请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.ShiftRecordRequest")]
    public class ShiftRecordRequest: Request
    {
        /// <summary>
        /// The field using this enum is named Action, unlike ActionMode in the other requests. Its
        /// default is Get.
        /// </summary>
        public enum ActionEnu
        {
            /// <summary>
            /// 查询数据
            /// </summary>
            Get,
            /// <summary>
            /// 盘点交接班新增数据
            /// </summary>
            Insert
            
        }

        /// <summary>
        /// 数据操作类型
        /// </summary>
        public ActionEnu Action;

        /// <summary>
        /// 店铺ID
        /// </summary>
        public String ShopId;
        /// <summary>
        /// 机器No
        /// </summary>
        public Int32 MachineNo;
        /// <summary>
        /// 交接班记录
        /// </summary>
        public RtlShiftRecord Record;
    }
}
