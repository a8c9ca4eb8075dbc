/*
 * Shows a goods item's sales figures for the past month, stock and in-transit quantities by
 * binding a GoodsRefInfoQueryA record fetched over RPC. Results are cached per goods id in _bakDic
 * for the control's lifetime, so later LoadData or Reset calls for that id rebind the cached
 * record without a server call. Every overload and both Reset methods end in LoadData(goodsId).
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
    public partial class GoodsRefInfoACtl : GoodsRefInfoBaseCtl, IGoodsRefInfo
    {
        /// <summary>
        /// Entries are only added here, never removed. A failed call stores nothing, so the next
        /// load for that id calls the server again.
        /// </summary>
        private Dictionary<string, GoodsRefInfoQueryA> _bakDic = new Dictionary<string, GoodsRefInfoQueryA>();

        public GoodsRefInfoACtl()
        {
            InitializeComponent();
        }

        public GoodsRefInfoType RefInfoType
        {
            get { return GoodsRefInfoType.GoodsSaleInfo; }
        }

        public void LoadData(string goodsId)
        {
            // An empty id binds a blank record and is not cached.
            if (string.IsNullOrEmpty(goodsId))
            {
                this.bindingSource.DataSource = new GoodsRefInfoQueryA();
                return;
            }
            if (_bakDic.ContainsKey(goodsId))
            {
                this.bindingSource.DataSource = _bakDic[goodsId];
                return;
            }
            DateTime now = Global.Now;
            DateTime endDate = Global.Now;
            GoodsRefInfoQueryARequest req = new GoodsRefInfoQueryARequest();
            req.GoodsId = goodsId;
            req.BeginDate = now.AddMonths(-1);
            req.EndDate = endDate;
            // Whole days between one month back and now, e.g. 31 when the previous month has 31
            // days. AddMonths clamps the day, so the count varies.
            req.Days = (endDate - now.AddMonths(-1)).Days;
            Response<GoodsRefInfoQueryA> rsp = Rpc.Call<GoodsRefInfoQueryA>(req);            
            if (rsp.IsDone)
            {
                GoodsRefInfoQueryA bean = rsp.Value;
                if (bean == null)
                {
                    // A null value becomes a blank record so the labels show defaults and the id
                    // is still cached.
                    bean = new GoodsRefInfoQueryA();
                }
                else
                {
                    // Two decimals with halves away from zero, e.g. 1.125 becomes 1.13.
                    bean.AvgSaleQtyOfDay = Math.Round(bean.AvgSaleQtyOfDay, 2, MidpointRounding.AwayFromZero);
                }
                _bakDic[goodsId] = bean;
                this.bindingSource.DataSource = bean;
            }
            else
            {
                // The previously bound record stays on screen.
                CommonTools.ShowError(rsp.Exception);
            }
        }

        /// <summary>
        /// The colour, size and property arguments are ignored.
        /// </summary>
        public void LoadData(string goodsId, string colorId, string size, string prop1, string prop2, string prop3)
        {
            LoadData(goodsId);
        }

        /// <summary>
        /// Reset does not clear the cache, so a cached id is not refetched.
        /// </summary>
        public void Reset(string goodsId)
        {
            LoadData(goodsId);
        }

        public void Reset(string goodsId, string colorId, string size, string prop1, string prop2, string prop3)
        {
            LoadData(goodsId);
        }
    }
}
