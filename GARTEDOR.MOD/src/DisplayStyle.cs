namespace GARTEDOR.MOD
{
    /// <summary>
    /// 单据明细的显示方式
    /// </summary>
    public enum DisplayStyle
    {
        Detail,
        SizeH,
        SizeT,
        详细,
        SizeDispatch,
        Color,
        Multi,
        General,
        TableList,
        ClubDispatch,
        DIY,
        // 同一显示方式的其他名称：明细方式即 Detail（窗体的初始方式），尺码横排即横排方式 SizeH；窗体的 Size、SizValue 交给 SizCross 转换，即其横排方式 Multi，保存前要转换回明细的 Convertable、
        // 尺码横排中输入商品编号后按条码填入颜色尺码的 乱码编码格式（调出单叫 SinglePropertyWithDynamicCross，
        // 采购退货叫 Simple，保存前转换回明细的叫 Default）也是它
        明细方式 = Detail,
        尺码横排 = SizeH,
        Size = Multi,
        SizValue = Multi,
        Convertable = Multi,
        乱码编码格式 = Multi,
        SinglePropertyWithDynamicCross = Multi,
        Default = Multi,
        Simple = Multi
    }
}
