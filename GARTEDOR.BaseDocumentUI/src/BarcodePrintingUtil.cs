/*
 * Builds per-unit lists for printing the barcode labels of a stock in/out bill, and maps records
 * into label objects. GetGoods and GetBarcode each load candidate records with a SQL filter
 * limited to the goods on the bill's detail lines and index them in a dictionary. They then walk
 * the bill's detail lines and append the matching record once per unit of quantity, dropping lines
 * with no match. The Transform overloads copy Goods into a BarcodeQuery and a BarcodeQuery into a
 * BarcodeLable, so chaining them turns Goods into a label.
 */
using System.Collections.Generic;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.BaseUI;
using GARTEDOR.RPC.PROXY;
using DevExpress.XtraEditors;
using Devd = DevExpress.XtraEditors.DXErrorProvider;
namespace GARTEDOR.BaseDocumentUI 
{
	/// <summary>
	/// 条码打印工具。
	/// </summary>
	public class BarcodePrintingUtil
	{
		
		/// <summary>
		/// Returns one Goods entry per unit on the bill, in detail-line order; goods not found for
		/// the current user's company are skipped.
		/// </summary>
		public static GoodsList GetGoods(string billId)
		{
            // The filter text is built by concatenation, so both ids pass through EscapeSql to
            // double any single quote.
            GoodsList goodsListTmp = GoodsProxy.SelectWith(" g.goods_id in (select goods_id from sto_io_detail where bill_id = '"+ EscapeSql(billId) +"') and p.company_id = '"+ EscapeSql(Global.User.ComId) + "'");
            Dictionary<string, Goods> dictGoods = new Dictionary<string, Goods>();
            foreach(Goods g in goodsListTmp)
            {
                // Add throws if the query returns two rows with the same GoodsId, unlike the
                // indexer used in GetBarcode.
                dictGoods.Add(g.GoodsId, g);
            }
            GoodsList goodsList = new GoodsList();
            StoIoDetailList iODetailList = StoIoDetailProxy.SelectWithByBillId(billId);
            foreach(StoIoDetail d in iODetailList)
            {
                Goods g;
                // TryGetValue leaves g null when the detail's goods was not loaded, and the check
                // below treats that as a skip.
                dictGoods.TryGetValue(d.GoodsId, out g);
                if (g == null)
                {
                    continue;
                }
                // A detail with Qty 3 adds the same goods three times; a zero or negative quantity
                // adds nothing.
                for(int i = 0; i < d.Qty; i++)
                {
                    goodsList.Add(g);
                }

            }

		
            return goodsList;
		}

        /// <summary>
        /// Works like GetGoods but matches at SKU level, so each detail line finds the barcode for
        /// its exact colour, size and properties.
        /// </summary>
        public static BarcodeQueryList GetBarcode(string billId)
        {
            // Key example: goods "G1", colour "Red", size "M" and empty properties give
            // "G1#Red#M###". Both loops must use the same format and field order, or no detail
            // line will match.
            string tmpFormat = "{0}#{1}#{2}#{3}#{4}#{5}";
            Dictionary<string, BarcodeQuery> dictBq = new Dictionary<string, BarcodeQuery>();
            BarcodeQueryList tmpBqList = BarcodeQueryProxy.Select(Global.User.ComId, " g.goods_id in (select goods_id from sto_io_detail where bill_id = '" + EscapeSql(billId) + "')");
            foreach(BarcodeQuery bq in tmpBqList)
            {
                string key = string.Format(tmpFormat, bq.GoodsIdOfG, bq.Color, bq.SizeValue, bq.Property1, bq.Property2, bq.Property3);
                // Indexer assignment lets a later row with the same key replace an earlier one
                // instead of throwing.
                dictBq[key] = bq;
            }

            BarcodeQueryList bcList = new BarcodeQueryList();

            //进销存单据明细列表
            StoIoDetailList iODetailList = StoIoDetailProxy.SelectWithByBillId(billId);
            foreach (StoIoDetail d in iODetailList)
            {
                string key = string.Format(tmpFormat, d.GoodsId, d.Color, d.SizeValue, d.Property1, d.Property2, d.Property3);
                // Detail lines with no barcode row for their SKU produce no labels.
                if (!dictBq.ContainsKey(key))
                {
                    continue;
                }

                BarcodeQuery q = dictBq[key];
                if (q == null)
                {
                    continue;
                }

                // Adds q once for each unit of Qty, one label per unit.
                for (int i = 0; i < d.Qty; i++)
                {
                    bcList.Add(q);
                }
            }

            return bcList;
        }

