/*
 * One request type for the VIP card screens: ActionMode names the operation, Vip, VipUpgrade and
 * VipList carry the records to change, and the remaining fields filter queries. Date and time
 * ranges travel as string pairs ending in 0 and 1, and the last three fields split a large query
 * into batches.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.VipCardListRequest")]
    public class VipCardListRequest : QueryRequest
    {
        public enum ActionType
        {
            Load,
            Query,
            QueryVIP,
            QueryVIPSimple,
            QueryVIPCardSimple,
            Get,
            Update,
            Upgrade,
            HandUpgrade,//手工调整等级
            BatchUpgrade,//批量调整等级
            BatchDegrade,//批量降级
            Delete,
            BarterIntegral,//兑换积分
            SaleQuery,
            BatchSave,//批量保存会员(新增或修改)
            BatchDelete,//批量删除会员
            SaveImport,//保存导入会员
            QueryRetailDetail,
            RefreshBirthdayMap,
            GetByVipNo,
            Like,
            InitForm,
            GetCombolist,
            BasicCodeForType,
            Save,
            SELECT_LIST,
            显示所有vip不包括初始化卡
        }

        /// <summary>
        /// Left unset, this is Load, the first member.
        /// </summary>
        public ActionType ActionMode;

        public Vip Vip;
        public string VipId;
        public VipUpgrade VipUpgrade;
        public VipList VipList;

        public string VipName;
        public string VipNo;
        public string InnerNo;
        public int UseType;
        public string StatusFlag;
        public string VipTypeId;
        public string Mobile;
        public string ApplyDate;
        public string CreatedTime;
        public double CumulativeAmount;
        public double VipIntegral;
        public double CumulativeIntegral;
        public string Type;
        public string BillDate0;
        public string BillDate1;
        public string BirthdayBegin;
        public string BirthdayEnd;
        public string CreateTime0;
        public string CreateTime1;
        /// <summary>
        /// Starts false; it is a separate switch from the RetailTime0 and RetailTime1 strings
        /// below.
        /// </summary>
        public bool IsFilterByRetailTime = false;
        public string RetailTime0;
        public string RetailTime1;
        public string OpenCardShopId;
        public string GoodsNoArray;
        /// <summary>
        /// This is the only flag here that starts true.
        /// </summary>
        public bool IsNotSelectCC = true;
        public int MaxRowcount = 0;

        public int BatchSeq = 0;//当前批次号，从0开始
        public int BatchRowCount = 0;//每批行数
        /// <summary>
        /// Starts at 1000, while BatchRowCount and MaxRowcount start at zero.
        /// </summary>
        public int QueryRowcount = 1000;//每批限制行数
    }
}
