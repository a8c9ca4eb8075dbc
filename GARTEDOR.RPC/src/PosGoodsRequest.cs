/*
 * Plain request holding GoodsNo, Barcode and ShopId; each string stays null unless a caller sets
 * it.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClass("GARTEDOR.RPC.PosGoodsRequest")]
    public class PosGoodsRequest : Request
    {
        public String GoodsNo;
        public String Barcode;
        public String ShopId;
        public PosGoodsRequest() { }
    }
}
