namespace GARTEDOR.MOD
{
    /// <summary>
    /// 单据明细的显示方式
    /// </summary>
    public enum DisplayStyle
    {
        明细方式,
        尺码横排,
        详细,
        乱码编码格式,
        Default,
        Detail,
        Size,
        SizeH,
        SizeT,
        SizValue,
        SizeDispatch,
        Color,
        Multi,
        Simple,
        General,
        TableList,
        ClubDispatch,
        SinglePropertyWithDynamicCross,
        DIY,
        Convertable
    }
}