        private static string EscapeSql(string value)
        {
            // Doubling quotes keeps a value such as O'Neil inside its SQL literal as 'O''Neil';
            // null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies goods, price, brand, category and jewelry fields into a new BarcodeQuery; colour,
        /// size, properties, unit and spec stay unset.
        /// </summary>
        public static BarcodeQuery Transform(Goods goods)
        {            
            BarcodeQuery bq = new BarcodeQuery();

            //goods
            bq.GoodsNoOfG = goods.GoodsNo;                    //商品编码
            bq.GoodsNameOfG = goods.GoodsName;                //商品名称
            bq.GoodsDescOfG = goods.GoodsDesc;                //商品全称
            bq.BarcodeNo = goods.Barcode;                        //商品条形码
            
            // The retail price is rounded with the shared business rounding before it is printed.
            bq.RetailPriceOfGp = CommonData.BizMathUtil.Round(goods.RetailPriceOfP);                     //商品零售价

            //goods
            bq.HangPriceOfG = goods.HangPrice;               //吊牌价
            bq.BrandNameOfBr = goods.BrandNameOfB;                 //品牌名称
            bq.SeriesOfG = goods.Series;                      //系列
            bq.GoodsTypeNameOfT = goods.GoodsTypeNameOfT;      //大类名称

            bq.RetailPriceOfGp = CommonData.BizMathUtil.Round(goods.RetailPriceOfP);          //零售价

            //Jewelry
            bq.Certificate1NoOfJ = goods.Certificate1NoOfJ;    //证书编码
            bq.JewelrySizeOfJ = goods.JewelrySizeOfJ;          //手寸
            bq.PurityOfJ = goods.PurityOfJ;                    //净度
            bq.FinishedWeightOfJ = goods.FinishedWeightOfJ;    //成品总重
            bq.GoldWeightOfJ = goods.GoldWeightOfJ;            //金重
            bq.MainStoneCtOfJ = goods.MainStoneCtOfJ;          //主石 "1CT"->"1CTJXA"
            bq.AuxStoneCtOfJ = goods.AuxStoneCtOfJ;            //副石 "0.34CT"->"0.34CTDVA"
            bq.ZsWeightOfJ = goods.ZsWeightOfJ;                //钻石重量
            bq.StyleNoOfJ = goods.StyleNoOfJ;                  //款号
            bq.WorkFeeRetailOfJ = goods.WorkFeeRetailOfJ;      //加工费-零售

            return bq;
        }

        /// <summary>
        /// Maps a BarcodeQuery field by field onto a label object whose properties carry the
        /// printed field names.
        /// </summary>
        public static BarcodeLable Transform(BarcodeQuery q)
        {
            BarcodeLable bv = new BarcodeLable();

            //base
            bv.条码编号 = q.BarcodeNo;
            bv.颜色 = q.Color;
            bv.尺码 = q.SizeValue;
            bv.属性1 = q.Property1;
            bv.属性2 = q.Property2;
            bv.属性3 = q.Property3;

            //goods
            bv.商品编号 = q.GoodsNoOfG;
            bv.商品简称 = q.GoodsNameOfG;
            bv.商品名称 = q.GoodsDescOfG;
            bv.单位 = q.UnitOfG;
            bv.规格 = q.SpecOfG;
            bv.系列 = q.SeriesOfG;
            bv.吊牌价 = q.HangPriceOfG;
            bv.品牌 = q.BrandNameOfBr;
            bv.类型 = q.GoodsTypeNameOfT;

            bv.零售价 = q.RetailPriceOfGp;
            
            bv.证书号= q.Certificate1NoOfJ;
            bv.手寸 = q.JewelrySizeOfJ;
            bv.净度 = q.PurityOfJ;
            bv.总重 = q.FinishedWeightOfJ;
            bv.金重 = q.GoldWeightOfJ;
            bv.主石重 = q.MainStoneCtOfJ;
            bv.副石重 = q.AuxStoneCtOfJ;
            bv.钻石重 = q.ZsWeightOfJ;
            bv.款号 = q.StyleNoOfJ;
            bv.加工费零售 = q.WorkFeeRetailOfJ;

            return bv;
        }
	}
}
