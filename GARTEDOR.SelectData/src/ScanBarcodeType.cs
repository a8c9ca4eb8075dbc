using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
namespace GARTEDOR.SelectData
{
    /// <summary>
    /// Selects which key a scanned code is matched against.
    /// </summary>
    public enum ScanBarcodeType
    {
        /// <summary>
        /// 根据商品编号
        /// </summary>
        ByGoodsNo,
        /// <summary>
        /// 根据主条码
        /// </summary>
        ByMainBarcodeNo,
        /// <summary>
        /// 根据辅条码
        /// </summary>
        ByAssBarcode
    }
}
