/*
 * Callback taking a scanned Barcode and a ScanBarcodeType value.
 */
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
namespace GARTEDOR.SelectData
{
    public delegate void ScanedNewBarcodeHandler(Barcode barcode, ScanBarcodeType type);
}
