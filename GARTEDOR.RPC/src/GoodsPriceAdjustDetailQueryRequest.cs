/*
 * Query filters for price-adjustment details: price type, goods, barcode, and a BillDate1 to
 * BillDate2 range held as strings.
 */
namespace GARTEDOR.RPC {
    [MOD.JavaClass("GARTEDOR.RPC.GoodsPriceAdjustDetailQueryRequest")]
    public class GoodsPriceAdjustDetailQueryRequest : QueryRequest {

        public string PriceTypeProp;
        public string GoodsId;

        public string BarcodeNo;

        public string BillDate1;

        public string BillDate2;
    }
}
