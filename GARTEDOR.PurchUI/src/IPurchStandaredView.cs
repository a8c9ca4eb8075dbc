using GARTEDOR.MOD;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 尺码明细表格控制器需要的视图接口
    /// </summary>
    public interface IPurchStandaredView
    {
        /// <summary>
        /// 获得当前货品的货号
        /// </summary>
        string GoodsNo { get; set; }

        /// <summary>
        /// 获得当前货品的拥有的特征值
        /// </summary>
        string GoodsClue { get; set; }

        //获得当前货品的颜色组
        string[] ColorGroup { get; set;}

        //获得当前货品的尺码集
        string[] SizeGroup { get; set;}

        /// <summary>
        /// 获得表格呈现的风格
        /// </summary>
        ControllerStyle PersentStyle { get;}

        /// <summary>
        /// 获得数据修改的程度
        /// </summary>
        WriteStyle WriteStyle { get;}

        /// <summary>
        /// 当前修改数据(只有一个)
        /// </summary>
        double Qty { get;}

        /// <summary>
        /// 当前活动的颜色
        /// </summary>
        string ActivityColor { get;}

        /// <summary>
        /// 当前活动的尺码
        /// </summary>
        string ActivitySize { get;} 

        /// <summary>
        /// 当前活动的列
        /// </summary>
        int ColumnIndex { get;}

        /// <summary>
        /// 当前活动的行
        /// </summary>
        int RowIndex { get;}

        /// <summary>
        /// 用于构造明细的模板
        /// </summary>
        PurchOrderDetailView Template { get; set;}

        /// <summary>
        /// 保存的明细集
        /// </summary>
        PurchOrderDetailList DataSource { get; set;}

        /// <summary>
        /// 构建的绑定数据表
        /// </summary>
        object DataSourceView { get; set;}

        /// <summary>
        /// 构建的明细表
        /// </summary>
        object DataSourceDetailView { get; set;}
    }
}
