/*
 * Shows one goods record in a read-only tabbed panel whose labels are bound to a BindingSource of
 * Goods. LoadData fetches the record by id over RPC, keeps it in a per-id cache, binds it, hides
 * the tab headers and picks a tab from the business configuration. Reset reloads through the same
 * path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    public partial class GoodsInfoCtl : GoodsRefInfoBaseCtl, IGoodsRefInfo
    {
        /// <summary>
        /// Fetched goods keyed by id. Entries are added only in LoadData and nothing here removes
        /// them, so later loads of the same id reuse the first result.
        /// </summary>
        private Dictionary<string, Goods> _bakDic = new Dictionary<string, Goods>();

        public GoodsInfoCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 信息类型
        /// </summary>
        /// <value>The type of the ref info.</value>
        public GoodsRefInfoType RefInfoType
        {
            get { return GoodsRefInfoType.GoodsInfo; }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="goodsId">商品Id</param>
        public void LoadData(string goodsId)
        {
            Goods goods = new Goods();
            // A null or empty id binds a blank Goods and leaves the tab selection and header
            // visibility unchanged.
            if (string.IsNullOrEmpty(goodsId))
            {
                goods = new Goods();
                bindingSource.DataSource = goods;
            }
            else
            {
                if (_bakDic.ContainsKey(goodsId))
                {
                    goods = _bakDic[goodsId];
                }
                else
                {
                    var response = Rpc.Call<Goods>(new GoodsRequest
                                                    {
                                                        Action = GoodsRequest.ActionType.Get,
                                                        PkId = goodsId
                                                    });
                    if (response.IsDone)
                    {
                        _bakDic[goodsId] = response.Value;
                        // A successful call that returns null is cached as an empty Goods, so the
                        // bound labels still have an object to read.
                        if (_bakDic[goodsId] == null) _bakDic[goodsId] = new Goods();
                        goods = _bakDic[goodsId];
                    }
                    else
                    {
                        // On failure the previous binding stays in place and nothing is cached, so
                        // a later call for this id tries the RPC again.
                        CommonTools.ShowError(response.Exception);
                        return;
                    }
                }
                
                bindingSource.DataSource = goods;
                xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
                // Page indices follow the AddRange order: 0 general goods, 1 clothing, 2 jewelry,
                // 3 loose diamond. The jewelry setting wins over UseSizeValue when both are on.
                if (Global.BizParamConfig.HasJewelryB) // 珠宝行业
                {
                    if ("裸钻".Equals(goods.JewelryTypeOfJ))
                    {
                        xtraTabControl1.SelectedTabPageIndex = 3;
                    }
                    else
                    {
                        xtraTabControl1.SelectedTabPageIndex = 2;
                    }
                }
                else if (Global.BizParamConfig.UseSizeValue) // 服装行业
                {
                    xtraTabControl1.SelectedTabPageIndex = 1;
                }
                else // 普通行业
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }
        }

        /// <summary>
        /// Resets the specified goods id.
        /// </summary>
        /// <param name="goodsId">商品Id.</param>
        public void Reset(string goodsId)
        {
            // Goes through the cache, so an id that is already loaded is not fetched again.
            LoadData(goodsId);
        }
    }
}
