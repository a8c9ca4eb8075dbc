namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 出库单据明细行的序列号（录入方式同 SqnInCtl）
    /// </summary>
    public class SqnOutCtl : SqnInCtl
    {
    }
}
