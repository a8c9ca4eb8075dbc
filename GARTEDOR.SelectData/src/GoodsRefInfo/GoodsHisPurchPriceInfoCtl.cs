/*
 * Shows one goods item's agreed and historical purchase prices through a binding source, fetching
 * its AgreedPurchPriceList by RPC and caching it per goods id. LoadData and Reset both go through
 * the cache, so a repeated id makes no further call. A failed call shows an error and leaves the
 * previous data bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    /// <summary>
    /// 供应商价格对比控件
    /// </summary>
    public partial class GoodsHisPurchPriceInfoCtl : GoodsRefInfoBaseCtl, IGoodsRefInfo
    {
        #region 声明变量

        /// <summary>
        /// Cache of successful responses keyed by goods id; nothing here clears it, so reloads
        /// reuse the first result.
        /// </summary>
        private Dictionary<string, AgreedPurchPriceList> _bakDic = new Dictionary<string, AgreedPurchPriceList>();

        #endregion 声明变量

        #region 构造函数

        public GoodsHisPurchPriceInfoCtl()
        {
            InitializeComponent();
        }

        #endregion 构造函数

        #region IGoodsRefInfo 成员

        /// <summary>
        /// 货品辅助类型
        /// </summary>
        public GoodsRefInfoType RefInfoType
        {
            get { return GoodsRefInfoType.GoodsPurchHisPrice; }
        }

        /// <summary>
        /// 加载货品数据
        /// </summary>
        /// <param name="goodsId"></param>
        public void LoadData(string goodsId)
        {
            if (string.IsNullOrEmpty(goodsId))
            {
                // An empty id binds a blank list, so the labels clear instead of showing the
                // previous item.
                bindingSource.DataSource = new AgreedPurchPriceList();
                return;
            }

            if (_bakDic.ContainsKey(goodsId))
            {
                bindingSource.DataSource = _bakDic[goodsId];
            }
            else
            {
                var response = Rpc.Call<AgreedPurchPriceList>(new AgreedPurchPriceRequest()
                { GoodsId = goodsId, ActionMode = AgreedPurchPriceRequest.ActionType.FindNewAgreedPurchPriceList });

                if (response.IsDone)
                {
                    // Only successful results are cached, so a failed id is requested again on the
                    // next load.
                    _bakDic[goodsId] = response.Value;
                    bindingSource.DataSource = response.Value;
                }
                else
                {
                    UtilityTools.CommonTools.ShowError(response.Exception);
                }
            }
        }

        /// <summary>
        /// 重新指定货品
        /// </summary>
        /// <param name="goodsId"></param>
        public void Reset(string goodsId)
        {
            LoadData(goodsId);
        }


        #endregion IGoodsRefInfo 成员
    }
}
