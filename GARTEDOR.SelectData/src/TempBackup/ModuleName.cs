/*
 * Ten module names, numbered from 0 in declaration order.
 */
namespace GARTEDOR.SelectData.TempBackup
{
    public enum ModuleName
    {
        调出单,其他出库单,其他入库单,
        批发发货单,批发退货单,
        采购入库单,采购退货单,采购订单,批发订单,
        盘点单
    }
}
