/*
 * Carries a goods-related operation, chosen by Action, along with the lists, ids and payload
 * objects that operation reads. Get shows the usual round trip: build a request, pass it to
 * Rpc.Call, then unwrap the response.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.GoodsRequest")]
    public class GoodsRequest : Request
    {
        /// <summary>
        /// When left unset, this is Get, the enum's first member.
        /// </summary>
        public ActionType Action;
        public enum ActionType
        {
            Get,
            GetByScanBarcode,
            InsertList,
            Delete,
            Duplicate,
            GetGoodsPresent,
            QueryInArray,
            LoadGoodsInfoList,
            LoadGoodsBarcodeList,
			SaveBarcodeList,
            ValidateGoods,
            ValidateBarcode,
            LoadGoodsPriceTypeInfo,
            GetGoodsInfoVO,
            SaveGoodsInfoVO,
            LoadGoodsListInArray,
            RefreshGoodsCode,
            IsInUsed,
            GetListByGoodsNo,
            InsertAllGood,
            GetImportDataPack,
            Insert,
            GetSamePropetis,
            GetDeleteMessage,
            GenerateGoodsCode,
            BatchSave,
            QueryDataByNoNameCode,
            CheckGoodsExists,
            ValidateBarcodeAndColorSize,
            GetByNoList,
            检查名称编号条码是否有重复不允许新增请求,
            保存GoodsList,
            ImportExcel,
            GetByBarcode
        }

        /// <summary>
        /// The four lists start empty rather than null, so callers may Add to them directly.
        /// </summary>
        public List<String> GoodsNoList = new List<string>();   //货号列表
        public List<String> GoodsNameList = new List<string>(); //商品名称列表
        public List<String> GoodsCodeList = new List<string>(); //商品编号列表
        public List<String> BarcodeNoList = new List<string>(); //条码列表

        public String PkId;
        public DateTime Version;
        public String WarehouseId;

        /// <summary>
        /// Builds a request with Action Get and PkId set to goodsId and sends it through Rpc.Call.
        /// It returns response.Value only when response.IsDone is true and null in every other
        /// case, so a null result covers both a call that is not done and a done call whose Value
        /// is null.
        /// </summary>
        public static Goods Get(String goodsId)
        {
            Response<Goods> response = Rpc.Call<Goods>(new GoodsRequest(){ Action = ActionType.Get, PkId = goodsId });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                return null;
            }
        }

        public Goods Goods;
        
        public GoodsList GoodsList;//用于商品实体及关联数据的插入、修改和删除的批量操作
        public BarcodeList BarcodeDetailList;//商品条码明细


        public String GoodsNo;
        public String GoodsBarcode;
        public double Integral;
        public GoodsInfoVO GoodsInfoVO;
        /// <summary>
        /// Starts true, so a caller must set it to false explicitly to change that.
        /// </summary>
        public Boolean IsSaveToGoodsWarehouse = true;

        public int RefreshGoodsCodeFlag;
    }
}
